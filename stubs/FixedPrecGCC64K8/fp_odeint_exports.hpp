// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// The ODE exports of one precision, included once by fp_odeint_S.cpp, fp_odeint_F.cpp and
// fp_odeint_X.cpp after they define:
//   OD_T      number type               OD_TP   type of the time / tolerance arguments (pointers)
//   OD_F1     system callback type      OD_F2   observer callback type
//   OD_NAME(n) exported name of n       OD_DENSE 1 when the precision has the DenseOutput_* exports
// (no include guard on purpose)
#include "fp_odeint.hpp"

#define OD_P(p) static_cast<const OD_T*>(p)
#define OD_CONST(name, St)                                                                              \
    FP_EXPORT void OD_NAME(name)(OD_F1 F1, OD_F2 F2, void* MatrixPtr_source, OD_TP StartTime,          \
                                 OD_TP EndTime, OD_TP dt) {                                          \
        fp::guard([&] {                                                                                 \
            fp::ode::run<OD_T, St, fp::ode::Const>(F1, F2, MatrixPtr_source, OD_P(StartTime), OD_P(EndTime), \
                                                   OD_P(dt));                                           \
        });                                                                                             \
    }
#define OD_ADAPT(name, St, kind)                                                                        \
    FP_EXPORT void OD_NAME(name)(OD_F1 F1, OD_F2 F2, void* MatrixPtr_source, OD_TP StartTime,          \
                                 OD_TP EndTime, OD_TP dt, OD_TP epsabs, OD_TP epsrel) {                \
        fp::guard([&] {                                                                                 \
            fp::ode::run<OD_T, St, fp::ode::kind>(F1, F2, MatrixPtr_source, OD_P(StartTime), OD_P(EndTime), \
                                                  OD_P(dt), OD_P(epsabs), OD_P(epsrel));                \
        });                                                                                             \
    }

OD_CONST(Const_RungeKutta4, fp::ode::RK4<OD_T>)
OD_CONST(Const_CashKarp54, fp::ode::CK54<OD_T>)
OD_CONST(Const_Dopri5, fp::ode::DP5<OD_T>)
OD_CONST(Const_Fehlberg78, fp::ode::F78<OD_T>)
OD_CONST(Const_AdamsBashforthMoulton, fp::ode::ABM<OD_T>)
OD_ADAPT(Adaptive_Dopri5, fp::ode::DP5<OD_T>, Adaptive)
OD_ADAPT(Adaptive_CashKarp54, fp::ode::CK54<OD_T>, Adaptive)
OD_ADAPT(Adaptive_Fehlberg78, fp::ode::F78<OD_T>, Adaptive)
OD_ADAPT(Adaptive_BulirschStoer, void, AdaptiveBS)
#if OD_DENSE
OD_ADAPT(DenseOutput_Dopri5, fp::ode::DP5<OD_T>, Dense)
OD_ADAPT(DenseOutput_BulirschStoer, void, DenseBS)
#endif

#undef OD_P
#undef OD_CONST
#undef OD_ADAPT
