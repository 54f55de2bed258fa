// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// FReal (double) exports of families 1, 2, 3: limits, conversions, text, rounding, classification
// and elementary functions (the shared list is fp_core_list.hpp).
#include "fp_core.hpp"

#define FP_P FReal
#define FP_A double*
typedef double PT;
#include "fp_core_list.hpp"

// double <- Extended
FP_EXPORT void Lib_FReal_Set_LD(double* res, void* x) { FPC_BODY(res, , fp::V<fp::X>(x)) }
// FReal spells these three with a _Boost suffix.
FPC_U(SinPi_Boost, boost::math::sin_pi(x))
FPC_U(CosPi_Boost, boost::math::cos_pi(x))
FPC_U(Sqrt1pm1_Boost, boost::math::sqrt1pm1(x))
