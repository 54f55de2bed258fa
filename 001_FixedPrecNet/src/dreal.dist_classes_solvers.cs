/*
 * Evaluates probability distributions and drives ODE integrators and nonlinear solvers that run in
 * a native library. Each distribution class implements BaseDist(xqp), which reads the shared
 * static BaseDistClass.target to choose what to return: pdf, cdf, survival, hazard, cumulative
 * hazard, quantile, inverse survival, moments and shape values, or fixed bounds. The chi, Maxwell
 * and Nakagami classes compute these in managed code from chi-squared and regularized
 * incomplete-gamma helpers. Every other distribution class passes the target, a result slot, xqp
 * and its parameters to a Cdecl export of FixedPrecGCC64K8.dll. The ODE and solver wrappers turn
 * managed delegates into pointer callbacks by briefly pointing DoubleVec or DoubleMat wrappers at
 * native buffers around each call.
 */
using System;
using System.Runtime.InteropServices;
using System.Numerics;

namespace FixedPrecNet
{
    public partial class dreal
    {
        public partial class ChiDistClass : BaseDistContClass
        {
            /// <summary>
            /// Builds the chi distribution from chi-squared with the same n, since X = sqrt(Y). The
            /// pdf gains the Jacobian factor 2x, cdf and sf are those of Y at x², and quantiles are
            /// square roots of chi-squared quantiles. pdf and sf are computed before the switch
            /// only for the targets that use them, so the hazard (4) reuses both without evaluating
            /// either twice.
            /// </summary>
            internal override double BaseDist(double xqp)
            {
                int target = BaseDistClass.target;   // the inner dist_chi2 calls reset the shared target
                // f starts at zero, so any target the switch does not list returns 0.
                double f = dreal.t(0);
                double pdf, sf;

                pdf = dreal.t(0);
                sf = dreal.t(0);

                // Worked example, n = 2, x = 1: the chi-squared pdf at y = 1 is e^(-1/2)/2 ≈
                // 0.3033, and multiplying by 2x = 2 gives ≈ 0.6065, which is x·e^(-x²/2).
                if (target == 1 || target == 4)
                {
                    pdf = 2.0 * xqp * dreal.dist_chi2(n).pdf(xqp* xqp);
                }

                if (    target == 3 || 
                        target == 4 ||
                        target == 5
                        )
                {
                    // Squaring is increasing for x ≥ 0, so P(X > x) equals P(Y > x²), and the
                    // chi-squared survival at x² serves directly.
                    sf = dreal.dist_chi2(n).sf(xqp * xqp);
                }

                double m1 = 0.0, m2 = 0.0, m3 = 0.0, m4 = 0.0, v = 0.0;   // raw moments E[X^j] and the variance
                // Moments are built only for targets 8 to 15. By the chi mean formula, m1 is
                // sqrt(2)·Γ((n+1)/2)/Γ(n/2). m3 = (n+1)·m1 follows from Γ(z+1) = zΓ(z). Worked
                // example, n = 2: m1 ≈ 1.4142·0.8862 ≈ 1.2533, m2 = 2, v ≈ 2 − 1.5708 ≈ 0.4292.
                if (target >= 8 && target <= 15)
                {
                    m1 = dreal.sqrt(2.0) * dreal.gamma_ratio((n + 1.0) / 2.0, n / 2.0); m2 = n; m3 = (n + 1.0) * m1; m4 = n * (n + 2.0);
                    v = m2 - m1 * m1;
                }

                switch (target)
                {
                    case 1: f = pdf; break;
                    // The cdf is taken from chi-squared at x² rather than as 1 − sf, so it keeps
                    // its own precision near 0.
                    case 2: f = dreal.dist_chi2(n).cdf(xqp* xqp); break;
                    case 3:  f = sf; break;
                    // Hazard is pdf/sf in double arithmetic, so in the far tail where sf reaches 0
                    // the result is infinity, or NaN if pdf is also 0.
                    case 4:  f = pdf / sf; break;
                    case 5:  f = -dreal.log(sf); break;
                    // Here xqp is a probability. Worked example, n = 2, p = 0.5: the chi-squared
                    // median is 2·ln 2 ≈ 1.3863, and its square root ≈ 1.1774 is the chi median.
                    case 6: f = dreal.sqrt(dreal.dist_chi2(n).qtf(xqp)); break;
                    // The inverse survival takes the same route through the chi-squared isf, so
                    // xqp here is an upper-tail probability.
                    case 7: f = dreal.sqrt(dreal.dist_chi2(n).isf(xqp)); break;
                    case 8: f = m1; break;
                    // The median reuses this object's own qtf at probability 0.5 instead of a
                    // closed form.
                    case 9: f = qtf(0.5); break;
                    // The mode is sqrt(n − 1). For n below 1 the radicand is negative.
                    case 10: f = dreal.sqrt(n - 1.0);  break;
                    case 11: f = v; break;
                    case 12: f = dreal.sqrt(v); break;
                    // Skewness from raw moments: the central third moment m3 − 3·m1·m2 + 2·m1³,
                    // rewritten with m2 = v + m1², becomes m3 − 3·m1·v − m1³, which is then
                    // divided by v^1.5.
                    case 13: f = (m3 - 3.0 * m1 * v - m1 * m1 * m1) / dreal.pow(v, 1.5); break;
                    // This is the full kurtosis, not the excess: the central fourth moment m4 −
                    // 4·m1·m3 + 6·m1²·m2 − 3·m1⁴ divided by v².
                    case 14: f = (m4 - 4.0 * m1 * m3 + 6.0 * m1 * m1 * m2 - 3.0 * m1 * m1 * m1 * m1) / (v * v); break;
                    // Excess kurtosis goes back through kurtosi() instead of reusing the moments
                    // computed above, which re-enters this class with a different target.
                    case 15: f = kurtosis() - 3.0; break;
                    // Targets 16 to 19 are constant bounds: 0 below and dreal.maxvalue() above,
                    // matching a nonnegative variate.
                    case 16: f = 0.0; break;
                    case 17: f = dreal.maxvalue(); break;
                    case 18: f = 0.0; break;
                    case 19: f = dreal.maxvalue(); break;
                    default: break;
                }

                return f;
            }

