// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// Family 10, dense Eigen for float (SingleMat, SingleMatC, SingleMatMap, SingleMatMapC): Lib_Eigen_SReal_* (templates in fp_dense.hpp).
#include "fp_dense.hpp"

FP_DENSE_CORE(SReal, fp::S, true, float*)
FP_DENSE_OPS(SReal, fp::S)
FP_DENSE_CPLX(SReal, fp::S)
