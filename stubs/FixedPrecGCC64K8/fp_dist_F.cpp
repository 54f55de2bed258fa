// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// Family 5, distributions: the Boost-backed Lib_FReal_<Name>Dist exports (double); see fp_dist.hpp.
#include "fp_dist.hpp"

FPD_LIST_A(FPD_E1_FReal, FPD_E2_FReal, FPD_E3_FReal, FPD_D1_FReal, FPD_D2_FReal)
FPD_LIST_B(FPD_E1_FReal, FPD_E2_FReal, FPD_E3_FReal, FPD_D1_FReal, FPD_D2_FReal)
FPD_SPECIAL(FReal, double, double*)
