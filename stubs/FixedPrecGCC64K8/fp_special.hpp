// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// Special functions (family 4): the few pieces Boost.Math 1.74 does not do as the C# wants them.
// - factorial, double factorial, rising/falling factorial, binomial for real arguments
//   (Boost takes unsigned/int orders; other values go through the gamma function);
// - Chebyshev T/U for negative degrees; cylindrical Bessel poles at x = 0;
// - argument limits where Boost would crash or not return (Bessel orders, 1F1, incomplete beta,
//   polygamma of large order at x < 0, INT32_MIN orders);
// - Jacobi theta 1..4 in (x, nome q) (not in Boost 1.74): q-series for small q, Jacobi's
//   imaginary transformation (Poisson summation) for q towards 1;
// - spherical Bessel j, y, i, k of any integer order, their derivatives and exp-scaling.
// Templates only; works for float/double/long double and cpp_bin_float_quad (fp::Q on x86-64).
#pragma once
#include "fp_common.hpp"
#include <cmath>
#include <stdexcept>
#include <boost/math/special_functions/gamma.hpp>
#include <boost/math/special_functions/factorials.hpp>
#include <boost/math/special_functions/binomial.hpp>
#include <boost/math/special_functions/beta.hpp>
#include <boost/math/special_functions/chebyshev.hpp>
#include <boost/math/special_functions/bessel.hpp>
#include <boost/math/special_functions/bessel_prime.hpp>
#include <boost/math/constants/constants.hpp>
#include <boost/math/tools/precision.hpp>

