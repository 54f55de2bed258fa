// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// The special-function exports (family 4) of one precision and one group, included by
// special_{s,f,x}{1,2,3}.cpp after they define:
//   SP_T      number type              SP_P      type of a scalar argument (float*, double*, void*)
//   SP_W      working type of the own Jacobi theta code (double for float)
//   SP_NAME(n) exported name of n      SP_GROUP  1 gamma/beta/erf/zeta/expint/Lambert W/Owen T/Bernoulli,
//                                                2 Bessel/Airy/elliptic/Jacobi elliptic/theta,
//                                                3 hypergeometric/orthogonal polynomials/harmonics
// Every result goes through fp::guard: Boost runs with ignore_error (NaN/inf), and anything that
// still throws (including fp::sp::u for a negative order) gives NaN. Arguments keep the C# order.
// (no include guard on purpose)
#include "fp_special.hpp"

#define SP_V(p) fp::V<SP_T>(p)
// A NaN argument gives NaN at once (Boost asserts on some NaN arguments, which would abort .NET).
#define SP_SET(chk, ...) do { if (fp::sp::anynan chk) { SP_V(res) = fp::nan<SP_T>(); break; } \
    fp::guard([&] { SP_V(res) = static_cast<SP_T>(__VA_ARGS__); }, [&] { SP_V(res) = fp::nan<SP_T>(); }); } while (0)
#define SP_R1(nm, ...) FP_EXPORT void SP_NAME(nm)(SP_P res, SP_P pa) { const SP_T a = SP_V(pa); SP_SET((a), __VA_ARGS__); }
#define SP_R2(nm, ...) FP_EXPORT void SP_NAME(nm)(SP_P res, SP_P pa, SP_P pb) { \
    const SP_T a = SP_V(pa), b = SP_V(pb); SP_SET((a, b), __VA_ARGS__); }
#define SP_R3(nm, ...) FP_EXPORT void SP_NAME(nm)(SP_P res, SP_P pa, SP_P pb, SP_P pc) { \
    const SP_T a = SP_V(pa), b = SP_V(pb), c = SP_V(pc); SP_SET((a, b, c), __VA_ARGS__); }
#define SP_R4(nm, ...) FP_EXPORT void SP_NAME(nm)(SP_P res, SP_P pa, SP_P pb, SP_P pc, SP_P pd) { \
    const SP_T a = SP_V(pa), b = SP_V(pb), c = SP_V(pc), d = SP_V(pd); SP_SET((a, b, c, d), __VA_ARGS__); }
#define SP_I0(nm, ...) FP_EXPORT void SP_NAME(nm)(SP_P res, int32_t n) { SP_SET((SP_T(0)), __VA_ARGS__); }
#define SP_I1(nm, ...) FP_EXPORT void SP_NAME(nm)(SP_P res, int32_t n, SP_P pa) { const SP_T a = SP_V(pa); SP_SET((a), __VA_ARGS__); }
#define SP_I2(nm, ...) FP_EXPORT void SP_NAME(nm)(SP_P res, int32_t n, SP_P pa, SP_P pb) { \
    const SP_T a = SP_V(pa), b = SP_V(pb); SP_SET((a, b), __VA_ARGS__); }
#define SP_I3(nm, ...) FP_EXPORT void SP_NAME(nm)(SP_P res, int32_t n, SP_P pa, SP_P pb, SP_P pc) { \
    const SP_T a = SP_V(pa), b = SP_V(pb), c = SP_V(pc); SP_SET((a, b, c), __VA_ARGS__); }
#define SP_II1(nm, ...) FP_EXPORT void SP_NAME(nm)(SP_P res, int32_t n, int32_t m, SP_P pa) { \
    const SP_T a = SP_V(pa); SP_SET((a), __VA_ARGS__); }
#define SP_II2(nm, ...) FP_EXPORT void SP_NAME(nm)(SP_P res, int32_t n, int32_t m, SP_P pa, SP_P pb) { \
    const SP_T a = SP_V(pa), b = SP_V(pb); SP_SET((a, b), __VA_ARGS__); }
