// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// Family 5, distributions: our own code for the five laws Boost 1.74 lacks (they exist from Boost
// 1.75/1.85/1.86 on): Holtsmark, Landau, Map-Airy, SaS point5 and Kolmogorov-Smirnov, as
// Lib_{SReal,FReal,XReal}_<Name>Dist(target, res, x_or_p, params...) over the 19 targets of fp_dist.hpp.
//
// Stable laws. All four are alpha-stable; in Nolan's S1 parametrisation (characteristic function
// exp(-|g t|^a (1 - i b sgn(t) tan(pi a/2))), a != 1, resp. exp(-|g t| (1 + i b (2/pi) sgn(t) log|t|)), a = 1):
//   Holtsmark  a = 3/2, b = 0, g = 1                 (pdf(0) = Gamma(5/3)/pi)
//   Map-Airy   a = 3/2, b = 1, g = 1                 (= y/18^(-1/3) for y with pdf 2 e^(2y^3/3) (-y Ai(y^2) - Ai'(y^2)),
//                                                     mean 0, median -0.7167106854550, as Boost 1.86+)
//   SaS point5 a = 1/2, b = 0, g = 1                 (pdf(0) = 2/pi)
//   Landau     a = 1,   b = 1, g = 1                 (pdf(x) = 1/pi int_0^inf e^-t cos(t x + 2/pi t log t) dt,
//                                                     pdf(0) = 0.26224012637535, as Boost 1.86+/SciPy)
// with location mu and scale c as the C# passes them (a, b), as in Boost: x = mu + c*u, pdf = pdf_u/c;
// for Landau Boost adds the log-bias u = (x - mu)/c - (2/pi) log c.
// pdf, cdf and sf come from Zolotarev's integral representation on a finite interval as given by
// Nolan (1997, "Numerical calculation of stable densities and distribution functions"), which is
// non-oscillatory and keeps relative accuracy in both tails (the Fourier inversion of the
// characteristic function loses it there); the integrand s*exp(-s) peaks where s = 1, so the
// interval is split there and each piece integrated by adaptive Gauss-Kronrod (Boost).
// Quantiles by TOMS748 (Boost) on cdf or sf, median = quantile(1/2), mode by Brent (Boost) on the
// pdf (location for the symmetric laws). Mean = location for a = 3/2, variance +inf; every other
// moment is undefined and gives NaN (as Boost 1.85+ does).
// Honest accuracy note: the stable-law integrals run in double for every precision, SReal/FReal/XReal
// alike (target about 1e-9 relative, checked against independent values to ~1e-9; the mode to ~1e-8).
// Extended (XReal) results of these four laws therefore carry double accuracy only.
//
// Kolmogorov-Smirnov(n): the asymptotic Kolmogorov law of sqrt(n)*D_n, as Boost 1.75+ does:
// cdf(x) = K(x sqrt(n)), K(t) = 1 - 2 sum (-1)^(k-1) exp(-2k^2 t^2) = sqrt(2 pi)/t sum exp(-(2k-1)^2 pi^2/(8t^2)),
// summed in full working precision (long double for XReal, double for SReal/FReal); closed-form
// moments E[T^s] = s Gamma(s/2) 2^(-s/2) eta(s): mean sqrt(pi/2) ln2/sqrt(n), E2 = pi^2/(12n),
// E3 = 9/16 sqrt(pi/2) zeta(3)/n^1.5, E4 = 7 pi^4/(720 n^2).
#include "fp_common.hpp"
#include <cmath>
#include <functional>
#include <boost/math/quadrature/gauss_kronrod.hpp>
#include <boost/math/tools/roots.hpp>
#include <boost/math/tools/minima.hpp>
#include <boost/math/special_functions/gamma.hpp>
#include <boost/math/constants/constants.hpp>