namespace fp { namespace sp {
namespace bm = boost::math;

// An order that must be >= 0: a negative one is a domain error, which the export's guard turns into NaN.
inline unsigned u(int32_t n) {
    if (n < 0) throw std::domain_error("negative order");
    return static_cast<unsigned>(n);
}
template <class T> inline bool is_int(const T& x) { using std::floor; return (bm::isfinite)(x) && floor(x) == x; }
template <class T> inline T inf() { return std::numeric_limits<T>::infinity(); }
template <class... A> inline bool anynan(const A&... a) { return ((bm::isnan)(a) || ...); }

// n! for integers 0..max_factorial from the table, Γ(x+1) otherwise (poles give NaN/inf).
template <class T> T factorial(T x) {
    if (is_int(x) && x >= 0 && x <= T(bm::max_factorial<T>::value)) return bm::factorial<T>(static_cast<unsigned>(x));
    return bm::tgamma(x + 1);
}
// n!! for integers n >= -1 ((-1)!! = 0!! = 1); NaN for other arguments.
template <class T> T double_factorial(T x) {
    if (!is_int(x) || x < -1) return nan<T>();
    if (x == -1) return T(1);
    if (x > T(1e6)) return inf<T>(); // 10^6!! has millions of digits: beyond every type here
    return bm::double_factorial<T>(static_cast<unsigned>(x));
}
// x (x+1) ... (x+n-1); for a non-integer n: Γ(x+n)/Γ(x).
template <class T> T rising_factorial(T x, T n) {
    if (is_int(n) && n > T(-2147483647) && n < T(2147483647)) return bm::rising_factorial(x, static_cast<int>(n));
    return 1 / bm::tgamma_delta_ratio(x, n);
}
// x (x-1) ... (x-n+1); for a non-integer or negative n: Γ(x+1)/Γ(x-n+1).
template <class T> T falling_factorial(T x, T n) {
    if (is_int(n) && n >= 0 && n < T(4294967295.0)) return bm::falling_factorial(x, static_cast<unsigned>(n));
    return 1 / bm::tgamma_delta_ratio(x - n + 1, n);
}
// C(n, k): the table/beta route of Boost for integers, C(-n, k) = (-1)^k C(n+k-1, k),
// 0 for integers 0 <= n < k, and Γ(n+1)/(Γ(k+1) Γ(n-k+1)) for real arguments.
template <class T> T binomial(T n, T k) {
    const T big = T(4294967295.0);
    if (is_int(n) && is_int(k) && k >= 0 && k < big && n < big && n > -big) {
        if (n >= 0) return k > n ? T(0) : bm::binomial_coefficient<T>(static_cast<unsigned>(n), static_cast<unsigned>(k));
        T m = k - n - 1;
        if (m < big) {
            T c = bm::binomial_coefficient<T>(static_cast<unsigned>(m), static_cast<unsigned>(k));
            using std::fmod;
            return fmod(k, T(2)) != 0 ? -c : c;
        }
    }
    return 1 / ((n + 1) * bm::beta(n - k + 1, k + 1));
}
// T_{-n} = T_n; U_{-1} = 0, U_{-n} = -U_{n-2}.
template <class T> T chebyshev_t(int32_t n, T x) {
    return bm::chebyshev_t(static_cast<unsigned>(n < 0 ? -static_cast<int64_t>(n) : n), x);
}
template <class T> T chebyshev_u(int32_t n, T x) {
    if (n >= 0) return bm::chebyshev_u(static_cast<unsigned>(n), x);
    if (n == -1) return T(0);
    return -bm::chebyshev_u(static_cast<unsigned>(-static_cast<int64_t>(n) - 2), x);
}

// Argument ranges where Boost 1.74 crashes, runs for minutes or leaves the range of the function;
// outside them the export gives NaN (need() throws into the guard).
inline void need(bool ok) { if (!ok) throw std::domain_error("argument beyond the supported range"); }
// 1F1(a; b; x): |a|, |b| <= 1e7 (beyond ~1e8 Boost segfaults or loops).
template <class T> bool hyp_ok(T a, T b) { using std::fabs; return fabs(a) <= T(1e7) && fabs(b) <= T(1e7); }
// incomplete beta: a, b <= 1e15 (from ~1e17 on Boost returns values > 1 after seconds, 1e30 takes minutes).
template <class T> bool beta_ok(T a, T b = T(1)) { using std::fabs; return fabs(a) <= T(1e15) && fabs(b) <= T(1e15); }
// Boost negates integer orders (legendre_p(l, m), spherical harmonics): -INT32_MIN overflows and recurses forever.
inline int32_t negatable(int32_t n) { need(n != INT32_MIN); return n; }

// ψ^(n)(x). For x < 0 Boost's reflection builds tables of O(n^2) memory (gigabytes from n ~ 10^5 on), so
// for n > 2000: at a half-integer x with n even the terms of the poles around x cancel pairwise and
// ψ^(n)(x) = ψ^(n)(1 - x); otherwise the nearest pole, at distance |r| <= 1/2, dominates and
// |ψ^(n)(x)| >= n! 2^(n+1) overflows every type here: the result is ±inf with the sign of (-1)^(n+1) r^-(n+1).
template <class T> T polygamma(int32_t n, T x) {
    using std::round; using std::fabs;
    if (x < 0 && n > 2000 && !is_int(x)) {
        T r = x - round(x);
        if (fabs(r) == T(0.5) && n % 2 == 0) return bm::polygamma(n, 1 - x);
        return (n % 2 == 0 && r > 0) ? -inf<T>() : inf<T>();
    }
    return bm::polygamma(n, x);
}

// Bessel orders beyond 10^6 give NaN: Boost's recurrences there take seconds to hours (or assert).
const double max_order = 1e6;
// Cylindrical Bessel functions, kind 1 J, 2 Y, 3 I, 4 K, 11..14 their derivatives, from Boost,
// except at x = 0 where Boost gives NaN (or 0 for I_v, v < 0 non-integer) for these poles:
// K_v -> +inf, K_v' -> -inf, Y_v -> -inf and Y_v' -> +inf (v >= 0), J_v, I_v -> sign(Γ(v+1)) inf (v < 0 non-integer).
template <class T> T cyl(int kind, T v, T x) {
    using std::fabs;
    if (!(fabs(v) <= T(max_order))) return nan<T>();
    if (x == 0) {
        switch (kind) {
        case 4: return inf<T>();
        case 14: return -inf<T>();
        case 2: if (v >= 0) return -inf<T>(); break;
        case 12: if (v >= 0) return inf<T>(); break;
        case 1: case 3: if (v < 0 && !is_int(v)) return bm::tgamma(v + 1) > 0 ? inf<T>() : -inf<T>(); break;
        }
    }
    switch (kind) {
    case 1: return bm::cyl_bessel_j(v, x);
    case 2: return bm::cyl_neumann(v, x);
    case 3: return bm::cyl_bessel_i(v, x);
    case 4: return bm::cyl_bessel_k(v, x);
    case 11: return bm::cyl_bessel_j_prime(v, x);
    case 12: return bm::cyl_neumann_prime(v, x);
    case 13: return bm::cyl_bessel_i_prime(v, x);
    case 14: return bm::cyl_bessel_k_prime(v, x);
    }
    return nan<T>();
}

// m-th zero of J_v (kind 1) or Y_v (kind 2), with the same order limit.
template <class T> T cyl_zero(int kind, T v, int32_t m) {
    using std::fabs;
    if (!(fabs(v) <= T(max_order))) return nan<T>();
    return kind == 1 ? bm::cyl_bessel_j_zero(v, m) : bm::cyl_neumann_zero(v, m);
}

// ---------------------------------------------------------------------------------------------
// Jacobi theta functions with the nome q (|q| < 1), the convention of later Boost releases:
//   θ1(x,q) = 2 Σ_{n>=0} (-1)^n q^{(n+1/2)^2} sin((2n+1)x)   θ2(x,q) = 2 Σ q^{(n+1/2)^2} cos((2n+1)x)
//   θ3(x,q) = 1 + 2 Σ_{n>=1} q^{n^2} cos(2nx)               θ4(x,q) = 1 + 2 Σ (-1)^n q^{n^2} cos(2nx)
// θ3/θ4 take q in (-1, 1) (θ3(x,-q) = θ4(x,q)); θ1/θ2 need q^{1/4}, so q in [0, 1).
// x is reduced to y in [0, π/2] by the (anti)period π and the parities, with π split in two parts so
// that large x and x near the zeros keep their accuracy; then θ2(y) = θ1(π/2 - y), θ4(y) = θ3(π/2 - y).
// For q <= e^{-π} the q-series needs a handful of terms. For q closer to 1 (s = -ln q < π) the series
// would need ~sqrt(1/s) terms with heavy cancellation, so Jacobi's imaginary transformation (Poisson
// summation) is used instead: θ3(y, e^{-s}) = sqrt(π/s) Σ_m exp(-(y - mπ)^2/s) (positive terms falling
// off like exp(-π^2 m^2/s)) and θ1(z, e^{-s}) = sqrt(π/s) Σ_{m>=0} (-1)^m exp(-(z - c_m)^2/s) (1 - exp(-4 c_m z/s)),
// c_m = (m+1/2)π. Used for float (in double), double and long double.
template <class T> T theta_qseries(int k, T y, T q) { // k = 1 or 3
    using std::pow; using std::sin; using std::cos; using std::abs;
    const T eps = std::numeric_limits<T>::epsilon();
    T sum = (k == 3) ? T(1) : T(0);
    for (int n = (k == 3) ? 1 : 0; n < 100000; ++n) {
        T c = (k == 1) ? pow(q, (n + T(0.5)) * (n + T(0.5))) : pow(q, T(n) * n);
        sum += (k == 1) ? ((n & 1) ? -2 * c : 2 * c) * sin((2 * n + 1) * y) : 2 * c * cos(2 * n * y);
        if (c <= eps * abs(sum) || c == 0) break;
    }
    return sum;
}
template <class T> T theta_poisson3(T y, T s) {
    using std::exp; using std::sqrt;
    const T pi = bm::constants::pi<T>(), eps = std::numeric_limits<T>::epsilon();
    T sum = exp(-y * y / s);
    for (int m = 1; m < 100000; ++m) {
        T a = exp(-(y - m * pi) * (y - m * pi) / s), b = exp(-(y + m * pi) * (y + m * pi) / s);
        sum += a + b;
        if (a + b <= eps * sum) break;
    }
    return sqrt(pi / s) * sum;
}
template <class T> T theta_poisson1(T z, T s) {
    using std::exp; using std::expm1; using std::sqrt; using std::abs;
    const T pi = bm::constants::pi<T>(), eps = std::numeric_limits<T>::epsilon();
    T sum = 0;
    for (int m = 0; m < 100000; ++m) {
        T c = (m + T(0.5)) * pi;
        T t = exp(-(z - c) * (z - c) / s) * -expm1(-4 * c * z / s);
        sum += (m & 1) ? -t : t;
        if (abs(t) <= eps * abs(sum) || t == 0) break;
    }
    return sqrt(pi / s) * sum;
}
template <class T> T theta(int k, T x, T q) {
    using std::log; using std::log1p; using std::nearbyint; using std::fmod; using std::fma;
    if (!(bm::isfinite)(x) || !(q > -1 && q < 1) || k < 1 || k > 4) return nan<T>();
    if (q < 0) {
        if (k == 3) return theta(4, x, -q);
        if (k == 4) return theta(3, x, -q);
        return nan<T>();
    }
    if (q == 0) return k >= 3 ? T(1) : T(0);
    typedef boost::multiprecision::cpp_bin_float_100 B;
    static const T pi_hi = bm::constants::pi<T>();
    static const T pi_lo = static_cast<T>(bm::constants::pi<B>() - B(pi_hi));
    // y + ylo = x - mπ, |y| <= π/2 (up to rounding)
    T m = nearbyint(x / pi_hi);
    T yh = fma(-m, pi_hi, x), yl = -m * pi_lo;
    T y = yh + yl, ylo = yl - (y - yh);
    T sign = (k <= 2 && fmod(m, T(2)) != 0) ? T(-1) : T(1); // θ1, θ2 change sign over π
    if (y < 0) { y = -y; ylo = -ylo; if (k == 1) sign = -sign; } // θ1 odd, the others even
    T z = (pi_hi / 2 - y) + (pi_lo / 2 - ylo);                 // π/2 - y
    T arg = (k == 1 || k == 3) ? y : z;
    int kk = (k == 1 || k == 2) ? 1 : 3;
    T s = q > T(0.5) ? -log1p(q - 1) : -log(q);
    if (s >= bm::constants::pi<T>()) return sign * theta_qseries(kk, arg, q);
    return sign * (kk == 1 ? theta_poisson1(arg, s) : theta_poisson3(arg, s));
}

// ---------------------------------------------------------------------------------------------
// Spherical Bessel functions of integer order n (any sign):
//   j_n, y_n from Boost (sph_bessel, sph_neumann and primes);
//   i_n(x) = sqrt(π/(2x)) I_{n+1/2}(x), k_n(x) = sqrt(π/(2x)) K_{n+1/2}(x), so k_0(x) = (π/2) e^{-x}/x,
//   the convention of ereal.besseltheta / besselpoly (θ_n(x) = (2/π) x^{n+1} e^x k_n(x)).
// what: 1 j, 2 y, 3 i, 4 k; 11..14 their x-derivatives. scaled: i_n, i_n' times exp(-|x|),
// k_n, k_n' times exp(x); j, y unchanged. Negative orders: j_{-n-1} = (-1)^{n+1} y_n,
// y_{-n-1} = (-1)^n j_n, k_{-n-1} = k_n, i_{-n-1} = i_n + (-1)^n (2/π) k_n.
// Negative x: j_n, i_n have parity (-1)^n, y_n (-1)^{n+1}, derivatives the opposite; k_n is NaN.
// Orders |n| > 10^6 give NaN (max_order).
template <class T> struct SphBessel {
    typedef bm::policies::policy<> Pol;
    static T half_pi_over(T x) { using std::sqrt; return sqrt(bm::constants::half_pi<T>() / x); }
    // e^x k_m(x) from the finite sum (π/(2x)) Σ_{k<=m} (m+k)!/(k!(m-k)!) (2x)^{-k} (all terms positive)
    static T k_closed(long m, T x) {
        T t = 1, sum = 1;
        for (long k = 0; k < m; ++k) { t *= T(m + k + 1) * T(m - k) / (T(k + 1) * 2 * x); sum += t; }
        return bm::constants::half_pi<T>() / x * sum;
    }
    // e^{-x} i_m(x) from (1/(2x)) [Σ (-1)^k a_k (2x)^{-k} - (-1)^m e^{-2x} Σ a_k (2x)^{-k}] (for large x)
    static T i_closed(long m, T x) {
        using std::exp;
        T t = 1, alt = 1, pos = 1;
        for (long k = 0; k < m; ++k) { t *= T(m + k + 1) * T(m - k) / (T(k + 1) * 2 * x); pos += t; alt += (k & 1) ? t : -t; }
        T e = exp(-2 * x);
        return (alt - ((m & 1) ? -e : e) * pos) / (2 * x);
    }
    // i_m(x), m >= 0, x > 0; sc: times e^{-x}
    static T i_pos(long m, T x, bool sc) {
        using std::exp;
        T I = bm::cyl_bessel_i(T(m) + T(0.5), x, Pol());
        if (!sc) return I * half_pi_over(x);
        if ((bm::isfinite)(I)) { T h = exp(-x / 2); return I * h * h * half_pi_over(x); }
        return i_closed(m, x);
    }
    // k_m(x), m >= 0, x > 0; mode 0 plain, 1 times e^{x}, 2 times e^{-x}
    static T k_pos(long m, T x, int mode) {
        using std::exp;
        T K = bm::cyl_bessel_k(T(m) + T(0.5), x, Pol());
        if (mode == 0) return K * half_pi_over(x);
        T ks;
        if (K >= bm::tools::min_value<T>() && (bm::isfinite)(K)) { T h = exp(x / 2); ks = K * h * h * half_pi_over(x); }
        else ks = k_closed(m, x);
        return mode == 1 ? ks : ks * exp(-2 * x);
    }
    static T k_val(long m, T x, int mode, bool d) {
        if (!d) return k_pos(m, x, mode);
        if (m == 0) return -k_pos(1, x, mode);
        return -k_pos(m - 1, x, mode) - T(m + 1) / x * k_pos(m, x, mode);
    }
    static T i_val(long m, T x, bool sc, bool d) {
        if (!d) return i_pos(m, x, sc);
        return i_pos(m + 1, x, sc) + T(m) / x * i_pos(m, x, sc);
    }
    static T eval(int what, long n, T x, bool scaled) {
        if ((bm::isnan)(x) || n > long(max_order) || n < -long(max_order)) return nan<T>();
        const bool d = what > 10;
        const int f = d ? what - 10 : what;
        if (f < 1 || f > 4) return nan<T>();
        if (x < 0) {
            if (f == 4) return nan<T>();
            bool odd = ((n % 2) != 0) != d;
            if (f == 2) odd = !odd;
            T v = eval(what, n, -x, scaled);
            return odd ? -v : v;
        }
        if (f <= 2) { // j, y: never scaled
            if (n < 0) {
                long m = -n - 1;
                T v = eval(f == 1 ? what + 1 : what - 1, m, x, false);
                bool neg = (f == 1) ? (m % 2 == 0) : (m % 2 != 0);
                return neg ? -v : v;
            }
            if (n > 4294967295L) return nan<T>();
            unsigned un = static_cast<unsigned>(n);
            if (f == 1) return d ? bm::sph_bessel_prime(un, x, Pol()) : bm::sph_bessel(un, x, Pol());
            if (x == 0) return d ? inf<T>() : -inf<T>(); // y_n -> -inf, y_n' -> +inf as x -> 0+
            return d ? bm::sph_neumann_prime(un, x, Pol()) : bm::sph_neumann(un, x, Pol());
        }
        if (f == 4) {
            long m = n < 0 ? -n - 1 : n;
            if (x == 0) return d ? -inf<T>() : inf<T>();
            return k_val(m, x, scaled ? 1 : 0, d);
        }
        // i_n
        if (n >= 0) {
            if (x == 0) return d ? T(n == 1 ? T(1) / 3 : T(0)) : T(n == 0 ? 1 : 0);
            return i_val(n, x, scaled, d);
        }
        long m = -n - 1;
        T c = 2 / bm::constants::pi<T>();
        if (m % 2) c = -c;
        if (x == 0) return (d ? -c : c) * inf<T>();
        return i_val(m, x, scaled, d) + c * k_val(m, x, scaled ? 2 : 0, d);
    }
};
template <class T> T sph(int what, long n, T x, bool scaled) { return SphBessel<T>::eval(what, n, x, scaled); }

}} // namespace fp::sp
