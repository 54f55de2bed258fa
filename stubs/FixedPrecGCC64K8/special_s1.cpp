// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// SReal (float) special functions, part 1: gamma, factorials, incomplete gamma, beta, erf, zeta, expint, Lambert W, Owen's T, Bernoulli/tangent numbers (Lib_SReal_*).
#define SP_T fp::S
#define SP_P float*
#define SP_W fp::F
#define SP_NAME(n) Lib_SReal_##n
#define SP_GROUP 1
#include "fp_special_exports.hpp"
