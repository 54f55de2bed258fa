// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// SReal (float) quadrature, root finding and Brent's minimum (Lib_SReal_*): the callback is
// void(float* x, float* fx); scalar inputs arrive by pointer.
#define SV_T fp::S
#define SV_TI float*
#define SV_TO float*
#define SV_CB fp::solve::CbS::fn_t
#define SV_IN(p) (*(p))
#define SV_OUT(p) (p)
#define SV_WRAP(f) fp::solve::CbS{f}
#define SV_NAME(n) Lib_SReal_##n
#define SV_TRAP Lib_SReal_Trapezoidal2
#define SV_BRACKET Lib_SReal_BracketRoot2
#include "fp_solve_exports.hpp"
