// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// FReal (double) special functions, part 3: hypergeometric 0F1/1F1, orthogonal polynomials and spherical harmonics (Lib_FReal_*).
#define SP_T fp::F
#define SP_P double*
#define SP_W fp::F
#define SP_NAME(n) Lib_FReal_##n
#define SP_GROUP 3
#include "fp_special_exports.hpp"
