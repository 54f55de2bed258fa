// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// Core helpers shared by core_s.cpp, core_f.cpp, core_x.cpp and core_qo.cpp (families 1, 2, 3, 12):
// text <-> number (parse / print), the few elementary functions that neither <cmath> nor
// Boost.Math provides, and the export macros of one precision (see fp_core_list.hpp).
#pragma once
#include "fp_common.hpp"
#include <cmath>
#include <cstdio>
#include <cstdlib>
#include <locale.h>
#include <string>
#include <type_traits>
#include <boost/math/constants/constants.hpp>
#include <boost/math/special_functions/fpclassify.hpp>
#include <boost/math/special_functions/sin_pi.hpp>
#include <boost/math/special_functions/cos_pi.hpp>
#include <boost/math/special_functions/sinc.hpp>
#include <boost/math/special_functions/sinhc.hpp>
#include <boost/math/special_functions/powm1.hpp>
#include <boost/math/special_functions/sqrt1pm1.hpp>
#include <boost/math/special_functions/ulp.hpp>

namespace fp { namespace core {

namespace bc = boost::math::constants;

// ---------------------------------------------------------------- text -> number
// The "C" locale, so that a process locale never turns '.' into ','.
inline locale_t c_locale() {
    static locale_t l = newlocale(LC_ALL_MASK, "C", (locale_t)0);
    return l;
}
inline float strto(const char* s, char** e, float*) {
    locale_t l = c_locale(); return l ? strtof_l(s, e, l) : strtof(s, e);
}
inline double strto(const char* s, char** e, double*) {
    locale_t l = c_locale(); return l ? strtod_l(s, e, l) : strtod(s, e);
}
inline long double strto(const char* s, char** e, long double*) {
    locale_t l = c_locale(); return l ? strtold_l(s, e, l) : strtold(s, e);
}

// Parses what .NET produces ("1E-05", "-0.5", BigInteger digit strings, "NaN", "∞", "-∞",
// "Infinity", ...) and what print() writes, at the full precision of T. Invalid text gives NaN.
template <class T> T parse(const char* s) {
    if (!s) return nan<T>();
    std::string t(s);
    const char* ws = " \t\r\n\v\f";
    size_t b = t.find_first_not_of(ws);
    if (b == std::string::npos) return nan<T>();
    t = t.substr(b, t.find_last_not_of(ws) - b + 1);
    bool neg = false;
    if (t.compare(0, 3, "\xE2\x88\x92") == 0) { neg = true; t.erase(0, 3); }  // U+2212 minus
    else if (t[0] == '-' || t[0] == '+') { neg = t[0] == '-'; t.erase(0, 1); }
    if (t.empty() || t[0] == '-' || t[0] == '+') return nan<T>();
    std::string low;
    for (char c : t) low += (c >= 'A' && c <= 'Z') ? char(c - 'A' + 'a') : c;
    if (low == "nan") return nan<T>();
    if (low == "\xE2\x88\x9E" || low == "inf" || low == "infinity") {
        T inf = std::numeric_limits<T>::infinity();
        return neg ? T(-inf) : inf;
    }
    T v;
    if constexpr (std::is_floating_point<T>::value) {
        char* e = nullptr;
        v = strto(t.c_str(), &e, (T*)nullptr);
        if (e == t.c_str() || *e != '\0') return nan<T>();
    } else {
        v = T(t.c_str());  // Boost's own exact parser; throws on bad text (caller's guard -> NaN)
    }
    return neg ? T(-v) : v;
}

// ---------------------------------------------------------------- number -> text
// Plain scientific notation with max_digits10 significant digits (round-trips through parse()),
// "NaN", "Infinity", "-Infinity"; at most 137 chars + NUL into the C# StringBuilder(138).
template <class T> void print(char* sb, const T& x) {
    if (!sb) return;
    std::string s;
    const int prec = std::numeric_limits<T>::max_digits10 - 1;
    if ((boost::math::isnan)(x)) s = "NaN";
    else if ((boost::math::isinf)(x)) s = x < 0 ? "-Infinity" : "Infinity";
    else if constexpr (std::is_floating_point<T>::value) {
        char buf[256];
        snprintf(buf, sizeof buf, "%.*Le", prec, static_cast<long double>(x));
        s = buf;
    } else {
        s = x.str(prec, std::ios_base::scientific);
    }
    size_t n = s.size() < 137 ? s.size() : 137;
    std::memcpy(sb, s.data(), n);
    sb[n] = '\0';
}

// ---------------------------------------------------------------- classification / rounding
template <class T> bool is_integer(T x) { return std::isfinite(x) && std::trunc(x) == x; }

// r (already integral or not) to a signed integer of I, saturating; NaN -> 0.
template <class I, class T> I to_int(T r) {
    if (std::isnan(r)) return 0;
    const T lim = std::ldexp(T(1), std::numeric_limits<I>::digits);  // 2^31 or 2^63, exact
    if (r >= lim) return std::numeric_limits<I>::max();
    if (r < -lim) return std::numeric_limits<I>::min();
    return static_cast<I>(r);
}
// Does x, rounded to the nearest integer (ties to even), fit into I?
template <class I, class T> bool fits(T x) {
    if (!std::isfinite(x)) return false;
    const T r = std::rint(x), lim = std::ldexp(T(1), std::numeric_limits<I>::digits);
    return r >= -lim && r < lim;
}
template <class T> T sign(T x) {
    if (std::isnan(x)) return x;
    return x > 0 ? T(1) : x < 0 ? T(-1) : x;
}

// ---------------------------------------------------------------- elementary extras (own code)
// Wider type for integer powers/roots of float, so that an int32 exponent stays exact.
template <class T> using W = typename std::conditional<std::is_same<T, float>::value, double, T>::type;

template <class T> T exp10(T x) { return std::pow(T(10), x); }
template <class T> T exp2m1(T x) {
    return std::fabs(x) < T(1) ? std::expm1(x * bc::ln_two<T>()) : std::exp2(x) - T(1);
}
template <class T> T exp10m1(T x) {
    return std::fabs(x) < T(0.25) ? std::expm1(x * bc::ln_ten<T>()) : exp10(x) - T(1);
}
template <class T> T log2p1(T x) { return std::log1p(x) / bc::ln_two<T>(); }
template <class T> T log10p1(T x) { return std::log1p(x) / bc::ln_ten<T>(); }
template <class T> T logaddexp(T x, T y) {
    if (std::isnan(x) || std::isnan(y)) return nan<T>();
    const T m = std::fmax(x, y), n = std::fmin(x, y);
    if (std::isinf(m)) return m;  // +inf, or -inf when both are -inf
    return m + std::log1p(std::exp(n - m));
}
template <class T> T cosm1(T x) {
    const T s = std::sin(x / 2);
    return -2 * s * s;
}

// (1+x)^y: pow of b = fl(1+x), times the exact correction (1 + d/b)^y where d = 1 + x - b
// (TwoSum), so that an inexact 1+x costs no accuracy.
template <class T> T pow1p(T x, T y) {
    if (y == 0) return T(1);
    const T b = T(1) + x;
    const T p = std::pow(b, y);
    if (!std::isfinite(b) || b == 0 || !std::isfinite(y) || !std::isfinite(p) || p == 0) return p;
    const T bb = b - T(1), d = (T(1) - (b - bb)) + (x - bb);
    return d == 0 ? p : p * std::exp(y * std::log1p(d / b));
}
// (1+x)^y - 1: expm1(y log1p(x)) while that is small, else pow1p - 1 (no cancellation there).
template <class T> T pow1pm1(T x, T y) {
    if (y == 0) return T(0);
    if (x > T(-1)) {
        const T u = y * std::log1p(x);
        if (std::fabs(u) < T(1)) return std::expm1(u);
    }
    return pow1p(x, y) - T(1);
}
template <class T> T pow_si(T x, int32_t n) {
    return static_cast<T>(std::pow(static_cast<W<T>>(x), static_cast<W<T>>(n)));
}
template <class T> T compound_si(T x, int32_t n) {
    return static_cast<T>(pow1p(static_cast<W<T>>(x), static_cast<W<T>>(n)));
}
// k-th root (MPFR rootn_si): x^(1/k); odd roots of negatives are negative; k = 0 gives NaN.
template <class T> T root_si(T x0, int32_t k) {
    typedef W<T> U;
    const U x = x0;
    if (k == 0 || std::isnan(x)) return nan<T>();
    const int64_t kk = k < 0 ? -int64_t(k) : int64_t(k);
    if (x < 0 && kk % 2 == 0) return nan<T>();
    const U a = std::fabs(x);
    U r;
    if (kk == 1) r = a;
    else if (kk == 2) r = std::sqrt(a);
    else if (kk == 3) r = std::cbrt(a);
    else if (a == 0 || std::isinf(a)) r = a;
    else {
        r = std::exp(std::log(a) / U(kk));
        r += r * (a / std::pow(r, U(kk)) - U(1)) / U(kk);  // one Newton step
    }
    r = std::copysign(r, x);
    if (k < 0) r = U(1) / r;
    return static_cast<T>(r);
}
// Arithmetic-geometric mean (MPFR agm: NaN for a negative argument).
template <class T> T agm(T x, T y) {
    if (std::isnan(x) || std::isnan(y) || x < 0 || y < 0) return nan<T>();
    if (x == 0 || y == 0) return T(0);
    if (std::isinf(x) || std::isinf(y)) return std::numeric_limits<T>::infinity();
    T a = x, b = y;
    const T eps = std::numeric_limits<T>::epsilon();
    for (int i = 0; i < 100 && std::fabs(a - b) > 2 * eps * std::fmin(a, b); ++i) {
        const T s = a + b;
        const T an = std::isinf(s) ? a / 2 + b / 2 : s / 2;
        b = std::sqrt(a) * std::sqrt(b);
        a = an;
    }
    const T s = a + b;
    return std::isinf(s) ? a / 2 + b / 2 : s / 2;
}

}} // namespace fp::core

