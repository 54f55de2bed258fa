// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// Family 10, dense Eigen for Quadruple (QuadrupleMat, QuadrupleVec): Lib_Eigen_QReal_* (templates in fp_dense.hpp).
#include "fp_dense.hpp"

FP_DENSE_CORE(QReal, fp::Q, false, void*)