            /// <summary>
            /// The constructor stores n without checking its range.
            /// </summary>
            public ChiDistClass(double _n) { n = _n; }
        }

        /// <summary>
        /// A thin forwarder: every target is evaluated by the native export, and n is the only
        /// parameter.
        /// </summary>
        public class Chi2DistClass : BaseDistContClass
        {
            double n;

            /// <summary>
            /// Every argument except target goes by ref, so the native side gets pointers to
            /// doubles, and BaseDist reads its answer back from res. If the library or entry point
            /// cannot be located, the first call throws DllNotFoundException or
            /// EntryPointNotFoundException.
            /// </summary>
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_FReal_Chi2Dist(
                    int target,
                    ref double res,
                    ref double xqp,
                    ref double n
                );

            /// <summary>
            /// xqp is passed by ref from the method's own parameter copy, so nothing the native
            /// side does to it reaches the caller. f is zeroed first, so 0 comes back for any
            /// target the native side leaves unwritten.
            /// </summary>
            internal override double BaseDist(double xqp)
            {
                double f = 0.0;
                Lib_FReal_Chi2Dist( BaseDistClass.target,
                                    ref f,
                                    ref xqp,
                                    ref n );

                return f;
            }

            public Chi2DistClass(double _n) { n = _n; }
        }

        /// <summary>
        /// Same forwarding pattern as Chi2DistClass, with two parameters a and b.
        /// </summary>
        public class GammaDistClass : BaseDistContClass
        {
            double a;
            double b;

            /// <summary>
            /// P/Invoke binds arguments by position, so a and b must stay in this order to match
            /// the native signature.
            /// </summary>
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_FReal_GammaDist(
                    int target,
                    ref double res,
                    ref double xqp,
                    ref double a,
                    ref double b
                );

            /// <summary>
            /// Reads the shared target at the moment of the call, so the target has to be set
            /// before BaseDist runs.
            /// </summary>
            internal override double BaseDist(double xqp)
            {
                double f = 0.0;
                Lib_FReal_GammaDist(BaseDistClass.target,
                                    ref f,
                                    ref xqp,
                                    ref a,
                                    ref b);

                return f;
            }

            public GammaDistClass(double _a, double _b) { a = _a; b = _b; }
        }

        /// <summary>
        /// Forwards to its own export with parameters a and b, in the same shape as GammaDistClass.
        /// </summary>
        public class InverseChi2DistClass : BaseDistContClass
        {
            double a;
            double b;

            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_FReal_InverseChi2Dist(
                    int target,
                    ref double res,
                    ref double xqp,
                    ref double a,
                    ref double b
                );

            /// <summary>
            /// The target, result slot, argument and both parameters go across in declaration
            /// order.
            /// </summary>
            internal override double BaseDist(double xqp)
            {
                double f = 0.0;
                Lib_FReal_InverseChi2Dist(BaseDistClass.target,
                                    ref f,
                                    ref xqp,
                                    ref a,
                                    ref b);

                return f;
            }

            public InverseChi2DistClass(double _a, double _b) { a = _a; b = _b; }
        }

        /// <summary>
        /// Another two-parameter forwarder. Only the entry point differs from InverseChi2DistClass.
        /// </summary>
        public class InverseGammaDistClass : BaseDistContClass
        {
            double a;
            double b;

            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_FReal_InverseGammaDist(
                    int target,
                    ref double res,
                    ref double xqp,
                    ref double a,
                    ref double b
                );

            internal override double BaseDist(double xqp)
            {
                double f = 0.0;
                Lib_FReal_InverseGammaDist(BaseDistClass.target,
                                    ref f,
                                    ref xqp,
                                    ref a,
                                    ref b);

                return f;
            }

            public InverseGammaDistClass(double _a, double _b) { a = _a; b = _b; }
        }

        /// <summary>
        /// The Maxwell distribution is computed in managed code, with scale b.
        /// </summary>
        public class MaxwellDistClass : BaseDistContClass
        {
            /// <summary>
            /// Every formula below divides by b, so b = 0 yields infinities or NaN.
            /// </summary>
            double b;

