// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// FReal (double) special functions, part 2: Bessel J/Y/I/K (cylindrical, spherical, derivatives, zeros), Airy, elliptic integrals, Jacobi elliptic and theta (Lib_FReal_*).
#define SP_T fp::F
#define SP_P double*
#define SP_W fp::F
#define SP_NAME(n) Lib_FReal_##n
#define SP_GROUP 2
#include "fp_special_exports.hpp"
