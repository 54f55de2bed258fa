// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// Family 5, distributions: the Boost-backed Lib_SReal_<Name>Dist exports (float); see fp_dist.hpp.
#include "fp_dist.hpp"

FPD_LIST_A(FPD_E1_SReal, FPD_E2_SReal, FPD_E3_SReal, FPD_D1_SReal, FPD_D2_SReal)
FPD_LIST_B(FPD_E1_SReal, FPD_E2_SReal, FPD_E3_SReal, FPD_D1_SReal, FPD_D2_SReal)
FPD_SPECIAL(SReal, float, float*)
