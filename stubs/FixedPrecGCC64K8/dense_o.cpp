// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// Family 10, dense Eigen for Octuple (OctupleMat, OctupleVec): Lib_Eigen_OReal_* (templates in fp_dense.hpp).
#include "fp_dense.hpp"

FP_DENSE_CORE(OReal, fp::O, false, void*)

