// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// XReal (Extended = long double handles) special functions, part 3: hypergeometric 0F1/1F1, orthogonal polynomials and spherical harmonics (Lib_XReal_*).
#define SP_T fp::X
#define SP_P void*
#define SP_W fp::X
#define SP_NAME(n) Lib_XReal_##n
#define SP_GROUP 3
#include "fp_special_exports.hpp"