namespace fpown {

const double PI = boost::math::constants::pi<double>();
const double INF = std::numeric_limits<double>::infinity();

template <class W> inline bool isfin(W v) { return v == v && v - v == v - v; }

// Solve g(z) = 0 for g increasing, starting from [lo, hi] and widening by doubling the distance to
// `mid`; TOMS748 (Boost) on the final bracket. Returns +-inf when the root runs off.
template <class W, class G> W solve_inc(G g, W lo, W hi, W mid, int bits) {
    W glo = g(lo), ghi = g(hi);
    for (int i = 0; glo > 0 && i < 2100; ++i) {
        W d = (mid - lo) * 2; hi = lo; ghi = glo; lo = mid - d;
        if (!isfin(lo)) return -std::numeric_limits<W>::infinity();
        glo = g(lo);
    }
    for (int i = 0; ghi < 0 && i < 2100; ++i) {
        W d = (hi - mid) * 2; lo = hi; glo = ghi; hi = mid + d;
        if (!isfin(hi)) return std::numeric_limits<W>::infinity();
        ghi = g(hi);
    }
    if (!(glo <= 0 && ghi >= 0)) return std::numeric_limits<W>::quiet_NaN();
    if (glo == 0) return lo;
    if (ghi == 0) return hi;
    boost::uintmax_t it = 300;
    auto r = boost::math::tools::toms748_solve(g, lo, hi, glo, ghi,
                                               boost::math::tools::eps_tolerance<W>(bits), it);
    return r.first + (r.second - r.first) / 2;
}

// ---------------------------------------------------------------------------------------------
// Standard stable law S1(a, b, gamma = 1, delta = 0): Nolan's kernel V on u = theta + theta0 in
// (0, U). L(u, v) = log V takes both u and v = U - u, so that whichever end is near stays exact.
struct Kern {
    double al, be, th0, U, k1, k2, k3, k4, Lleft, Lright;
    Kern(double a, double b) : al(a), be(b) {
        if (al != 1) {
            th0 = std::atan(be * std::tan(PI * al / 2)) / al;
            U = PI / 2 + th0;
            k2 = al / (al - 1);
            k1 = std::log(std::cos(al * th0)) / (al - 1);
            k3 = (2 - al) * PI / 2 - al * th0;  // cos(a th0 + (a-1) theta) = sin(k3 + (a-1) v)
            k4 = PI - al * U;                   // sin(a u) = sin(k4 + a v)
        } else {  // b > 0 only (Landau)
            th0 = 0; U = PI; k1 = k2 = k3 = k4 = 0;
        }
        // the limits at the ends (huge but finite where V -> 0 or inf; V stays finite at the
        // right end for a = 3/2, b = -1 and at the left end for a = 1)
        Lleft = raw(1e-300, U);
        Lright = raw(U, 1e-300);
    }
    double raw(double u, double v) const {
        if (al != 1) {
            double ct = std::sin(v), c3 = std::sin(k3 + (al - 1) * v);
            double sa = u < v ? std::sin(al * u) : std::sin(k4 + al * v);
            return k1 + k2 * (std::log(ct) - std::log(sa)) + std::log(c3) - std::log(ct);
        }
        double su = u < v ? std::sin(u) : std::sin(v), cu = u < v ? std::cos(u) : -std::cos(v);
        double w = be * u + (1 - be) * PI / 2;  // pi/2 + b*theta, exact for b = 1
        return std::log(2 / PI) + std::log(w / su) - (w / be) * cu / su;
    }
    double L(double u, double v) const {
        if (!(u > 0)) return Lleft;
        if (!(v > 0)) return Lright;
        double r = raw(u, v);
        return r == r ? r : (u < v ? Lleft : Lright);
    }
    // in frame y: u = y (mir = false) or u = U - y (mir = true)
    double Lf(double y, bool mir) const { return mir ? L(U - y, y) : L(y, U - y); }
    // int_0^U h(exp(lc + L(u))) du, h(s) = s e^-s (kind 0), e^-s (kind 1), 1 - e^-s (kind 2).
    // The integrand changes where s ~ 1 (at y*), over a width w = 1/|dL/dy| that can be many
    // orders of magnitude below U (tails, z near 0): the range is cut into pieces that grow
    // geometrically away from y*, each integrated by adaptive Gauss-Kronrod (Boost).
    double integ(double lc, int kind) const {
        const double H = U / 2;
        bool mir = false;
        double ys = 0;
        double gl = lc + Lleft, gr = lc + Lright, gm = lc + L(H, U - H);
        if ((gl < 0) != (gr < 0)) {
            mir = (gm < 0) == (gl < 0);  // root in (U/2, U): measure from the right end
            double lo = 0, hi = H;
            bool inc = mir ? gr < 0 : gl < 0;  // sign of g at y -> 0 in frame y
            for (int i = 0; i < 1200 && hi - lo > 1e-15 * hi; ++i) {
                double m = lo + (hi - lo) / 2;
                if (((lc + Lf(m, mir)) < 0) == inc) lo = m; else hi = m;
            }
            ys = lo + (hi - lo) / 2;
        } else {
            mir = std::fabs(gr) < std::fabs(gl);
        }
        // local width of the change of s
        double w;
        {
            double d = ys > 0 ? ys * 1e-4 : 1e-7;
            double y0 = ys > 0 ? ys - d : 0, y1 = ys + d;
            double sl = std::fabs(Lf(y1, mir) - Lf(y0, mir)) / (y1 - y0);
            w = sl > 0 && sl == sl ? 1 / sl : H;
            if (!(w < H / 4)) w = H / 4;
            if (ys > 0 && w < ys * 1e-13) w = ys * 1e-13;
        }
        auto f = [&](double y) -> double {
            double t = lc + Lf(y, mir);
            if (t != t) return 0;
            switch (kind) {
            case 0: return t > 40 ? 0.0 : std::exp(t - std::exp(t));
            case 1: return std::exp(-std::exp(t));
            default: return -std::expm1(-std::exp(t));
            }
        };
        typedef boost::math::quadrature::gauss_kronrod<double, 21> GK;
        auto piece = [&](double a, double b) { return b > a ? GK::integrate(f, a, b, 8, 1e-12) : 0.0; };
        double r = 0;
        // left of y*: [0, y*] cut at y* - w*2^k
        double b = ys;
        for (double st = w / 4; b > 0; st *= st < 256 * w ? 2 : 16) {
            double a = ys - st > 0 && st < ys / 2 ? ys - st : 0;
            r += piece(a, b);
            b = a;
        }
        // right of y*: [y*, U]
        double a = ys;
        for (double st = w / 4; a < U; st *= st < 256 * w ? 2 : 16) {
            double bb = ys + st < U ? ys + st : U;
            r += piece(a, bb);
            a = bb;
        }
        return r;
    }
};

struct Stable {
    double al, be;
    Stable(double a, double b) : al(a), be(b) {}
    // z > 0 pieces, with the kernel for skewness b
    double pdf_pos(double z, double b) const {
        Kern K(al, b);
        if (al != 1) {
            double lc = al / (al - 1) * std::log(z);
            return al / (PI * std::fabs(al - 1) * z) * K.integ(lc, 0);
        }
        return K.integ(-PI * z / (2 * b), 0) / (2 * std::fabs(b));
    }
    double sf_pos(double z, double b) const {  // a != 1
        Kern K(al, b);
        double lc = al / (al - 1) * std::log(z);
        return al > 1 ? K.integ(lc, 1) / PI : K.integ(lc, 2) / PI;
    }
    double cdf_pos(double z, double b) const {  // a != 1
        Kern K(al, b);
        double lc = al / (al - 1) * std::log(z);
        return al > 1 ? 1 - K.integ(lc, 1) / PI : (PI / 2 - K.th0 + K.integ(lc, 1)) / PI;
    }
    double pdf(double z) const {
        if (z != z) return z;
        if (!isfin(z)) return 0;
        if (al == 1) return pdf_pos(z, be);
        if (std::fabs(z) < 1e-20) {  // smooth at 0: pdf(z) = pdf(0) + O(z)
            Kern K(al, be);
            double zeta = -be * std::tan(PI * al / 2);
            return boost::math::tgamma(1 + 1 / al) * std::cos(K.th0) /
                   (PI * std::pow(1 + zeta * zeta, 1 / (2 * al)));
        }
        return z > 0 ? pdf_pos(z, be) : pdf_pos(-z, -be);
    }
    double cdf(double z) const {
        if (z != z) return z;
        if (!isfin(z)) return z > 0 ? 1 : 0;
        if (al == 1) return Kern(al, be).integ(-PI * z / (2 * be), 1) / PI;
        if (std::fabs(z) < 1e-20) return (PI / 2 - Kern(al, be).th0) / PI + pdf(z) * z;
        return z > 0 ? cdf_pos(z, be) : sf_pos(-z, -be);
    }
    double sf(double z) const {
        if (z != z) return z;
        if (!isfin(z)) return z > 0 ? 0 : 1;
        if (al == 1) return Kern(al, be).integ(-PI * z / (2 * be), 2) / PI;
        if (std::fabs(z) < 1e-20) return (PI / 2 + Kern(al, be).th0) / PI - pdf(z) * z;
        return z > 0 ? sf_pos(z, be) : cdf_pos(-z, -be);
    }
    // quantile of p (upper = false) or of the complement q (upper = true)
    double quant(double p, bool upper) const {
        if (!(p >= 0 && p <= 1)) return std::numeric_limits<double>::quiet_NaN();
        if (p == 0) return upper ? INF : -INF;
        if (p == 1) return upper ? -INF : INF;
        std::function<double(double)> g;
        if (!upper)
            g = p <= 0.5 ? std::function<double(double)>([&](double z) { return cdf(z) - p; })
                         : std::function<double(double)>([&](double z) { return (1 - p) - sf(z); });
        else
            g = p <= 0.5 ? std::function<double(double)>([&](double z) { return p - sf(z); })
                         : std::function<double(double)>([&](double z) { return cdf(z) - (1 - p); });
        return solve_inc<double>(g, -1.0, 1.0, 0.0, 50);
    }
    double mode() const {
        if (be == 0) return 0;
        auto r = boost::math::tools::brent_find_minima([&](double z) { return -pdf(z); }, -10.0,
                                                       10.0, 30);
        return r.first;
    }
};

// The four laws: S1 parameters plus the intrinsic scale g of the standard form.
struct Law { double al, be, g; bool landau; };
enum { HOLTSMARK, LANDAU, MAPAIRY, SASPOINT5 };
inline const Law& law(int k) {
    static const Law L[4] = {{1.5, 0, 1, false},
                             {1, 1, 1, true},
                             {1.5, 1, 1, false},
                             {0.5, 0, 1, false}};
    return L[k];
}
// standardized (S1, g = 1) median and mode, computed once per law
inline double std_median(int k) {
    static const double m[4] = {0, Stable(1, 1).quant(0.5, false),
                                Stable(1.5, 1).quant(0.5, false), 0};
    return m[k];
}
inline double std_mode(int k) {
    static const double m[4] = {0, Stable(1, 1).mode(), Stable(1.5, 1).mode(), 0};
    return m[k];
}

template <class T> T stable_eval(int k, int target, T x, T mu, T c) {
    typedef typename std::conditional<(sizeof(T) > sizeof(double)), long double, double>::type W;
    const T NaN = fp::nan<T>();
    const Law& lw = law(k);
    if (!isfin(mu) || !isfin(c) || !(c > 0)) return NaN;
    Stable st(lw.al, lw.be);
    W bias = lw.landau ? W(-2) / W(PI) * std::log(W(c)) : W(0);
    W g = lw.g;
    auto z_of = [&](T xv) { return double(((W(xv) - W(mu)) / W(c) + bias) / g); };
    auto x_of = [&](double z) -> T {
        if (!isfin(z)) return T(z);
        return T(W(mu) + W(c) * (g * W(z) - bias));
    };
    switch (target) {
    case 1: return T(W(st.pdf(z_of(x))) / (g * W(c)));
    case 2: return T(st.cdf(z_of(x)));
    case 3: return T(st.sf(z_of(x)));
    case 4: { double z = z_of(x); return T(W(st.pdf(z)) / (g * W(c)) / W(st.sf(z))); }
    case 5: return T(-std::log(st.sf(z_of(x))));
    // p > 1/2: hand the kernel the complement, formed in T (keeps the tail of 1 - p)
    case 6: return x > T(0.5) ? x_of(st.quant(double(1 - x), true)) : x_of(st.quant(double(x), false));
    case 7: return x > T(0.5) ? x_of(st.quant(double(1 - x), false)) : x_of(st.quant(double(x), true));
    case 8: return lw.al > 1 ? mu : NaN;
    case 9: return x_of(std_median(k));
    case 10: return x_of(std_mode(k));
    case 11: case 12: return lw.al > 1 ? std::numeric_limits<T>::infinity() : NaN;
    case 13: case 14: case 15: return NaN;
    case 16: return -std::numeric_limits<T>::max();
    case 17: return std::numeric_limits<T>::max();
    case 18: return -std::numeric_limits<T>::infinity();
    case 19: return std::numeric_limits<T>::infinity();
    default: return NaN;
    }
}

// ---------------------------------------------------------------------------------------------
// Kolmogorov law of T = sqrt(n) D_n, in working precision W.
template <class W> struct Kolm {
    static W eps() { return std::numeric_limits<W>::epsilon() / 4; }
    static W pi() { return boost::math::constants::pi<W>(); }
    // small-t series: S0 = sum e^{-a_k/t^2}, S1 = sum e^{-a_k/t^2} (2 a_k/t^2 - 1), a_k = (2k-1)^2 pi^2/8
    static void small(W t, W& s0, W& s1) {
        s0 = s1 = 0;
        for (int k = 1; k < 1000; ++k) {
            W a = W((2 * k - 1) * (2 * k - 1)) * pi() * pi() / 8 / (t * t);
            W e = std::exp(-a);
            s0 += e; s1 += e * (2 * a - 1);
            if (e <= eps() * s0 || e == 0) break;
        }
    }
    // large-t series: sum (-1)^(k-1) k^(2j) e^{-2k^2t^2} (1 - 4k^2t^2)^d
    static W large(W t, int j, bool d) {
        W s = 0;
        for (int k = 1; k < 1000; ++k) {
            W kk = W(k) * k, e = std::exp(-2 * kk * t * t);
            W mag = (j ? kk : W(1)) * e, term = mag * (d ? (1 - 4 * kk * t * t) : W(1));
            s += (k & 1) ? term : -term;
            if (e == 0 || mag * (d ? 1 + 4 * kk * t * t : W(1)) <= eps() * std::fabs(s)) break;
        }
        return s;
    }
    static W cdf(W t) {
        if (!(t > 0)) return t != t ? t : W(0);
        if (!isfin(t)) return 1;
        if (t < 1) { W s0, s1; small(t, s0, s1); return std::sqrt(2 * pi()) / t * s0; }
        return 1 - 2 * large(t, 0, false);
    }
    static W sf(W t) {
        if (!(t > 0)) return t != t ? t : W(1);
        if (!isfin(t)) return 0;
        if (t < 1) return 1 - cdf(t);
        return 2 * large(t, 0, false);
    }
    static W pdf(W t) {
        if (!(t > 0) || !isfin(t)) return t != t ? t : W(0);
        if (t < 1) { W s0, s1; small(t, s0, s1); return std::sqrt(2 * pi()) / (t * t) * s1; }
        return 8 * t * large(t, 1, false);
    }
    static W quant(W p, bool upper) {
        if (!(p >= 0 && p <= 1)) return std::numeric_limits<W>::quiet_NaN();
        if (p == 0) return upper ? std::numeric_limits<W>::infinity() : W(0);
        if (p == 1) return upper ? W(0) : std::numeric_limits<W>::infinity();
        int bits = std::numeric_limits<W>::digits - 3;
        auto g = [&](W t) -> W {
            if (!upper) return p <= W(0.5) ? cdf(t) - p : (1 - p) - sf(t);
            return p <= W(0.5) ? p - sf(t) : cdf(t) - (1 - p);
        };
        // the law lives on (0, inf): widen towards 0 by halving, upwards by doubling
        W lo = W(0.5), hi = W(1);
        for (int i = 0; i < 80 && g(lo) > 0; ++i) { hi = lo; lo /= 2; }
        for (int i = 0; i < 80 && g(hi) < 0; ++i) { lo = hi; hi *= 2; }
        return solve_inc<W>(g, lo, hi, (lo + hi) / 2, bits);
    }
    static W mode() {  // root of pdf'(t): sum (-1)^(k-1) k^2 e^{-2k^2t^2} (1 - 4k^2t^2) = 0
        static const W m = [] {
            auto g = [](W t) { return -large(t, 1, true); };
            return solve_inc<W>(g, W(0.5), W(1), W(0.75), std::numeric_limits<W>::digits - 3);
        }();
        return m;
    }
    static W median() {
        static const W m = quant(W(0.5), false);
        return m;
    }
};

template <class T> T ks_eval(int target, T xv, T nv) {
    typedef typename std::conditional<(sizeof(T) > sizeof(double)), long double, double>::type W;
    typedef Kolm<W> K;
    const T NaN = fp::nan<T>();
    W n = nv, x = xv;
    if (!(n > 0) || !isfin(n)) return NaN;
    W rn = std::sqrt(n), pi = boost::math::constants::pi<W>();
    W m1 = std::sqrt(pi / 2) * boost::math::constants::ln_two<W>() / rn;
    W m2 = pi * pi / 12 / n;
    W m3 = W(9) / 16 * std::sqrt(pi / 2) * boost::math::constants::zeta_three<W>() / (n * rn);
    W m4 = 7 * pi * pi * pi * pi / 720 / (n * n);
    W var = m2 - m1 * m1;
    switch (target) {
    case 1: return T(rn * K::pdf(x * rn));
    case 2: return T(K::cdf(x * rn));
    case 3: return T(K::sf(x * rn));
    case 4: return T(rn * K::pdf(x * rn) / K::sf(x * rn));
    case 5: return T(-std::log(K::sf(x * rn)));
    case 6: return T(K::quant(x, false) / rn);
    case 7: return T(K::quant(x, true) / rn);
    case 8: return T(m1);
    case 9: return T(K::median() / rn);
    case 10: return T(K::mode() / rn);
    case 11: return T(var);
    case 12: return T(std::sqrt(var));
    case 13: return T((m3 - 3 * m1 * var - m1 * m1 * m1) / (var * std::sqrt(var)));
    case 14:
    case 15: {
        W k = (m4 - 4 * m1 * m3 + 6 * m1 * m1 * m2 - 3 * m1 * m1 * m1 * m1) / (var * var);
        return T(target == 14 ? k : k - 3);
    }
    case 16: return T(0);
    case 17: return std::numeric_limits<T>::max();
    case 18: return T(0);
    case 19: return std::numeric_limits<T>::infinity();
    default: return NaN;
    }
}

template <class T> inline T rd(const void* p) { return p ? *static_cast<const T*>(p) : T(0); }
template <class T> inline void put(void* p, T v) { if (p) *static_cast<T*>(p) = v; }

} // namespace fpown

