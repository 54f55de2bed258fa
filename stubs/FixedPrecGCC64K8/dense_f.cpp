// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// Family 10, dense Eigen for double (DoubleMat, ComplexMat, DoubleMatMap, ComplexMatMap): Lib_Eigen_FReal_* (templates in fp_dense.hpp).
#include "fp_dense.hpp"

FP_DENSE_CORE(FReal, fp::F, true, double*)
FP_DENSE_OPS(FReal, fp::F)
FP_DENSE_CPLX(FReal, fp::F)
