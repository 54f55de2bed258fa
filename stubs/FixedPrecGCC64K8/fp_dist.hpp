// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// Family 5, distributions: the 33 Boost 1.74 distributions behind Lib_{SReal,FReal,XReal}_<Name>Dist
// (one dispatcher over the 19 targets, per-precision export tables instantiated in fp_dist_S.cpp,
// fp_dist_F.cpp, fp_dist_X1.cpp, fp_dist_X2.cpp). The five laws Boost 1.74 lacks are in fp_dist_own.cpp.
//
// Target codes (set by the C# BaseDistClass): 1 pdf/pmf, 2 cdf, 3 sf, 4 hazard, 5 chf, 6 quantile,
// 7 quantile of the complement (isf), 8 mean, 9 median, 10 mode, 11 variance, 12 stdev, 13 skewness,
// 14 kurtosis, 15 kurtosis excess, 16/17 support lower/upper, 18/19 range lower/upper.
// For 8..19 the C# passes a dummy x (its static "nil"); it is not read.
#pragma once
#include "fp_common.hpp"
#include <vector>
#include <Eigen/Dense>
#include <boost/math/distributions/arcsine.hpp>
#include <boost/math/distributions/bernoulli.hpp>
#include <boost/math/distributions/beta.hpp>
#include <boost/math/distributions/non_central_beta.hpp>
#include <boost/math/distributions/binomial.hpp>
#include <boost/math/distributions/cauchy.hpp>
#include <boost/math/distributions/chi_squared.hpp>
#include <boost/math/distributions/non_central_chi_squared.hpp>
#include <boost/math/distributions/exponential.hpp>
#include <boost/math/distributions/fisher_f.hpp>
#include <boost/math/distributions/non_central_f.hpp>
#include <boost/math/distributions/gamma.hpp>
#include <boost/math/distributions/geometric.hpp>
#include <boost/math/distributions/extreme_value.hpp>
#include <boost/math/distributions/hyperexponential.hpp>
#include <boost/math/distributions/hypergeometric.hpp>
#include <boost/math/distributions/inverse_chi_squared.hpp>
#include <boost/math/distributions/inverse_gamma.hpp>
#include <boost/math/distributions/laplace.hpp>
#include <boost/math/distributions/logistic.hpp>
#include <boost/math/distributions/lognormal.hpp>
#include <boost/math/distributions/negative_binomial.hpp>
#include <boost/math/distributions/normal.hpp>
#include <boost/math/distributions/pareto.hpp>
#include <boost/math/distributions/poisson.hpp>
#include <boost/math/distributions/rayleigh.hpp>
#include <boost/math/distributions/skew_normal.hpp>
#include <boost/math/distributions/students_t.hpp>
#include <boost/math/distributions/non_central_t.hpp>
#include <boost/math/distributions/triangular.hpp>
#include <boost/math/distributions/uniform.hpp>
#include <boost/math/distributions/inverse_gaussian.hpp>
#include <boost/math/distributions/weibull.hpp>

