// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// SReal (float) special functions, part 3: hypergeometric 0F1/1F1, orthogonal polynomials and spherical harmonics (Lib_SReal_*).
#define SP_T fp::S
#define SP_P float*
#define SP_W fp::F
#define SP_NAME(n) Lib_SReal_##n
#define SP_GROUP 3
#include "fp_special_exports.hpp"
