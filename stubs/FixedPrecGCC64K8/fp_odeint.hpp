// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// ODE integration (family 9) with Boost.Odeint on the Eigen handle itself: the state type is the
// handle's Eigen::Matrix<T,-1,-1> (an N x 1 vector), because the C# callbacks swap their vector's
// mpPtr to the pointers odeint hands them. fp_odeint_exports.hpp makes the exports of one
// precision (fp_odeint_S.cpp, fp_odeint_F.cpp, fp_odeint_X.cpp).
#pragma once
#include "fp_common.hpp"
#include <Eigen/Dense>
#include <boost/numeric/odeint.hpp>
#include <boost/numeric/odeint/external/eigen/eigen.hpp>

namespace boost { namespace numeric { namespace odeint {
// Eigen 3.4 gives Matrix begin()/end(), so odeint would copy states as ranges (which does not
// compile for a dynamic matrix): copy them by assignment instead.
template <class T> struct copy_impl<Eigen::Matrix<T, -1, -1>, Eigen::Matrix<T, -1, -1>> {
    static void copy(const Eigen::Matrix<T, -1, -1>& from, Eigen::Matrix<T, -1, -1>& to) { to = from; }
};
}}} // namespace boost::numeric::odeint

namespace fp { namespace ode {

namespace oi = boost::numeric::odeint;
template <class T> using M = Eigen::Matrix<T, -1, -1>;

// odeint has no exit when the state turns NaN/inf (the error ratio is NaN, the step is accepted,
// dt collapses and t stops moving): the loop would never end. Watch stops it, by an exception
// that run() catches, when an accepted state is not finite or when the system is called 10000
// times in a row at the same t (a working stepper repeats a t only a few times per step).
template <class T> struct Watch {
    struct Stop {};
    T last = std::numeric_limits<T>::quiet_NaN();
    long same = 0;
    void at(T t) {
        if (t == last) { if (++same > 10000) throw Stop(); }
        else { last = t; same = 0; }
    }
};

// System x' = f(x, t): F1(x, dxdt, &t). dxdt is sized and zeroed before the C# fills it.
template <class T, class F1> struct Sys {
    F1 f;
    Watch<T>* w;
    void operator()(const M<T>& x, M<T>& dxdt, T t) const {
        w->at(t);
        dxdt.setZero(x.rows(), x.cols());
        T tt = t;
        f(const_cast<M<T>*>(&x), &dxdt, &tt);
    }
};
// Observer F2(x, &t), called at every step (or every output point for dense output).
template <class T, class F2> struct Obs {
    F2 g;
    void operator()(const M<T>& x, T t) const {
        if (g) { T tt = t; g(const_cast<M<T>*>(&x), &tt); }
        if (!x.allFinite()) throw typename Watch<T>::Stop();
    }
};

// Steppers (value, derivative and time types all T; algebra: odeint's Eigen dispatcher).
template <class T> using RK4 = oi::runge_kutta4<M<T>, T, M<T>, T>;
template <class T> using CK54 = oi::runge_kutta_cash_karp54<M<T>, T, M<T>, T>;
template <class T> using DP5 = oi::runge_kutta_dopri5<M<T>, T, M<T>, T>;
template <class T> using F78 = oi::runge_kutta_fehlberg78<M<T>, T, M<T>, T>;
template <class T> using ABM = oi::adams_bashforth_moulton<5, M<T>, T, M<T>, T>;
template <class T> using BS = oi::bulirsch_stoer<M<T>, T, M<T>, T>;
template <class T> using BSD = oi::bulirsch_stoer_dense_out<M<T>, T, M<T>, T>;

// Const: integrate_const with a plain stepper (observer at every step t0 + k dt).
// Adaptive: integrate_adaptive with the controlled stepper (observer at every accepted step).
// Dense: integrate_const with the dense-output stepper (observer at t0 + k dt, interpolated).
// Bulirsch-Stoer takes its tolerances in its constructor, hence its own kinds.
enum Kind { Const, Adaptive, Dense, AdaptiveBS, DenseBS };

// Integrates the handle's state in place from t0 to t1 (initial / constant step dt). The work is
// done on a copy that replaces the handle's value when odeint finishes or Watch stops it; any
// other exception (caught by the export's guard) leaves the handle untouched.
template <class T, class Stepper, Kind K, class F1, class F2>
void run(F1 f1, F2 f2, void* state, const T* t0p, const T* t1p, const T* dtp,
         const T* eabs = nullptr, const T* erel = nullptr) {
    if (!f1 || !state || !t0p || !t1p || !dtp) return;
    const T t0 = *t0p, t1 = *t1p, dt = *dtp;
    using std::isfinite;
    if (!(dt != 0) || !isfinite(t0) || !isfinite(t1) || !isfinite(dt)) return;  // dt = 0 never ends
    // Tolerances: negative or NaN count as 0; both 0 make odeint's error ratio 0/0 and the step
    // size collapse for ever, so ask for 10 eps relative then.
    T ea = eabs ? *eabs : T(1e-6), er = erel ? *erel : T(1e-6);
    if (!(ea > 0)) ea = 0;
    if (!(er > 0)) er = 0;
    if (K != Const && ea == 0 && er == 0) er = 10 * std::numeric_limits<T>::epsilon();
    M<T>& h = *static_cast<M<T>*>(state);
    M<T> x = h;
    Watch<T> w;
    Sys<T, F1> sys{f1, &w};
    Obs<T, F2> obs{f2};
    try {
        if constexpr (K == Const)
            oi::integrate_const(Stepper(), sys, x, t0, t1, dt, obs);
        else if constexpr (K == Adaptive)
            oi::integrate_adaptive(oi::make_controlled(ea, er, Stepper()), sys, x, t0, t1, dt, obs);
        else if constexpr (K == Dense)
            oi::integrate_const(oi::make_dense_output(ea, er, Stepper()), sys, x, t0, t1, dt, obs);
        else if constexpr (K == AdaptiveBS)
            oi::integrate_adaptive(BS<T>(ea, er), sys, x, t0, t1, dt, obs);
        else
            oi::integrate_const(BSD<T>(ea, er), sys, x, t0, t1, dt, obs);
    } catch (typename Watch<T>::Stop&) {}  // x then holds the state where it stopped
    h = x;
}

}} // namespace fp::ode