namespace fpdist {

template <class T> inline T rd(const void* p) { return p ? *static_cast<const T*>(p) : T(0); }
template <class T> inline void put(void* p, T v) { if (p) *static_cast<T*>(p) = v; }

// One dispatcher over the 19 targets for any Boost distribution d (policy: ignore_error, so bad
// parameters and undefined moments give NaN/inf instead of throwing).
template <class T, class D> T eval(int target, const D& d, T x) {
    namespace bm = boost::math;
    switch (target) {
    case 1: return bm::pdf(d, x);
    case 2: return bm::cdf(d, x);
    case 3: return bm::cdf(bm::complement(d, x));
    case 4: return bm::hazard(d, x);
    case 5: return bm::chf(d, x);
    case 6: return bm::quantile(d, x);
    case 7: return bm::quantile(bm::complement(d, x));
    case 8: return bm::mean(d);
    case 9: return bm::median(d);
    case 10: return bm::mode(d);
    case 11: return bm::variance(d);
    case 12: return bm::standard_deviation(d);
    case 13: return bm::skewness(d);
    case 14: return bm::kurtosis(d);
    case 15: return bm::kurtosis_excess(d);
    case 16: return static_cast<T>(bm::support(d).first);
    case 17: return static_cast<T>(bm::support(d).second);
    case 18: return static_cast<T>(bm::range(d).first);
    case 19: return static_cast<T>(bm::range(d).second);
    default: return fp::nan<T>();
    }
}

// Discrete quantiles: Boost 1.74 rounds them to an integer by stepping +-1 while the cdf stays
// equal (round_to_floor/ceil), which never ends once the quantile passes 2^digits (e.g. float
// negative binomial r = 1e6, p = 1e-6). So the quantile is first found as a real root (bounded
// iterations); only where integers are still exact is the default integer rounding redone.
typedef boost::math::policies::policy<> DefQ;
typedef boost::math::policies::policy<
    boost::math::policies::discrete_quantile<boost::math::policies::real>> RealQ;
template <class T> inline bool small_int(T q) {
    return std::fabs(q) < std::ldexp(T(1), std::numeric_limits<T>::digits - 2);
}

template <class T> inline bool fin(T a) { return a == a && a - a == a - a; }
template <class T> inline bool pos(T a) { return fin(a) && a > 0; }
template <class T> inline bool nonneg(T a) { return fin(a) && a >= 0; }
template <class T> inline bool prob(T a) { return a >= 0 && a <= 1; }

// Hyperexponential: probabilities and rates arrive as Eigen vector handles (Matrix<T,-1,-1>*, N x 1).
template <class T> inline std::vector<T> vec_of(const void* h) {
    const auto& M = *static_cast<const Eigen::Matrix<T, -1, -1>*>(h);
    return std::vector<T>(M.data(), M.data() + M.size());
}
template <class T> T hyperexp(int target, const void* prob, const void* rate, T x) {
    if (!prob || !rate) return fp::nan<T>();
    std::vector<T> p = vec_of<T>(prob), r = vec_of<T>(rate);
    if (p.empty() || p.size() != r.size()) return fp::nan<T>();
    T sum = 0;  // Boost normalises the probabilities; they must not all be 0
    for (size_t i = 0; i < p.size(); ++i) {
        if (!nonneg(p[i]) || !pos(r[i])) return fp::nan<T>();
        sum += p[i];
    }
    if (!pos(sum)) return fp::nan<T>();
    boost::math::hyperexponential_distribution<T> d(p, r);
    return eval<T>(target, d, x);
}

// Hypergeometric(r defective, n sample, N total): Boost takes unsigned counts.
template <class T> T hypergeo(int target, uint64_t r, uint64_t n, uint64_t N, T x) {
    const uint64_t lim = std::numeric_limits<unsigned>::max();
    if (r > lim || n > lim || N > lim || r > N || n > N) return fp::nan<T>();
    boost::math::hypergeometric_distribution<T> d{unsigned(r), unsigned(n), unsigned(N)};
    return eval<T>(target, d, x);
}

} // namespace fpdist

// ---- export generators: PREC = SReal/FReal/XReal, TY = float/double/long double, PT = the C
// parameter type (float*, double*, void*). MK builds the Boost distribution from A, B, C in type T.
#define FPD_BODY(TY, OK, MK)                                                                       \
    typedef TY T;                                                                                  \
    using fpdist::fin; using fpdist::pos; using fpdist::nonneg; using fpdist::prob;                \
    fp::guard([&] { fpdist::put<T>(res, (OK) ? fpdist::eval<T>(target, MK, fpdist::rd<T>(xqp))     \
                                             : fp::nan<T>()); },                                   \
              [&] { fpdist::put<T>(res, fp::nan<T>()); });

#define FPD_BODY_D(TY, OK, MK)                                                                     \
    typedef TY T;                                                                                  \
    using fpdist::fin; using fpdist::pos; using fpdist::nonneg; using fpdist::prob;                \
    fp::guard([&] {                                                                                \
        const int tg = target == 9 ? 6 : target; /* Boost: median = quantile(1/2) */                 \
        const T x = target == 9 ? T(0.5) : fpdist::rd<T>(xqp);                                     \
        T r = fp::nan<T>();                                                                        \
        if (OK) {                                                                                  \
            bool dflt = true;                                                                      \
            if (tg == 6 || tg == 7) {                                                              \
                typedef fpdist::RealQ P;                                                           \
                r = fpdist::eval<T>(tg, MK, x);                                                    \
                dflt = fpdist::small_int(r);                                                       \
                if (!dflt) r = std::round(r);                                                      \
            }                                                                                      \
            if (dflt) { typedef fpdist::DefQ P; r = fpdist::eval<T>(tg, MK, x); }                  \
        }                                                                                          \
        fpdist::put<T>(res, r); }, [&] { fpdist::put<T>(res, fp::nan<T>()); });

#define FPD_E1(PREC, TY, PT, NAME, p1, OK, MK)                                                     \
    FP_EXPORT void Lib_##PREC##_##NAME##Dist(int32_t target, PT res, PT xqp, PT p1) {              \
        const TY A = fpdist::rd<TY>(p1);                                                           \
        FPD_BODY(TY, OK, MK)                                                                       \
    }
