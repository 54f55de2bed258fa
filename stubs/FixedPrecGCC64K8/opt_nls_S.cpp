// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// Nonlinear systems Lib_Eigen_SReal_Hybrj (Powell hybrid) and Lib_Eigen_SReal_Lmder
// (Levenberg-Marquardt) for float, via Eigen's NonLinearOptimization (see fp_opt.hpp).
#include "fp_opt.hpp"

FP_NLS_EXPORTS(SReal, fp::S)
