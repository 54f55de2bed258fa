// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// Family 5, distributions: the Boost-backed Lib_XReal_<Name>Dist exports (Extended = long double),
// second half (Laplace .. Weibull); see fp_dist.hpp.
#include "fp_dist.hpp"

FPD_LIST_B(FPD_E1_XReal, FPD_E2_XReal, FPD_E3_XReal, FPD_D1_XReal, FPD_D2_XReal)
