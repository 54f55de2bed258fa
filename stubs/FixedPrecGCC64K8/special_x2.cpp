// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// XReal (Extended = long double handles) special functions, part 2: Bessel J/Y/I/K (cylindrical, spherical, derivatives, zeros), Airy, elliptic integrals, Jacobi elliptic and theta (Lib_XReal_*).
#define SP_T fp::X
#define SP_P void*
#define SP_W fp::X
#define SP_NAME(n) Lib_XReal_##n
#define SP_GROUP 2
#include "fp_special_exports.hpp"
