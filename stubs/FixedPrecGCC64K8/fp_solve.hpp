// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// Quadrature (family 6), root finding (family 7) and Brent's minimum (family 8) as templates over
// the number type and the callback adaptor; fp_solve_exports.hpp turns them into the exports of
// one precision (fp_solve_S.cpp, fp_solve_F.cpp, fp_solve_X.cpp). All the work is Boost.Math's.
#pragma once
#include "fp_common.hpp"
#include <tuple>
#include <utility>
#include <boost/math/quadrature/trapezoidal.hpp>
#include <boost/math/quadrature/gauss.hpp>
#include <boost/math/quadrature/gauss_kronrod.hpp>
#include <boost/math/quadrature/tanh_sinh.hpp>
#include <boost/math/quadrature/sinh_sinh.hpp>
#include <boost/math/quadrature/exp_sinh.hpp>
#include <boost/math/quadrature/ooura_fourier_integrals.hpp>
#include <boost/math/tools/roots.hpp>
#include <boost/math/tools/toms748_solve.hpp>
#include <boost/math/tools/minima.hpp>

namespace fp { namespace solve {

namespace bq = boost::math::quadrature;
namespace bt = boost::math::tools;

// Callback adaptors: each makes the C# callback a plain T -> T function.
struct CbF {  // double: by value
    typedef double (*fn_t)(double);
    fn_t f;
    double operator()(double x) const { return f(x); }
};
template <class T, class P> struct CbRef {  // float: (float* x, float* fx); Extended: (&x, &result)
    typedef void (*fn_t)(P, P);
    fn_t f;
    T operator()(T x) const { T r = 0; f(&x, &r); return r; }
};
typedef CbRef<S, S*> CbS;
typedef CbRef<X, void*> CbX;

// Boost root finders take one functor returning (f, f') or (f, f', f'').
template <class T, class C> struct D1 {
    C f, d1;
    std::pair<T, T> operator()(T x) const { return std::make_pair(f(x), d1(x)); }
};
template <class T, class C> struct D2 {
    C f, d1, d2;
    std::tuple<T, T, T> operator()(T x) const { return std::make_tuple(f(x), d1(x), d2(x)); }
};

// Binary digits asked for: 0, negative or too many means full precision.
template <class T> inline int digits(int32_t d, int full = std::numeric_limits<T>::digits) {
    return (d <= 0 || d > full) ? full : d;
}

// ---- quadrature: value, error estimate, L1 norm, levels --------------------------------------
template <class T, class C> void trapezoidal(T* v, T* e, T* l1, C f, T a, T b) {
    *v = *e = *l1 = nan<T>();
    T err = 0, L1 = 0;
    T r = bq::trapezoidal(f, a, b, bt::root_epsilon<T>(), 12, &err, &L1);
    *v = r; *e = err; *l1 = L1;
}
template <class T, class C> void gauss_legendre(T* v, T* l1, C f, T a, T b) {
    *v = *l1 = nan<T>();
    T L1 = 0;
    T r = bq::gauss<T, 30>::integrate(f, a, b, &L1);
    *v = r; *l1 = L1;
}
template <class T, class C> void gauss_kronrod(T* v, T* e, T* l1, C f, T a, T b) {
    *v = *e = *l1 = nan<T>();
    T err = 0, L1 = 0;
    T r = bq::gauss_kronrod<T, 31>::integrate(f, a, b, 15, bt::root_epsilon<T>(), &err, &L1);
    *v = r; *e = err; *l1 = L1;
}
inline void put_levels(int32_t* lv, std::size_t n) { if (lv) *lv = static_cast<int32_t>(n); }
template <class T, class C> void tanh_sinh(T* v, T* e, T* l1, int32_t* lv, C f, T a, T b) {
    *v = *e = *l1 = nan<T>();
    T err = 0, L1 = 0; std::size_t n = 0;
    bq::tanh_sinh<T> q;
    T r = q.integrate(f, a, b, bt::root_epsilon<T>(), &err, &L1, &n);
    *v = r; *e = err; *l1 = L1; put_levels(lv, n);
}
template <class T, class C> void sinh_sinh(T* v, T* e, T* l1, int32_t* lv, C f) {
    *v = *e = *l1 = nan<T>();
    T err = 0, L1 = 0; std::size_t n = 0;
    bq::sinh_sinh<T> q;
    T r = q.integrate(f, bt::root_epsilon<T>(), &err, &L1, &n);
    *v = r; *e = err; *l1 = L1; put_levels(lv, n);
}
template <class T, class C> void exp_sinh(T* v, T* e, T* l1, int32_t* lv, C f) {  // over (0, inf)
    *v = *e = *l1 = nan<T>();
    T err = 0, L1 = 0; std::size_t n = 0;
    bq::exp_sinh<T> q;
    T r = q.integrate(f, bt::root_epsilon<T>(), &err, &L1, &n);
    *v = r; *e = err; *l1 = L1; put_levels(lv, n);
}
// Ooura: integral over (0, inf) of f(t) sin(omega t) or f(t) cos(omega t); (value, relative error).
template <class T, class C> void ooura_sin(T* v, T* e, C f, T omega) {
    *v = *e = nan<T>();
    bq::ooura_fourier_sin<T> q;
    std::pair<T, T> r = q.integrate(f, omega);
    *v = r.first; *e = r.second;
}
template <class T, class C> void ooura_cos(T* v, T* e, C f, T omega) {
    *v = *e = nan<T>();
    bq::ooura_fourier_cos<T> q;
    std::pair<T, T> r = q.integrate(f, omega);
    *v = r.first; *e = r.second;
}

// ---- roots: on an exception (evaluation_error) the results are NaN ---------------------------
template <class T, class C>
void bracket_root(T* lo, T* hi, int32_t* it, C f, T guess, T factor, int32_t rising, int32_t dg, uint32_t maxit) {
    *lo = *hi = nan<T>();
    boost::uintmax_t n = maxit;
    if (it) *it = 0;
    std::pair<T, T> r = bt::bracket_and_solve_root(f, guess, factor, rising != 0,
                                                   bt::eps_tolerance<T>(digits<T>(dg)), n);
    *lo = r.first; *hi = r.second;
    if (it) *it = static_cast<int32_t>(n);
}
template <class T, class C>
void newton(T* res, int32_t* it, C f, C d1, T guess, T lo, T hi, int32_t dg, uint32_t maxit) {
    *res = nan<T>();
    boost::uintmax_t n = maxit;
    if (it) *it = 0;
    T r = bt::newton_raphson_iterate(D1<T, C>{f, d1}, guess, lo, hi, digits<T>(dg), n);
    *res = r;
    if (it) *it = static_cast<int32_t>(n);
}
template <class T, class C>
void halley(T* res, int32_t* it, C f, C d1, C d2, T guess, T lo, T hi, int32_t dg, uint32_t maxit) {
    *res = nan<T>();
    boost::uintmax_t n = maxit;
    if (it) *it = 0;
    T r = bt::halley_iterate(D2<T, C>{f, d1, d2}, guess, lo, hi, digits<T>(dg), n);
    *res = r;
    if (it) *it = static_cast<int32_t>(n);
}
template <class T, class C>
void schroder(T* res, int32_t* it, C f, C d1, C d2, T guess, T lo, T hi, int32_t dg, uint32_t maxit) {
    *res = nan<T>();
    boost::uintmax_t n = maxit;
    if (it) *it = 0;
    T r = bt::schroder_iterate(D2<T, C>{f, d1, d2}, guess, lo, hi, digits<T>(dg), n);
    *res = r;
    if (it) *it = static_cast<int32_t>(n);
}

// ---- Brent's minimum: (x, f(x), iterations); bits beyond digits/2 are clamped by Boost --------
template <class T, class C>
void brent(T* x, T* fx, int32_t* it, C f, T lo, T hi, int32_t bits, uint32_t maxit) {
    *x = *fx = nan<T>();
    boost::uintmax_t n = maxit;
    if (it) *it = 0;
    std::pair<T, T> r = bt::brent_find_minima(f, lo, hi, digits<T>(bits, std::numeric_limits<T>::digits / 2), n);
    *x = r.first; *fx = r.second;
    if (it) *it = static_cast<int32_t>(n);
}

}} // namespace fp::solve
