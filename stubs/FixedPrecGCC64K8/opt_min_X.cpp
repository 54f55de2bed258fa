// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// Unconstrained minimisers Lib_Eigen_XReal_Real_CppOptLib1/2/3 for Extended (long double) (see fp_opt.hpp).
#include "fp_opt.hpp"

FP_OPT_EXPORTS(XReal, fp::X)
