// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// XReal (Extended = long double handles) quadrature, root finding and Brent's minimum (Lib_XReal_*):
// the callback is void(void* x, void* result), called with &x and &result of long double locals.
#define SV_T fp::X
#define SV_TI void*
#define SV_TO void*
#define SV_CB fp::solve::CbX::fn_t
#define SV_IN(p) fp::V<fp::X>(p)
#define SV_OUT(p) (&fp::V<fp::X>(p))
#define SV_WRAP(f) fp::solve::CbX{f}
#define SV_NAME(n) Lib_XReal_##n
#define SV_TRAP Lib_XReal_Trapezoidal
#define SV_BRACKET Lib_XReal_BracketRoot
#include "fp_solve_exports.hpp"