            /// <summary>
            /// The pdf has a closed form. cdf, sf and both quantiles go through regularized
            /// incomplete gamma functions of shape 1.5 at x²/(2b²). Unlike ChiDistClass, the shared
            /// target is reread at each test, so a helper placed before the switch that resets it
            /// (as dist_chi2 does) would change which branch runs.
            /// </summary>
            internal override double BaseDist(double xqp)
            {
                double f = dreal.t(0);
                double pdf, sf;

                pdf = dreal.t(0);
                sf = dreal.t(0);

                // pdf = sqrt(2/π)·x²/b³·e^(−x²/(2b²)). Worked example, b = 1, x = 1:
                // 0.7979·1·0.6065 ≈ 0.4839.
                if (BaseDistClass.target == 1 || BaseDistClass.target == 4)
                {
                    double c0 = sqrt(2.0 / pi);
                    double c1 = xqp * xqp / (b * b * b);
                    double c2 = exp(-(xqp*xqp) / (2.0 * b * b));
                    pdf = c0 * c1 * c2;
                }

                if (
                    BaseDistClass.target == 3 ||
                    BaseDistClass.target == 4 ||
                    BaseDistClass.target == 5
                    )
                {
                    // X²/(2b²) is gamma distributed with shape 3/2, so the survival is the upper
                    // regularized gamma Q(1.5, x²/(2b²)).
                    double c0 = dreal.t(1.5);
                    double c1 = xqp * xqp / (2.0 * b * b);
                    sf = gamma_q(c0, c1);
                }

                switch (BaseDistClass.target)
                {
                    case 1: f = pdf; break;
                    case 2:
                        {
                            double c0 = dreal.t(1.5);
                            double c1 = xqp * xqp / (2.0 * b * b);
                            // The cdf is the lower regularized gamma P at the same point, computed
                            // directly rather than as 1 − sf.
                            f = gamma_p(c0, c1);
                            break;
                        }
                    case 3: f = sf; break;
                    case 4: f = pdf / sf; break;
                    case 5: f = -dreal.log(sf); break;
                    case 6:
                        {
                            double c0 = dreal.t(1.5);
                            double c1 = xqp * xqp / (2.0 * b * b);
                            // xqp is a probability here. Inverting P(1.5, ·) gives g = x²/(2b²),
                            // and solving for x gives b·sqrt(2g).
                            f = b * dreal.sqrt(2.0 * gamma_p_inv(c0, xqp));
                            break;
                        }
                    case 7:
                        {
                            double c0 = dreal.t(1.5);
                            double c1 = xqp * xqp / (2.0 * b * b);
                            // Same as the quantile, but inverting Q, so xqp is an upper-tail
                            // probability.
                            f = b * dreal.sqrt(2.0 * gamma_q_inv(c0, xqp));
                            break;
                        }
                    // Mean = 2b·sqrt(2/π). Worked example, b = 1: ≈ 1.5958.
                    case 8: f = 2.0 * b * dreal.sqrt(2.0 / pi); break;
                    // The median has no closed form, so it comes from this object's own qtf at
                    // 0.5.
                    case 9: f = qtf(0.5); break;
                    // The mode is b·√2, the peak of x²·e^(−x²/(2b²)).
                    case 10: f = b * dreal.sqrt(2.0); break;
                    // Variance = b²(3π − 8)/π. Worked example, b = 1: 1.4248/3.1416 ≈ 0.4535.
                    case 11: f = b * b * (3.0 * pi - 8.0) / pi; break;
                    // The standard deviation calls variance(), which re-enters BaseDist under
                    // another target.
                    case 12: f = dreal.sqrt(variance()); break;
                    // The skewness constant does not depend on b: 0.8260/1.7007 ≈ 0.4857.
                    case 13: f = 2.0 * dreal.sqrt(2.0) * (16.0 - 5.0 * pi) / dreal.pow(3.0 * pi - 8.0, 1.5); break;
                    // Here the full kurtosis is derived from kurtosis_excess() plus 3, the reverse
                    // of ChiDistClass.
                    case 14: f = kurtosis_excess() + 3.0; break;
                    // Excess kurtosis is also constant: 4·(−96 + 40π − 3π²)/(3π − 8)² ≈
                    // 0.2196/2.0300 ≈ 0.1082.
                    case 15: f = 4.0 * (-96.0 + 40.0 * pi - 3.0 * pi * pi) / ((3.0 * pi - 8.0) * (3.0 * pi - 8.0)); break;
                    // Bounds are 0 and dreal.maxvalue(), as for chi.
                    case 16: f = 0.0; break;
                    case 17: f = dreal.maxvalue(); break;
                    case 18: f = 0.0; break;
                    case 19: f = dreal.maxvalue(); break;
                    default: break;
                }

                return f;
            }

            public MaxwellDistClass(double _b) { b = _b; }
        }

        /// <summary>
        /// The Nakagami distribution is computed in managed code with shape m and spread w. The
        /// moments below set m2 = w, so w is E[X²].
        /// </summary>
        public class NakagamiDistClass : BaseDistContClass
        {
            double m;
            double w;

