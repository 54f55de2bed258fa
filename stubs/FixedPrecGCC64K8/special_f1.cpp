// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// FReal (double) special functions, part 1: gamma, factorials, incomplete gamma, beta, erf, zeta, expint, Lambert W, Owen's T, Bernoulli/tangent numbers (Lib_FReal_*).
#define SP_T fp::F
#define SP_P double*
#define SP_W fp::F
#define SP_NAME(n) Lib_FReal_##n
#define SP_GROUP 1
#include "fp_special_exports.hpp"
