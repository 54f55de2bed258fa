// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// Double quadrature, root finding and Brent's minimum (Lib_Double_*): the callback is
// double(double); scalar inputs arrive by value. Ooura_Cos2/Sin2 add the frequency omega.
#define SV_T fp::F
#define SV_TI double
#define SV_TO double*
#define SV_CB fp::solve::CbF::fn_t
#define SV_IN(p) (p)
#define SV_OUT(p) (p)
#define SV_WRAP(f) fp::solve::CbF{f}
#define SV_NAME(n) Lib_Double_##n
#define SV_TRAP Lib_Double_Trapezoidal
#define SV_BRACKET Lib_Double_BracketRoot
#include "fp_solve_exports.hpp"

FP_EXPORT void Lib_Double_Ooura_Cos2(double* res1, double* res2, double (*f)(double), double omega) {
    fp::guard([&] { fp::solve::ooura_cos<double>(res1, res2, fp::solve::CbF{f}, omega); });
}
FP_EXPORT void Lib_Double_Ooura_Sin2(double* res1, double* res2, double (*f)(double), double omega) {
    fp::guard([&] { fp::solve::ooura_sin<double>(res1, res2, fp::solve::CbF{f}, omega); });
}