            /// <summary>
            /// Follows the same layout as MaxwellDistClass. pdf and sf are prepared only for
            /// targets 1, 3, 4 and 5, moments only for 8 to 15, and the switch picks the result.
            /// </summary>
            internal override double BaseDist(double xqp)
            {
                double f = dreal.t(0);
                double pdf, sf;

                pdf = dreal.t(0);
                sf = dreal.t(0);

                if (BaseDistClass.target == 1 || BaseDistClass.target == 4)
                {
                    // pdf = 2·(m/w)^m·x^(2m−1)·e^(−m·x²/w)/Γ(m). Worked example, m = 1, w = 1, x =
                    // 1: 2·e^(−1)/1 ≈ 0.7358.
                    double c0 = dreal.exp(-m * xqp*xqp/w) * 2.0 * dreal.pow(m/w, m) * dreal.pow(xqp, 2.0* m - 1.0);
                    double c1 = dreal.gamma(m);
                    pdf = c0 / c1;
                }

                if (
                    BaseDistClass.target == 3 ||
                    BaseDistClass.target == 4 ||
                    BaseDistClass.target == 5
                    )
                {
                    // m·X²/w is gamma distributed with shape m, so the survival is Q(m, m·x²/w).
                    sf = gamma_q(m, m*xqp*xqp/w);
                }

                double m1 = 0.0, m2 = 0.0, m3 = 0.0, m4 = 0.0, v = 0.0;   // raw moments E[X^j] and the variance
                if (BaseDistClass.target >= 8 && BaseDistClass.target <= 15)
                {
                    // From E[X^k] = Γ(m + k/2)/Γ(m)·(w/m)^(k/2). m3 uses Γ(m + 3/2) = (m + ½)Γ(m +
                    // ½), and m4 reduces to (m+1)w²/m. Worked example, m = 1, w = 1: m1 ≈ 0.8862,
                    // v ≈ 1 − 0.7854 ≈ 0.2146.
                    m1 = dreal.gamma_ratio(m + 0.5, m) * dreal.sqrt(w / m); m2 = w; m3 = (m + 0.5) * (w / m) * m1; m4 = (m + 1.0) * w * w / m;
                    v = m2 - m1 * m1;
                }

                switch (BaseDistClass.target)
                {
                    case 1: f = pdf; break;
                    case 2: f = gamma_p(m, m * xqp * xqp / w); break;
                    case 3: f = sf; break;
                    case 4: f = pdf / sf; break;
                    case 5: f = -dreal.log(sf); break;
                    // Inverts P(m, ·) at probability xqp and rescales by w/m before the square
                    // root.
                    case 6: f = dreal.sqrt(w / m * gamma_p_inv(m, xqp)); break;
                    // The upper-tail counterpart, built on gamma_q_inv.
                    case 7: f = dreal.sqrt(w / m * gamma_q_inv(m, xqp)); break;
                    case 8: f = m1; break;
                    case 9: f = qtf(0.5); break;
                    // Mode = sqrt((2m − 1)·w/(2m)). Worked example, m = 1, w = 1: sqrt(0.5) ≈
                    // 0.7071. For m below 0.5 the radicand is negative.
                    case 10: f = dreal.sqrt((2.0 * m - 1.0) * w / (2.0 * m)); break;
                    case 11: f = v; break;
                    case 12: f = dreal.sqrt(v); break;
                    // Skewness and kurtosis use the same raw-to-central moment formulas as
                    // ChiDistClass.
                    case 13: f = (m3 - 3.0 * m1 * v - m1 * m1 * m1) / dreal.pow(v, 1.5); break;
                    case 14: f = (m4 - 4.0 * m1 * m3 + 6.0 * m1 * m1 * m2 - 3.0 * m1 * m1 * m1 * m1) / (v * v); break;
                    // As in ChiDistClass, excess kurtosis comes from kurtosi() minus 3.
                    case 15: f = kurtosis() - 3.0; break;
                    case 16: f = 0.0; break;
                    case 17: f = dreal.maxvalue(); break;
                    case 18: f = 0.0; break;
                    case 19: f = dreal.maxvalue(); break;
                    default: break;
                }

                return f;
            }

            public NakagamiDistClass(double _m, double _w) { m = _m; w = _w; }
        }

        /// <summary>
        /// Forwards all targets to the native beta export with parameters a and b.
        /// </summary>
        public class BetaDistClass : BaseDistContClass
        { 
            double a;
            double b;

            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_FReal_BetaDist(
                    int target,
                    ref double res,
                    ref double xqp,
                    ref double a,
                    ref double b
                );

            internal override double BaseDist(double xqp)
            {
                double f = 0.0;
                Lib_FReal_BetaDist( BaseDistClass.target,
                                    ref f,
                                    ref xqp,
                                    ref a,
                                    ref b );

                return f;
            }

            public BetaDistClass(double _a, double _b) { a = _a; b = _b; }
        }

        /// <summary>
        /// Forwards to the native F-distribution export with m and n passed in that order.
        /// </summary>
        public class FisherFDistClass : BaseDistContClass
        {
            double m;
            double n;

            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_FReal_FisherFDist(
                    int target,
                    ref double res,
                    ref double xqp,
                    ref double m,
                    ref double n
                );

            internal override double BaseDist(double xqp)
            {
                double f = 0.0;
                Lib_FReal_FisherFDist(BaseDistClass.target,
                                    ref f,
                                    ref xqp,
                                    ref m,
                                    ref n);

                return f;
            }

            public FisherFDistClass(double _m, double _n) { m = _m; n = _n; }
        }

        /// <summary>
        /// Single-parameter forwarder with n.
        /// </summary>
        public class StudentTDistClass : BaseDistContClass
        {
            double n;

            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_FReal_StudentTDist(
                    int target,
                    ref double res,
                    ref double xqp,
                    ref double n
                );

            internal override double BaseDist(double xqp)
            {
                double f = 0.0;
                Lib_FReal_StudentTDist(BaseDistClass.target,
                                    ref f,
                                    ref xqp,
                                    ref n);

                return f;
            }

            public StudentTDistClass(double _n) { n = _n; }
        }

        /// <summary>
        /// Forwards n and then lambda1. The order is fixed by the native signature.
        /// </summary>
        public class Chi2NcDistClass : BaseDistContClass
        {
            double n;
            double lambda1;

            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_FReal_Chi2NcDist(
                    int target,
                    ref double res,
                    ref double xqp,
                    ref double n,
                    ref double lambda1
                );

            internal override double BaseDist(double xqp)
            {
                double f = 0.0;
                Lib_FReal_Chi2NcDist(BaseDistClass.target,
                                    ref f,
                                    ref xqp,
                                    ref n,
                                    ref lambda1);

                return f;
            }

            public Chi2NcDistClass(double _n, double _lambda1) { n = _n; lambda1 = _lambda1; }
        }

        /// <summary>
        /// Forwards n and delta after the common target, result and argument slots.
        /// </summary>
        public class StudentTNcDistClass : BaseDistContClass
        {
            double n;
            double delta;

            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_FReal_StudentTNcDist(
                    int target,
                    ref double res,
                    ref double xqp,
                    ref double n,
                    ref double delta
                );

