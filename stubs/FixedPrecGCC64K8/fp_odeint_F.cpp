// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// FReal (double) ODE integration (Lib_FReal_Const_*, Adaptive_*, DenseOutput_*) with Boost.Odeint on the
// Eigen::Matrix<double,-1,-1> handle: system F1(x, dxdt, double* t), observer F2(x, double* t).
#define OD_T fp::F
#define OD_TP double*
typedef void (*od_f1)(void*, void*, double*);
typedef void (*od_f2)(void*, double*);
#define OD_F1 od_f1
#define OD_F2 od_f2
#define OD_NAME(n) Lib_FReal_##n
#define OD_DENSE 1
#include "fp_odeint_exports.hpp"
