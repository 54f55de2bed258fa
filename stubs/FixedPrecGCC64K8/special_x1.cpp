// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// XReal (Extended = long double handles) special functions, part 1: gamma, factorials, incomplete gamma, beta, erf, zeta, expint, Lambert W, Owen's T, Bernoulli/tangent numbers (Lib_XReal_*).
#define SP_T fp::X
#define SP_P void*
#define SP_W fp::X
#define SP_NAME(n) Lib_XReal_##n
#define SP_GROUP 1
#include "fp_special_exports.hpp"
