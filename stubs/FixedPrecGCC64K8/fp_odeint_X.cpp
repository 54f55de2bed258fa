// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// XReal (Extended = long double) ODE integration (Lib_XReal_Const_*, Adaptive_*, DenseOutput_*) with Boost.Odeint
// on the Eigen::Matrix<long double,-1,-1> handle: system F1(x, dxdt, t) and observer F2(x, t), where
// t is a handle to a long double local.
#define OD_T fp::X
#define OD_TP void*
typedef void (*od_f1)(void*, void*, void*);
typedef void (*od_f2)(void*, void*);
#define OD_F1 od_f1
#define OD_F2 od_f2
#define OD_NAME(n) Lib_XReal_##n
#define OD_DENSE 1
#include "fp_odeint_exports.hpp"