            internal override double BaseDist(double xqp)
            {
                double f = 0.0;
                Lib_FReal_StudentTNcDist(BaseDistClass.target,
                                    ref f,
                                    ref xqp,
                                    ref n,
                                    ref delta);

                return f;
            }

            public StudentTNcDistClass(double _n, double _delta) { n = _n; delta = _delta; }
        }

        /// <summary>
        /// The entry point is Lib_FReal_FisherNcDist, and it takes m, n and lambda1 in that order.
        /// </summary>
        public class FisherFNcDistClass : BaseDistContClass
        {
            double m;
            double n;
            double lambda1;

            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_FReal_FisherNcDist(
                    int target,
                    ref double res,
                    ref double xqp,
                    ref double m,
                    ref double n,
                    ref double lambda1
                );

            internal override double BaseDist(double xqp)
            {
                double f = 0.0;
                Lib_FReal_FisherNcDist(BaseDistClass.target,
                                    ref f,
                                    ref xqp,
                                    ref m,
                                    ref n,
                                    ref lambda1);

                return f;
            }

            public FisherFNcDistClass(double _m, double _n, double _lambda1) { m = _m; n = _n; lambda1 = _lambda1; }
        }

        public class BetaNcDistClass : BaseDistContClass
        {
            double a;
            double b;
            double lambda1;

            /// <summary>
            /// Binding is positional, so the fields a and b fill the slots declared as nu and mu.
            /// </summary>
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_FReal_BetaNcDist(
                    int target,
                    ref double res,
                    ref double xqp,
                    ref double nu,
                    ref double mu,
                    ref double lambda1
                );

            internal override double BaseDist(double xqp)
            {
                double f = 0.0;
                Lib_FReal_BetaNcDist(BaseDistClass.target,
                                    ref f,
                                    ref xqp,
                                    ref a,
                                    ref b,
                                    ref lambda1);

                return f;
            }

            public BetaNcDistClass(double _a, double _b, double _lambda1) { a = _a; b = _b; lambda1 = _lambda1; }    
        }

        public class KolmogorovSmirnovDistClass : BaseDistContClass
        {
            double n;

            /// <summary>
            /// The field n is passed into the slot declared as a.
            /// </summary>
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_FReal_KolmogorovSmirnovDist(
                    int target,
                    ref double res,
                    ref double xqp,
                    ref double a
                );

            internal override double BaseDist(double xqp)
            {
                double f = 0.0;
                Lib_FReal_KolmogorovSmirnovDist(BaseDistClass.target,
                                    ref f,
                                    ref xqp,
                                    ref n);

                return f;
            }

            public KolmogorovSmirnovDistClass(double _n) { n = _n; }
        }

        /// <summary>
        /// Two-parameter forwarder. Holtsmark, Landau, MapAiry and Saspoint5 below differ only in
        /// entry point.
        /// </summary>
        public class HoltsmarkDistClass : BaseDistContClass
        {
            double a;
            double b;

            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_FReal_HoltsmarkDist(
                    int target,
                    ref double res,
                    ref double xqp,
                    ref double a,
                    ref double b
                );

            internal override double BaseDist(double xqp)
            {
                double f = 0.0;
                Lib_FReal_HoltsmarkDist(BaseDistClass.target,
                                    ref f,
                                    ref xqp,
                                    ref a,
                                    ref b);

                return f;
            }

            public HoltsmarkDistClass(double _a, double _b) { a = _a; b = _b; }
        }

        /// <summary>
        /// Same shape as HoltsmarkDistClass, with a and b forwarded in order.
        /// </summary>
        public class LandauDistClass : BaseDistContClass
        {
            double a;
            double b;

            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_FReal_LandauDist(
                    int target,
                    ref double res,
                    ref double xqp,
                    ref double a,
                    ref double b
                );

            internal override double BaseDist(double xqp)
            {
                double f = 0.0;
                Lib_FReal_LandauDist(BaseDistClass.target,
                                    ref f,
                                    ref xqp,
                                    ref a,
                                    ref b);

                return f;
            }

            public LandauDistClass(double _a, double _b) { a = _a; b = _b; }
        }

        /// <summary>
        /// Same forwarding pattern, with its own entry point.
        /// </summary>
        public class MapAiryDistClass : BaseDistContClass
        {
            double a;
            double b;

            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_FReal_MapAiryDist(
                    int target,
                    ref double res,
                    ref double xqp,
                    ref double a,
                    ref double b
                );

            internal override double BaseDist(double xqp)
            {
                double f = 0.0;
                Lib_FReal_MapAiryDist(BaseDistClass.target,
                                    ref f,
                                    ref xqp,
                                    ref a,
                                    ref b);

                return f;
            }

            public MapAiryDistClass(double _a, double _b) { a = _a; b = _b; }
        }

        /// <summary>
        /// Same forwarding pattern, with its own entry point.
        /// </summary>
        public class Saspoint5DistClass : BaseDistContClass
        {
            double a;
            double b;

            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_FReal_Saspoint5Dist(
                    int target,
                    ref double res,
                    ref double xqp,
                    ref double a,
                    ref double b
                );

            internal override double BaseDist(double xqp)
            {
                double f = 0.0;
                Lib_FReal_Saspoint5Dist(BaseDistClass.target,
                                    ref f,
                                    ref xqp,
                                    ref a,
                                    ref b);

                return f;
            }

            public Saspoint5DistClass(double _a, double _b) { a = _a; b = _b; }
        }
        /// <summary>
        /// Discrete classes derive from BaseDistDiscreteClass but still pass the argument as a
        /// double, even where it is a count.
        /// </summary>
        public class BernoulliDistClass : BaseDistDiscreteClass
        {
            double p;

            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_FReal_BernoulliDist(
                    int target,
                    ref double res,
                    ref double xqp,
                    ref double p
                );