#define SP_RI(nm, ...) FP_EXPORT void SP_NAME(nm)(SP_P res, SP_P pa, int32_t m) { const SP_T a = SP_V(pa); SP_SET((a), __VA_ARGS__); }

namespace bm = boost::math;
using fp::sp::u;
using fp::sp::need;
using fp::sp::negatable;
using fp::sp::beta_ok;
using fp::sp::hyp_ok;

#if SP_GROUP == 1
#include <boost/math/special_functions/digamma.hpp>
#include <boost/math/special_functions/trigamma.hpp>
#include <boost/math/special_functions/polygamma.hpp>
#include <boost/math/special_functions/erf.hpp>
#include <boost/math/special_functions/zeta.hpp>
#include <boost/math/special_functions/expint.hpp>
#include <boost/math/special_functions/lambert_w.hpp>
#include <boost/math/special_functions/owens_t.hpp>
#include <boost/math/special_functions/bernoulli.hpp>
// gamma and factorials
SP_R1(Tgamma_, bm::tgamma(a))
SP_R1(Lgamma_, bm::lgamma(a))
SP_R1(Tgamma1pm1, bm::tgamma1pm1(a))
SP_R2(TgammaRatio, bm::tgamma_ratio(a, b))
SP_R2(TgammaDeltaRatio, bm::tgamma_delta_ratio(a, b))
SP_R1(Digamma, bm::digamma(a))
SP_R1(Trigamma, bm::trigamma(a))
SP_I1(Polygamma, fp::sp::polygamma(n, a))
SP_R1(Factorial, fp::sp::factorial(a))
SP_R1(DoubleFactorial, fp::sp::double_factorial(a))
SP_R2(RisingFactorial, fp::sp::rising_factorial(a, b))
SP_R2(FallingFactorial, fp::sp::falling_factorial(a, b))
SP_R2(Binomial, fp::sp::binomial(a, b))
// incomplete gamma: (a, x), inverses (a, p|q), inverses in a (x, p|q)
SP_R2(GammaP, bm::gamma_p(a, b))
SP_R2(GammaQ, bm::gamma_q(a, b))
SP_R2(GammaPInv, bm::gamma_p_inv(a, b))
SP_R2(GammaQInv, bm::gamma_q_inv(a, b))
SP_R2(GammaPInva, bm::gamma_p_inva(a, b))
SP_R2(GammaQInva, bm::gamma_q_inva(a, b))
SP_R2(GammaPDerivative, bm::gamma_p_derivative(a, b))
SP_R2(TgammaLower, bm::tgamma_lower(a, b))
SP_R2(TgammaUpper, bm::tgamma(a, b))
// beta: (a, b, x), inverses (a, b, p|q), in a (b, x, p|q), in b (a, x, p|q)
SP_R2(Beta, bm::beta(a, b))
SP_R3(IBeta, (need(beta_ok(a, b)), bm::ibeta(a, b, c)))
SP_R3(IBetac, (need(beta_ok(a, b)), bm::ibetac(a, b, c)))
SP_R3(IBetaInv, (need(beta_ok(a, b)), bm::ibeta_inv(a, b, c)))
SP_R3(IBetacInv, (need(beta_ok(a, b)), bm::ibetac_inv(a, b, c)))
SP_R3(IBetaInva, (need(beta_ok(a)), bm::ibeta_inva(a, b, c)))
SP_R3(IBetacInva, (need(beta_ok(a)), bm::ibetac_inva(a, b, c)))
SP_R3(IBetaInvb, (need(beta_ok(a)), bm::ibeta_invb(a, b, c)))
SP_R3(IBetacInvb, (need(beta_ok(a)), bm::ibetac_invb(a, b, c)))
SP_R3(IBetaNonNormalized, (need(beta_ok(a, b)), bm::beta(a, b, c)))
SP_R3(IBetacNonNormalized, (need(beta_ok(a, b)), bm::betac(a, b, c)))
SP_R3(IBetaDerivative, (need(beta_ok(a, b)), bm::ibeta_derivative(a, b, c)))
// error function
SP_R1(Erf_, bm::erf(a))
SP_R1(Erfc_, bm::erfc(a))
SP_R1(Erf_inv, bm::erf_inv(a))
SP_R1(Erfc_inv, bm::erfc_inv(a))
// zeta, exponential integrals, Lambert W, Owen's T
SP_R1(Zeta, bm::zeta(a))
SP_R1(Ei, bm::expint(a))
SP_I1(expint, bm::expint(u(n), a))
SP_R1(LambertW0, bm::lambert_w0(a))
SP_R1(LambertWm1, bm::lambert_wm1(a))
SP_R1(LambertW0Prime, bm::lambert_w0_prime(a))
SP_R1(LambertWm1Prime, bm::lambert_wm1_prime(a))
SP_R2(OwenT, bm::owens_t(a, b))
// Bernoulli B_2n and tangent numbers T_2n by index n
SP_I0(BernoulliB2n, bm::bernoulli_b2n<SP_T>(static_cast<int>(u(n))))
SP_I0(TangentT2n, bm::tangent_t2n<SP_T>(static_cast<int>(u(n))))