#define FPD_E2(PREC, TY, PT, NAME, p1, p2, OK, MK)                                                 \
    FP_EXPORT void Lib_##PREC##_##NAME##Dist(int32_t target, PT res, PT xqp, PT p1, PT p2) {       \
        const TY A = fpdist::rd<TY>(p1), B = fpdist::rd<TY>(p2);                                   \
        FPD_BODY(TY, OK, MK)                                                                       \
    }
#define FPD_E3(PREC, TY, PT, NAME, p1, p2, p3, OK, MK)                                             \
    FP_EXPORT void Lib_##PREC##_##NAME##Dist(int32_t target, PT res, PT xqp, PT p1, PT p2, PT p3) { \
        const TY A = fpdist::rd<TY>(p1), B = fpdist::rd<TY>(p2), C = fpdist::rd<TY>(p3);           \
        FPD_BODY(TY, OK, MK)                                                                       \
    }

#define FPD_D1(PREC, TY, PT, NAME, p1, OK, MK)                                                     \
    FP_EXPORT void Lib_##PREC##_##NAME##Dist(int32_t target, PT res, PT xqp, PT p1) {              \
        const TY A = fpdist::rd<TY>(p1);                                                           \
        FPD_BODY_D(TY, OK, MK)                                                                     \
    }
#define FPD_D2(PREC, TY, PT, NAME, p1, p2, OK, MK)                                                 \
    FP_EXPORT void Lib_##PREC##_##NAME##Dist(int32_t target, PT res, PT xqp, PT p1, PT p2) {       \
        const TY A = fpdist::rd<TY>(p1), B = fpdist::rd<TY>(p2);                                   \
        FPD_BODY_D(TY, OK, MK)                                                                     \
    }

// The Boost-backed laws, split in two halves (the long double instantiation is heavy: two TUs).
// Parameters map in the C# order to the Boost constructor arguments. OK is the parameter domain,
// checked before Boost sees the parameters: Boost 1.74 does not check every one under ignore_error
// (e.g. poisson quantile with a negative mean loops forever), so outside it every target is NaN.
#define FPD_LIST_A(E1, E2, E3, D1, D2)                                                             \
    E2(Arcsine, a, b, fin(A) && fin(B) && A < B, boost::math::arcsine_distribution<T>(A, B))       \
    D1(Bernoulli, p, prob(A), (boost::math::bernoulli_distribution<T, P>(A)))                      \
    E2(Beta, a, b, pos(A) && pos(B), boost::math::beta_distribution<T>(A, B))                      \
    E3(BetaNc, nu, mu, lambda1, pos(A) && pos(B) && nonneg(C), boost::math::non_central_beta_distribution<T>(A, B, C)) \
    D2(Binomial, n, p, nonneg(A) && prob(B), (boost::math::binomial_distribution<T, P>(A, B)))     \
    E2(Cauchy, a, b, fin(A) && pos(B), boost::math::cauchy_distribution<T>(A, B))                  \
    E1(Chi2, n, pos(A), boost::math::chi_squared_distribution<T>(A))                               \
    E2(Chi2Nc, n, lambda1, pos(A) && nonneg(B), boost::math::non_central_chi_squared_distribution<T>(A, B)) \
    E1(Exponential, lambda1, pos(A), boost::math::exponential_distribution<T>(A))                  \
    E2(FisherF, m, n, pos(A) && pos(B), boost::math::fisher_f_distribution<T>(A, B))               \
    E3(FisherNc, m, n, lambda1, pos(A) && pos(B) && nonneg(C), boost::math::non_central_f_distribution<T>(A, B, C)) \
    E2(Gamma, a, b, pos(A) && pos(B), boost::math::gamma_distribution<T>(A, B))                    \
    D1(Geometric, p, prob(A) && A > 0, (boost::math::geometric_distribution<T, P>(A)))             \
    E2(Gumbel, a, b, fin(A) && pos(B), boost::math::extreme_value_distribution<T>(A, B))           \
    E2(InverseChi2, a, b, pos(A) && pos(B), boost::math::inverse_chi_squared_distribution<T>(A, B)) \
    E2(InverseGamma, a, b, pos(A) && pos(B), boost::math::inverse_gamma_distribution<T>(A, B))     \