            internal override double BaseDist(double xqp)
            {
                double f = 0.0;
                Lib_FReal_BernoulliDist(BaseDistClass.target,
                                    ref f,
                                    ref xqp,
                                    ref p);

                return f;
            }

            public BernoulliDistClass(double _p) { p = _p; }
        }

        /// <summary>
        /// Single-parameter discrete forwarder with p.
        /// </summary>
        public class GeometricDistClass : BaseDistDiscreteClass
        {
            double p;

            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_FReal_GeometricDist(
                    int target,
                    ref double res,
                    ref double xqp,
                    ref double p
                );

            internal override double BaseDist(double xqp)
            {
                double f = 0.0;
                Lib_FReal_GeometricDist(BaseDistClass.target,
                                    ref f,
                                    ref xqp,
                                    ref p);

                return f;
            }

            public GeometricDistClass(double _p) { p = _p; }
        }

        /// <summary>
        /// Discrete forwarder whose one parameter is mu.
        /// </summary>
        public class PoissonDistClass : BaseDistDiscreteClass
        {
            double mu;

            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_FReal_PoissonDist(
                    int target,
                    ref double res,
                    ref double xqp,
                    ref double mu
                );

            internal override double BaseDist(double xqp)
            {
                double f = 0.0;
                Lib_FReal_PoissonDist(BaseDistClass.target,
                                    ref f,
                                    ref xqp,
                                    ref mu);

                return f;
            }

            public PoissonDistClass(double _mu) { mu = _mu; }
        }

        /// <summary>
        /// n is held as a double and sent by ref like the continuous parameters.
        /// </summary>
        public class BinomialDistClass : BaseDistDiscreteClass
        {
            double n;
            double p;

            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_FReal_BinomialDist(
                    int target,
                    ref double res,
                    ref double xqp,
                    ref double n,
                    ref double p
                );
            
            internal override double BaseDist(double xqp)
            {
                double f = 0.0;
                Lib_FReal_BinomialDist( BaseDistClass.target,
                                    ref f,
                                    ref xqp,
                                    ref n,
                                    ref p );

                return f;
            }

            public BinomialDistClass(double _n, double _p) { n = _n; p = _p; }
        }

        /// <summary>
        /// Two-parameter discrete forwarder with r and p.
        /// </summary>
        public class NegBinomialDistClass : BaseDistDiscreteClass
        {
            double r;
            double p;

            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_FReal_NegBinomialDist(
                    int target,
                    ref double res,
                    ref double xqp,
                    ref double r,
                    ref double p
                );

            internal override double BaseDist(double xqp)
            {
                double f = 0.0;
                Lib_FReal_NegBinomialDist(BaseDistClass.target,
                                    ref f,
                                    ref xqp,
                                    ref r,
                                    ref p);

                return f;
            }

            public NegBinomialDistClass(double _r, double _p) { r = _r; p = _p; }
        }

        /// <summary>
        /// Unlike the other forwarders, the parameters are internal ulong fields and are passed to
        /// the native side by value, not by ref.
        /// </summary>
        public class HypergeometricDistClass : BaseDistDiscreteClass
        {
            internal ulong r;
            internal ulong n;
            internal ulong NN;

            /// <summary>
            /// The three ulong arguments are marshaled as unsigned 64-bit values in the order r, n,
            /// NN.
            /// </summary>
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_FReal_HypergeometricDist(
                    int target,
                    ref double res,
                    ref double xqp,
                    ulong r,
                    ulong n,
                    ulong NN
                );

            internal override double BaseDist(double xqp)
            {
                double f = 0.0;
                Lib_FReal_HypergeometricDist(BaseDistClass.target,
                                    ref f,
                                    ref xqp,
                                    r,
                                    n,
                                    NN);

                return f;
            }

            public HypergeometricDistClass(ulong _r, ulong _n, ulong _NN) { r = _r; n = _n; NN = _NN; }
        }

        /// <summary>
        /// Runs a fixed-step ODE integration in the native library. The user's system function F1
        /// (t, x, output) and observer F2 (t, x) are wrapped as pointer callbacks, and Integrate
        /// picks the stepper from the code in what_.
        /// </summary>
        internal class SOdeintConst
        {
            /// <summary>
            /// Stepper code: 1 to 5 map to the methods in Integrate, and anything else only prints
            /// a message.
            /// </summary>
            int what_;
            cb1S2V F1_;
            cb1S1V F2_;

            /// <summary>
            /// The native side calls this with raw state and output buffers. The reusable matX and
            /// matY wrappers are pointed at those buffers, so F1_ reads and writes native memory
            /// directly with no copying.
            /// </summary>
            public void funcptr1( IntPtr xPtr, IntPtr fxPtr, ref double t )
            {
                IntPtr temp1_ptr = matX.mpPtr;
                IntPtr temp2_ptr = matY.mpPtr;

                matX.mpPtr = xPtr;
                matY.mpPtr = fxPtr;

                F1_( t, matX, matY );

                // Restoring the saved pointers keeps the wrappers from referring to native buffers
                // once the callback returns.
                matX.mpPtr = temp1_ptr;
                matY.mpPtr = temp2_ptr;
            }

            /// <summary>
            /// Observer callback: same rebinding trick with matX only, since F2_ receives just the
            /// time and the state.
            /// </summary>
            public void funcptr2( IntPtr xPtr, ref double t )
            {
                IntPtr temp1_ptr = matX.mpPtr;

                matX.mpPtr = xPtr;

                F2_( t, matX );

                matX.mpPtr = temp1_ptr;
            }