#elif SP_GROUP == 2
#include <boost/math/special_functions/airy.hpp>
#include <boost/math/special_functions/ellint_1.hpp>
#include <boost/math/special_functions/ellint_2.hpp>
#include <boost/math/special_functions/ellint_3.hpp>
#include <boost/math/special_functions/ellint_rc.hpp>
#include <boost/math/special_functions/ellint_rd.hpp>
#include <boost/math/special_functions/ellint_rf.hpp>
#include <boost/math/special_functions/ellint_rg.hpp>
#include <boost/math/special_functions/ellint_rj.hpp>
#include <boost/math/special_functions/jacobi_elliptic.hpp>
// cylindrical Bessel (nu, x) and derivatives, zeros (nu, index m >= 1)
SP_R2(BesselJ, fp::sp::cyl(1, a, b))
SP_R2(BesselY, fp::sp::cyl(2, a, b))
SP_R2(BesselI, fp::sp::cyl(3, a, b))
SP_R2(BesselK, fp::sp::cyl(4, a, b))
SP_R2(BesselJPrime, fp::sp::cyl(11, a, b))
SP_R2(BesselYPrime, fp::sp::cyl(12, a, b))
SP_R2(BesselIPrime, fp::sp::cyl(13, a, b))
SP_R2(BesselKPrime, fp::sp::cyl(14, a, b))
SP_RI(BesselJZero, fp::sp::cyl_zero(1, a, m))
SP_RI(BesselYZero, fp::sp::cyl_zero(2, a, m))
// spherical Bessel j_n, y_n (order n, x)
SP_I1(SphBessel, fp::sp::sph<SP_T>(1, n, a, false))
SP_I1(SphNeumann, fp::sp::sph<SP_T>(2, n, a, false))
// Airy functions and zeros (index n >= 1)
SP_R1(AiryAi, bm::airy_ai(a))
SP_R1(AiryBi, bm::airy_bi(a))
SP_R1(AiryAiPrime, bm::airy_ai_prime(a))
SP_R1(AiryBiPrime, bm::airy_bi_prime(a))
SP_I0(Aizero, bm::airy_ai_zero<SP_T>(n))
SP_I0(Bizero, bm::airy_bi_zero<SP_T>(n))
// elliptic integrals, modulus k first: K(k), E(k), Π(k, n), F(k, φ), E(k, φ), Π(k, n, φ); Carlson forms
SP_R1(Ellint_1_K, bm::ellint_1(a))
SP_R1(Ellint_2_K, bm::ellint_2(a))
SP_R2(Ellint3K, bm::ellint_3(a, b))
SP_R2(Ellint1F, bm::ellint_1(a, b))
SP_R2(Ellint2F, bm::ellint_2(a, b))
SP_R3(Ellint3F, bm::ellint_3(a, b, c))
SP_R2(EllintRC, bm::ellint_rc(a, b))
SP_R3(EllipticRD, bm::ellint_rd(a, b, c))
SP_R3(EllipticRF, bm::ellint_rf(a, b, c))
SP_R3(EllipticRG, bm::ellint_rg(a, b, c))
SP_R4(EllipticRJ, bm::ellint_rj(a, b, c, d))
// Jacobi elliptic functions (k, u)
SP_R2(JacobiSN, bm::jacobi_sn(a, b))
SP_R2(JacobiCN, bm::jacobi_cn(a, b))
SP_R2(JacobiDN, bm::jacobi_dn(a, b))
SP_R2(JacobiCD, bm::jacobi_cd(a, b))
SP_R2(JacobiCS, bm::jacobi_cs(a, b))
SP_R2(JacobiDC, bm::jacobi_dc(a, b))
SP_R2(JacobiDS, bm::jacobi_ds(a, b))
SP_R2(JacobiNC, bm::jacobi_nc(a, b))
SP_R2(JacobiND, bm::jacobi_nd(a, b))
SP_R2(JacobiNS, bm::jacobi_ns(a, b))
SP_R2(JacobiSC, bm::jacobi_sc(a, b))
SP_R2(JacobiSD, bm::jacobi_sd(a, b))
// Jacobi theta (x, nome q): own code in fp_special.hpp
SP_R2(JacobiTheta1, fp::sp::theta<SP_W>(1, a, b))
SP_R2(JacobiTheta2, fp::sp::theta<SP_W>(2, a, b))
SP_R2(JacobiTheta3, fp::sp::theta<SP_W>(3, a, b))
SP_R2(JacobiTheta4, fp::sp::theta<SP_W>(4, a, b))

