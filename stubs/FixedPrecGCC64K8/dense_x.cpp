// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// Family 10, dense Eigen for Extended (ExtendedMat, ExtendedMatC): Lib_Eigen_XReal_* (templates in fp_dense.hpp).
#include "fp_dense.hpp"

FP_DENSE_CORE(XReal, fp::X, true, void*)
FP_DENSE_OPS(XReal, fp::X)