#define FPO_STABLE(PREC, TY, PT, NAME, K)                                                          \
    FP_EXPORT void Lib_##PREC##_##NAME##Dist(int32_t target, PT res, PT xqp, PT a, PT b) {         \
        fp::guard([&] { fpown::put<TY>(res, fpown::stable_eval<TY>(K, target, fpown::rd<TY>(xqp),  \
                                                                   fpown::rd<TY>(a),               \
                                                                   fpown::rd<TY>(b))); },          \
                  [&] { fpown::put<TY>(res, fp::nan<TY>()); });                                    \
    }
#define FPO_ALL(PREC, TY, PT)                                                                      \
    FPO_STABLE(PREC, TY, PT, Holtsmark, fpown::HOLTSMARK)                                          \
    FPO_STABLE(PREC, TY, PT, Landau, fpown::LANDAU)                                                \
    FPO_STABLE(PREC, TY, PT, MapAiry, fpown::MAPAIRY)                                              \
    FPO_STABLE(PREC, TY, PT, Saspoint5, fpown::SASPOINT5)                                          \
    FP_EXPORT void Lib_##PREC##_KolmogorovSmirnovDist(int32_t target, PT res, PT xqp, PT a) {      \
        fp::guard([&] { fpown::put<TY>(res, fpown::ks_eval<TY>(target, fpown::rd<TY>(xqp),         \
                                                               fpown::rd<TY>(a))); },              \
                  [&] { fpown::put<TY>(res, fp::nan<TY>()); });                                    \
    }

FPO_ALL(SReal, float, float*)
FPO_ALL(FReal, double, double*)
FPO_ALL(XReal, long double, void*)