#elif SP_GROUP == 3
#include <boost/math/special_functions/hypergeometric_0F1.hpp>
#include <boost/math/special_functions/hypergeometric_1F1.hpp>
#include <boost/math/special_functions/legendre.hpp>
#include <boost/math/special_functions/laguerre.hpp>
#include <boost/math/special_functions/hermite.hpp>
#include <boost/math/special_functions/gegenbauer.hpp>
#include <boost/math/special_functions/jacobi.hpp>
#include <boost/math/special_functions/spherical_harmonic.hpp>
// hypergeometric 0F1(; b; x), 1F1(a; b; x), regularised 1F1 / Γ(b), log |1F1|
SP_R2(Hypergeo0F1, bm::hypergeometric_0F1(a, b))
SP_R3(Hypergeo1F1, (need(hyp_ok(a, b)), bm::hypergeometric_1F1(a, b, c)))
SP_R3(Hypergeo1F1r, (need(hyp_ok(a, b)), bm::hypergeometric_1F1_regularized(a, b, c)))
SP_R3(LogHypergeo1F1, (need(hyp_ok(a, b)), bm::log_hypergeometric_1F1(a, b, c)))
// orthogonal polynomials: degree n (and order m) first
SP_I1(LegendreP, bm::legendre_p(negatable(n), a))
SP_II1(LegendrePM, bm::legendre_p(negatable(n), negatable(m), a))
SP_I1(LegendreQ, bm::legendre_q(u(n), a))
SP_I1(Laguerre, bm::laguerre(u(n), a))
SP_II1(LaguerreM, bm::laguerre(u(n), u(m), a))
SP_I1(Hermite, bm::hermite(u(n), a))
SP_I1(ChebyshevT, fp::sp::chebyshev_t(n, a))
SP_I1(ChebyshevU, fp::sp::chebyshev_u(n, a))
SP_I2(Gegenbauer, bm::gegenbauer(u(n), a, b))
SP_I3(Jacobi, bm::jacobi(u(n), a, b, c))
// spherical harmonics Y_n^m(θ, φ): real and imaginary parts
SP_II2(SphericalHarmonicR, bm::spherical_harmonic_r(u(n), negatable(m), a, b))
SP_II2(SphericalHarmonicI, bm::spherical_harmonic_i(u(n), negatable(m), a, b))
#endif