            /// <summary>
            /// matX and matY serve only as views whose buffer pointer is swapped for each callback.
            /// matInit_ holds the initial state passed to the integrator.
            /// </summary>
            DoubleVec matInit_ = new DoubleVec();
            DoubleVec matX = new DoubleVec();
            DoubleVec matY = new DoubleVec();
            double StartTime_ = 0.0;
            double EndTime_ = 0.0;
            double dt_ = 0.0;

            internal SOdeintConst(int what, cb1S2V F1, cb1S1V F2, DoubleVec matInit, double StartTime, double EndTime, double dt)
            {
                what_ = what;
                StartTime_ = StartTime;
                EndTime_ = EndTime;
                dt_ = dt;
                matInit_ = matInit;
                F1_ = F1;
                F2_ = F2;
            }

            /// <summary>
            /// New delegate objects wrap funcptr1 and funcptr2 on every call, and what_ selects
            /// among RungeKutta4, CashKarp54, Dopri5, Fehlberg78 and AdamsBashforthMoulton.
            /// </summary>
            internal void Integrate()
            {
                switch (what_)
                {
                    case 1:
                        dreal.FReal_Const_RungeKutta4(new cb2Ptr1RefDouble(funcptr1), new cb1Ptr1RefDouble(funcptr2), matInit_, StartTime_, EndTime_, dt_);
                        break;
                    case 2:
                        dreal.FReal_Const_CashKarp54(new cb2Ptr1RefDouble(funcptr1), new cb1Ptr1RefDouble(funcptr2), matInit_, StartTime_, EndTime_, dt_);
                        break;
                    case 3:
                        dreal.FReal_Const_Dopri5(new cb2Ptr1RefDouble(funcptr1), new cb1Ptr1RefDouble(funcptr2), matInit_, StartTime_, EndTime_, dt_);
                        break;
                    case 4:
                        dreal.FReal_Const_Fehlberg78(new cb2Ptr1RefDouble(funcptr1), new cb1Ptr1RefDouble(funcptr2), matInit_, StartTime_, EndTime_, dt_);
                        break;
                    case 5:
                        dreal.FReal_Const_AdamsBashforthMoulton(new cb2Ptr1RefDouble(funcptr1), new cb1Ptr1RefDouble(funcptr2), matInit_, StartTime_, EndTime_, dt_);
                        break;
                    // An unknown code prints "Not found" and returns without integrating or
                    // throwing.
                    default:
                        Console.WriteLine("Not found");
                        break;
                }
            }
        }

        /// <summary>
        /// Same callback bridging as SOdeintConst, but for error-controlled integration. epsabs and
        /// epsrel are also forwarded.
        /// </summary>
        internal class SOdeintAdaptiveDenseOutput
        {
            int what_;
            cb1S2V F1_;
            cb1S1V F2_;

            /// <summary>
            /// Rebinds matX and matY to the native state and output buffers for the duration of
            /// F1_, then restores them.
            /// </summary>
            public void funcptr1(IntPtr xPtr, IntPtr fxPtr, ref double t)
            {
                IntPtr temp1_ptr = matX.mpPtr;
                IntPtr temp2_ptr = matY.mpPtr;

                matX.mpPtr = xPtr;
                matY.mpPtr = fxPtr;

                F1_(t, matX, matY);

                matX.mpPtr = temp1_ptr;
                matY.mpPtr = temp2_ptr;
            }

            /// <summary>
            /// Observer bridge, rebinding only matX around F2_.
            /// </summary>
            public void funcptr2(IntPtr xPtr, ref double t)
            {
                IntPtr temp1_ptr = matX.mpPtr;

                matX.mpPtr = xPtr;

                F2_(t, matX);

                matX.mpPtr = temp1_ptr;
            }

            DoubleVec matInit_ = new DoubleVec();
            DoubleVec matX = new DoubleVec();
            DoubleVec matY = new DoubleVec();
            double StartTime_ = 0.0;
            double EndTime_ = 0.0;
            double dt_ = 0.0;
            /// <summary>
            /// Absolute and relative tolerances, passed unchanged to every stepper in Integrate.
            /// </summary>
            double epsabs_ = 0.0;
            double epsrel_ = 0.0;

            internal SOdeintAdaptiveDenseOutput(int what, cb1S2V F1, cb1S1V F2, DoubleVec matInit, double StartTime, double EndTime, double dt, double epsabs, double epsrel )
            {
                what_ = what;
                StartTime_ = StartTime;
                EndTime_ = EndTime;
                dt_ = dt;
                matInit_ = matInit;
                F1_ = F1;
                F2_ = F2;
                epsabs_ = epsabs;
                epsrel_ = epsrel;
            }