// ---------------------------------------------------------------- export macros of one precision
// The including TU defines FP_P (SReal/FReal/XReal), FP_A (float*/double*/void*) and typedef PT.
#define FPC_N2(P, N) Lib_##P##_##N
#define FPC_N(P, N) FPC_N2(P, N)
#define FPC_BODY(res, DECL, EXPR) \
    fp::guard([&] { DECL; fp::V<PT>(res) = static_cast<PT>(EXPR); }, [&] { fp::V<PT>(res) = fp::nan<PT>(); });
#define FPC_X const PT x = fp::V<PT>(px)
#define FPC_XY const PT x = fp::V<PT>(px); const PT y = fp::V<PT>(py)
// res = f()
#define FPC_C(N, EXPR) FP_EXPORT void FPC_N(FP_P, N)(FP_A res) { FPC_BODY(res, , EXPR) }
// res = f(x)
#define FPC_U(N, EXPR) FP_EXPORT void FPC_N(FP_P, N)(FP_A res, FP_A px) { FPC_BODY(res, FPC_X, EXPR) }
// res = f(x, y)
#define FPC_B(N, EXPR) FP_EXPORT void FPC_N(FP_P, N)(FP_A res, FP_A px, FP_A py) { FPC_BODY(res, FPC_XY, EXPR) }
// res = f(x, int n)
#define FPC_SI(N, EXPR) \
    FP_EXPORT void FPC_N(FP_P, N)(FP_A res, FP_A px, int32_t n) { FPC_BODY(res, FPC_X, EXPR) }
// R = f(x), R = f(x, y)  (0 if something throws)
#define FPC_I(N, R, EXPR) \
    FP_EXPORT R FPC_N(FP_P, N)(FP_A px) { R r = 0; fp::guard([&] { FPC_X; r = static_cast<R>(EXPR); }); return r; }
#define FPC_IB(N, R, EXPR) FP_EXPORT R FPC_N(FP_P, N)(FP_A px, FP_A py) { \
        R r = 0; fp::guard([&] { FPC_XY; r = static_cast<R>(EXPR); }); return r; }
