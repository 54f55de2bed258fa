// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// Nonlinear systems Lib_Eigen_XReal_Hybrj (Powell hybrid) and Lib_Eigen_XReal_Lmder
// (Levenberg-Marquardt) for Extended (long double), via Eigen's NonLinearOptimization (see fp_opt.hpp).
#include "fp_opt.hpp"

FP_NLS_EXPORTS(XReal, fp::X)
