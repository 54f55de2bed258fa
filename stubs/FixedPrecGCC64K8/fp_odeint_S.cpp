// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// SReal (float) ODE integration (Lib_SReal_Const_*, Adaptive_*, DenseOutput_*) with Boost.Odeint on the
// Eigen::Matrix<float,-1,-1> handle: system F1(x, dxdt, float* t), observer F2(x, float* t).
#define OD_T fp::S
#define OD_TP float*
typedef void (*od_f1)(void*, void*, float*);
typedef void (*od_f2)(void*, float*);
#define OD_F1 od_f1
#define OD_F2 od_f2
#define OD_NAME(n) Lib_SReal_##n
#define OD_DENSE 1
#include "fp_odeint_exports.hpp"