            internal void Integrate()
            {
                // Codes 1 to 4 select adaptive steppers (Dopri5, CashKarp54, Fehlberg78,
                // BulirschStoer), and 5 and 6 select dense-output Dopri5 and BulirschStoer. Any
                // other code prints "Not found".
                switch (what_)
                {
                    case 1:
                        dreal.FReal_Adaptive_RungeKuttaDopri5(new cb2Ptr1RefDouble(funcptr1), new cb1Ptr1RefDouble(funcptr2), matInit_, StartTime_, EndTime_, dt_, epsabs_, epsrel_);
                        break;
                    case 2:
                        dreal.FReal_Adaptive_CashKarp54(new cb2Ptr1RefDouble(funcptr1), new cb1Ptr1RefDouble(funcptr2), matInit_, StartTime_, EndTime_, dt_, epsabs_, epsrel_);
                        break;
                    case 3:
                        dreal.FReal_Adaptive_Fehlberg78(new cb2Ptr1RefDouble(funcptr1), new cb1Ptr1RefDouble(funcptr2), matInit_, StartTime_, EndTime_, dt_, epsabs_, epsrel_);
                        break;
                    case 4:
                        dreal.FReal_Adaptive_BulirschStoer(new cb2Ptr1RefDouble(funcptr1), new cb1Ptr1RefDouble(funcptr2), matInit_, StartTime_, EndTime_, dt_, epsabs_, epsrel_);
                        break;
                    case 5:
                        dreal.FReal_DenseOutput_Dopri5(new cb2Ptr1RefDouble(funcptr1), new cb1Ptr1RefDouble(funcptr2), matInit_, StartTime_, EndTime_, dt_, epsabs_, epsrel_);
                        break;
                    case 6:
                        dreal.FReal_DenseOutput_BulirschStoer(new cb2Ptr1RefDouble(funcptr1), new cb1Ptr1RefDouble(funcptr2), matInit_, StartTime_, EndTime_, dt_, epsabs_, epsrel_);
                        break;
                    default:
                        Console.WriteLine("Not found");
                        break;
                }
            }
        }


        /// <summary>
        /// Solves a nonlinear system through dlib.testHybrj_ext. It bridges two managed matrix
        /// callbacks and supplies the solution, residual and square matrix buffers.
        /// </summary>
        internal class DPowellHybrd
        {
            cb2M F1_;
            cb2M F2_;

            /// <summary>
            /// Bridges F1_: matX1 and matY1 are pointed at the native input and output buffers
            /// during the call, then restored.
            /// </summary>
            public void funcptr1( IntPtr xPtr, IntPtr fxPtr )
            {
                IntPtr temp1_ptr = matX1.mpPtr;
                IntPtr temp2_ptr = matY1.mpPtr;

                matX1.mpPtr = xPtr;
                matY1.mpPtr = fxPtr;

                F1_( matX1, matY1 );

                matX1.mpPtr = temp1_ptr;
                matY1.mpPtr = temp2_ptr;
            }

            /// <summary>
            /// F2_ gets its own wrapper pair, matX2 and matY2, so rebinding for one callback never
            /// moves the other callback's views.
            /// </summary>
            public void funcptr2( IntPtr xPtr, IntPtr fxPtr )
            {
                IntPtr temp1_ptr = matX2.mpPtr;
                IntPtr temp2_ptr = matY2.mpPtr;

                matX2.mpPtr = xPtr;
                matY2.mpPtr = fxPtr;

                F2_( matX2, matY2 );

                matX2.mpPtr = temp1_ptr;
                matY2.mpPtr = temp2_ptr;
            }

            /// <summary>
            /// Four view wrappers whose buffers are swapped for each callback, two per callback.
            /// </summary>
            DoubleMat matX1 = new DoubleMat();
            DoubleMat matY1 = new DoubleMat();
            DoubleMat matX2 = new DoubleMat();
            DoubleMat matY2 = new DoubleMat();

            DoubleMat matInput_ = new DoubleMat();
            DoubleMat matX = new DoubleMat();
            DoubleMat matFvec = new DoubleMat();
            DoubleMat matFjac = new DoubleMat();

            /// <summary>
            /// The row count of matInput sets the problem size. Worked example, 3 rows: matX and
            /// matFvec become 3×1 and matFjac becomes 3×3.
            /// </summary>
            internal DPowellHybrd(cb2M F1, cb2M F2, DoubleMat matInput)
            {
                int dim1 = matInput.rows;

                matX.Resize(dim1, 1);
                matFvec.Resize(dim1, 1);
                matFjac.Resize(dim1, dim1);

                matInput_ = matInput;
                F1_ = F1;
                F2_ = F2;
            }

            /// <summary>
            /// The status returned by the native solve goes to NonlinearStatus.Hybrj, and the
            /// solution is read from matX.
            /// </summary>
            internal DoubleMat Solve()
            {
                NonlinearStatus.Hybrj(dlib.testHybrj_ext(new cbProc2Ptr(funcptr1), new cbProc2Ptr(funcptr2), matX, matFvec, matFjac, matInput_));

                // Returns the instance's own matX, not a copy, so the caller shares that object
                // with any later Solve on this instance.
                return matX;
            }
        } 

        internal partial class DLevenberg
        {
            /// <summary>
            /// The same two-callback bridge as DPowellHybrd, with separate wrapper pairs for F1_
            /// and F2_.
            /// </summary>
            cb2M F1_;
            cb2M F2_;

            /// <summary>
            /// Points matX1 and matY1 at the native buffers while F1_ runs, then restores the saved
            /// pointers.
            /// </summary>
            public void funcptr1(IntPtr xPtr, IntPtr fxPtr)
            {
                IntPtr temp1_ptr = matX1.mpPtr;
                IntPtr temp2_ptr = matY1.mpPtr;

                matX1.mpPtr = xPtr;
                matY1.mpPtr = fxPtr;

                F1_(matX1, matY1);

                matX1.mpPtr = temp1_ptr;
                matY1.mpPtr = temp2_ptr;
            }

            /// <summary>
            /// Bridges F2_ through matX2 and matY2, so it never disturbs the views used by
            /// funcptr1.
            /// </summary>
            public void funcptr2(IntPtr xPtr, IntPtr fxPtr)
            {
                IntPtr temp1_ptr = matX2.mpPtr;
                IntPtr temp2_ptr = matY2.mpPtr;

                matX2.mpPtr = xPtr;
                matY2.mpPtr = fxPtr;

                F2_(matX2, matY2);

                matX2.mpPtr = temp1_ptr;
                matY2.mpPtr = temp2_ptr;
            }

        }
    }
}