#define FPD_LIST_B(E1, E2, E3, D1, D2)                                                             \
    E2(Laplace, a, b, fin(A) && pos(B), boost::math::laplace_distribution<T>(A, B))                \
    E2(Logistic, loc, scale, fin(A) && pos(B), boost::math::logistic_distribution<T>(A, B))        \
    E2(Lognormal, a, b, fin(A) && pos(B), boost::math::lognormal_distribution<T>(A, B))            \
    D2(NegBinomial, r, p, pos(A) && prob(B) && B > 0, (boost::math::negative_binomial_distribution<T, P>(A, B))) \
    E2(Normal, mu, sigma, fin(A) && pos(B), boost::math::normal_distribution<T>(A, B))             \
    E2(Pareto, k, a, pos(A) && pos(B), boost::math::pareto_distribution<T>(A, B))                  \
    D1(Poisson, mu, nonneg(A), (boost::math::poisson_distribution<T, P>(A)))                       \
    E1(Rayleigh, b, pos(A), boost::math::rayleigh_distribution<T>(A))                              \
    E3(SkewNormal, a, b, c, fin(A) && pos(B) && fin(C), boost::math::skew_normal_distribution<T>(A, B, C)) \
    E1(StudentT, n, A > 0, boost::math::students_t_distribution<T>(A))                             \
    E2(StudentTNc, n, delta, A > 0 && fin(B), boost::math::non_central_t_distribution<T>(A, B))    \
    E3(Triangular, a, m, b, fin(A) && fin(B) && fin(C) && A <= B && B <= C && A < C, boost::math::triangular_distribution<T>(A, B, C)) \
    E2(Uniform, a, b, fin(A) && fin(B) && A < B, boost::math::uniform_distribution<T>(A, B))       \
    E2(Wald, mu, b, pos(A) && pos(B), boost::math::inverse_gaussian_distribution<T>(A, B))         \
    E2(Weibull, a, b, pos(A) && pos(B), boost::math::weibull_distribution<T>(A, B))                \

// Hyperexponential and hypergeometric have their own parameter types.
#define FPD_SPECIAL(PREC, TY, PT)                                                                  \
    FP_EXPORT void Lib_##PREC##_HyperexponentialDist(int32_t target, PT res, PT xqp, void* Prob,   \
                                                     void* Rate) {                                 \
        fp::guard([&] { fpdist::put<TY>(res, fpdist::hyperexp<TY>(target, Prob, Rate,              \
                                                                  fpdist::rd<TY>(xqp))); },        \
                  [&] { fpdist::put<TY>(res, fp::nan<TY>()); });                                   \
    }                                                                                              \
    FP_EXPORT void Lib_##PREC##_HypergeometricDist(int32_t target, PT res, PT xqp, uint64_t r,     \
                                                   uint64_t n, uint64_t NN) {                      \
        fp::guard([&] { fpdist::put<TY>(res, fpdist::hypergeo<TY>(target, r, n, NN,                \
                                                                  fpdist::rd<TY>(xqp))); },        \
                  [&] { fpdist::put<TY>(res, fp::nan<TY>()); });                                   \
    }

// Per-precision adapters: FPD_LIST_A(FPD_E1_SReal, ..., FPD_D2_SReal) emits the SReal half.
#define FPD_E1_SReal(N, p1, OK, MK) FPD_E1(SReal, float, float*, N, p1, OK, MK)
#define FPD_E2_SReal(N, p1, p2, OK, MK) FPD_E2(SReal, float, float*, N, p1, p2, OK, MK)
#define FPD_E3_SReal(N, p1, p2, p3, OK, MK) FPD_E3(SReal, float, float*, N, p1, p2, p3, OK, MK)
#define FPD_D1_SReal(N, p1, OK, MK) FPD_D1(SReal, float, float*, N, p1, OK, MK)
#define FPD_D2_SReal(N, p1, p2, OK, MK) FPD_D2(SReal, float, float*, N, p1, p2, OK, MK)
#define FPD_E1_FReal(N, p1, OK, MK) FPD_E1(FReal, double, double*, N, p1, OK, MK)
#define FPD_E2_FReal(N, p1, p2, OK, MK) FPD_E2(FReal, double, double*, N, p1, p2, OK, MK)
#define FPD_E3_FReal(N, p1, p2, p3, OK, MK) FPD_E3(FReal, double, double*, N, p1, p2, p3, OK, MK)
#define FPD_D1_FReal(N, p1, OK, MK) FPD_D1(FReal, double, double*, N, p1, OK, MK)
#define FPD_D2_FReal(N, p1, p2, OK, MK) FPD_D2(FReal, double, double*, N, p1, p2, OK, MK)
#define FPD_E1_XReal(N, p1, OK, MK) FPD_E1(XReal, long double, void*, N, p1, OK, MK)
#define FPD_E2_XReal(N, p1, p2, OK, MK) FPD_E2(XReal, long double, void*, N, p1, p2, OK, MK)
#define FPD_E3_XReal(N, p1, p2, p3, OK, MK) FPD_E3(XReal, long double, void*, N, p1, p2, p3, OK, MK)
#define FPD_D1_XReal(N, p1, OK, MK) FPD_D1(XReal, long double, void*, N, p1, OK, MK)
#define FPD_D2_XReal(N, p1, p2, OK, MK) FPD_D2(XReal, long double, void*, N, p1, p2, OK, MK)
