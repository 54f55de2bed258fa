// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// Family 5, distributions: the Boost-backed Lib_XReal_<Name>Dist exports (Extended = long double),
// first half (Arcsine .. InverseGamma, plus hyperexponential/hypergeometric); see fp_dist.hpp.
#include "fp_dist.hpp"

FPD_LIST_A(FPD_E1_XReal, FPD_E2_XReal, FPD_E3_XReal, FPD_D1_XReal, FPD_D2_XReal)
FPD_SPECIAL(XReal, long double, void*)
