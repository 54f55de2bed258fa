/*
 * Continuous distribution classes answer every query through one BaseDist override, and the
 * integer target code picks the query. In the managed switches, 1 is pdf, 2 cdf, 3 sf, 4 hazard, 5
 * cumulative hazard, 6 quantile, 7 inverse survival, 8–15 mean through excess kurtosis, and 16–19
 * support and range bounds. Most classes only store their constructor parameters and forward
 * target, the argument and those parameters by reference to a native export, which writes the
 * answer into res. Kumaraswamy, Levy, Moyal, Chi and Maxwell compute in managed code instead. They
 * first prepare density and survival values only for the codes that use them, then switch on
 * target. Because target is read when BaseDist runs, the caller must set it first, and nested
 * distribution calls can overwrite it.
 */
using System;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Numerics;

namespace FixedPrecNet
{
    public partial class sreal
    {
        /// <summary>
        /// Native-backed: BaseDist forwards the current target code, the argument and both fields
        /// to Lib_SReal_ArcsineDist, and the class adds no computation of its own.
        /// </summary>
        public class ArcsineDistClass : BaseDistContClass
        {
            private float a, b;
            /// <summary>
            /// DllImport sets no EntryPoint, so the extern method name itself must match the native
            /// export exactly.
            /// </summary>
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]	// Lib
            internal extern static void Lib_SReal_ArcsineDist(int target, ref float res, ref float xqp, ref float a, ref float b);
            internal override Single BaseDist(Single xqp)
            {
                // res starts at 0 and is passed by reference so the native function can write into
                // it; if the call leaves it untouched, 0 is what comes back.
                float res = 0;
                // Fields passed with ref hand the native side their addresses, as the extern
                // signature demands, rather than value arguments.
                Lib_SReal_ArcsineDist(target, ref res, ref xqp, ref a, ref b);
                return res;
            }
            /// <summary>
            /// No range check happens here; whatever values arrive are handed unchanged to every
            /// later native call.
            /// </summary>
            public ArcsineDistClass(float _a, float _b)
            {
                a = _a;
                b = _b;
            }
        }
        /// <summary>
        /// Classes below without their own formulas follow the same pattern: one extern per class,
        /// with the fields forwarded by reference in constructor order after target, res and the
        /// argument.
        /// </summary>
        public class CauchyDistClass : BaseDistContClass
        {
            private float a, b;
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]	// Lib
            internal extern static void Lib_SReal_CauchyDist(int target, ref float res, ref float xqp, ref float a, ref float b);
            internal override Single BaseDist(Single xqp)
            {
                float res = 0;
                Lib_SReal_CauchyDist(target, ref res, ref xqp, ref a, ref b);
                return res;
            }
            public CauchyDistClass(float _a, float _b)
            {
                a = _a;
                b = _b;
            }
        }
        public class ExponentialDistClass : BaseDistContClass
        {
            private float lambda1;
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]	// Lib
            internal extern static void Lib_SReal_ExponentialDist(int target, ref float res, ref float xqp, ref float lambda1);
            internal override Single BaseDist(Single xqp)
            {
                float res = 0;
                Lib_SReal_ExponentialDist(target, ref res, ref xqp, ref lambda1);
                return res;
            }
            public ExponentialDistClass(float _lambda1)
            {
                lambda1 = _lambda1;
            }
        }
        public class GumbelDistClass : BaseDistContClass
        {
            private float a, b;
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]	// Lib
            internal extern static void Lib_SReal_GumbelDist(int target, ref float res, ref float xqp, ref float a, ref float b);
            internal override Single BaseDist(Single xqp)
            {
                float res = 0;
                Lib_SReal_GumbelDist(target, ref res, ref xqp, ref a, ref b);
                return res;
            }
            public GumbelDistClass(float _a, float _b)
            {
                a = _a;
                b = _b;
            }
        }
        public class HyperexponentialDistClass : BaseDistContClass
        {
            /// <summary>
            /// Both vectors start as fresh default instances and are replaced by the constructor;
            /// BaseDist passes only their mpPtr pointers, with no element count alongside them.
            /// </summary>
            SingleVec matProb_ = new SingleVec();
            SingleVec matRate_ = new SingleVec();
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]	// Lib
            internal extern static void Lib_SReal_HyperexponentialDist(int target, ref float res, ref float xqp, IntPtr Prob, IntPtr Rate);
            internal override Single BaseDist(Single xqp)
            {
                float res = 0;
                // Whatever mpPtr reports at the moment of each call is what the native function
                // receives for the weights and rates.
                Lib_SReal_HyperexponentialDist(target, ref res, ref xqp, matProb_.mpPtr, matRate_.mpPtr);
                return res;
            }
            public HyperexponentialDistClass(SingleVec Prob, SingleVec Rate)
            {
                matProb_ = Prob;
                matRate_ = Rate;
            }
        }
        /// <summary>
        /// Computed in managed code from closed forms: a and b are the two exponents in the density
        /// a·b·x^(a−1)·(1−x^a)^(b−1) on [0,1].
        /// </summary>
        public class KumaraswamyDistClass : BaseDistContClass
        {
            private float a, b;
            internal override Single BaseDist(Single xqp)
            {
                // Both locals default to t(0) so codes that skip the preparation blocks still have
                // initialised values; cdf actually holds the survival value.
                Single f = t(0), cdf = t(0);
                // The density is needed for pdf (1) and for hazard (4), which divides it by the
                // survival value.
                if (target == 1 || target == 4)
                {
                    // pdf
                    f = a * b * pow(xqp, a - 1) * pow(-powm1(xqp, a), b - 1);
                }
                // The survival value (1 − x^a)^b feeds sf (3), hazard (4) and cumulative hazard
                // (5); the negated powm1 term forms 1 − x^a.
                if (target == 3 || target == 4 || target == 5)
                {
                    // sf
                    cdf = pow(-powm1(xqp, a), b);
                }
                Single m1 = t(0), m2 = t(0), m3 = t(0), m4 = t(0), v = t(0);
                // Moments are built only for codes 8–15, since they cost four beta-function
                // evaluations that the other codes never use.
                if (target >= 8 && target <= 15)
                {
                    // raw moments E[X^j] and the variance
                    m1 = b * beta(1 + 1 / a, b); m2 = b * beta(1 + 2 / a, b); m3 = b * beta(1 + 3 / a, b); m4 = b * beta(1 + 4 / a, b);
                    // Example: a = b = 1 is the uniform case, m1 = B(2,1) = 1/2, m2 = B(3,1) =
                    // 1/3, so v = 1/3 − 1/4 = 1/12.
                    v = m2 - m1 * m1;
                }
                switch (target)
                {
                    case 1:	// pdf
                        return f;
                    case 2:	// cdf
                        // The CDF 1 − (1 − x^a)^b is written as the negated powm1 of the survival
                        // base raised to b.
                        return -powm1(-powm1(xqp, a), b);
                    case 3:	// sf
                        return cdf;
                    case 4:	// hf
                        // At xqp = 1 the survival value is 0, so this hazard divides by zero.
                        return f / cdf;
                    case 5:	// chf
                        return -log(cdf);
                    case 6:	// qtf
                        // The quantile for probability p solves the CDF: x = (1 − (1 −
                        // p)^(1/b))^(1/a), formed here through pow1pm1 on −p.
                        return pow(-pow1pm1(-xqp, 1 / b), 1 / a);
                    case 7:	// isf
                        // Solving (1 − x^a)^b = p gives x = (1 − p^(1/b))^(1/a); with a = b = 1
                        // and p = 0.25 the result is 0.75.
                        return pow(-powm1(xqp, 1 / b), 1 / a);
                    case 8:	// mean
                        return m1;
                    case 9:	// median
                        // The median is the inverse survival at 1/2, namely (1 − 2^(−1/b))^(1/a).
                        return pow(-powm1(2, -1 / b), 1 / a);
                    case 10:	// mode
                        // The mode ((a−1)/(ab−1))^(1/a) is returned only when both exponents are
                        // at least 1, and NaN otherwise; a = b = 2 gives (1/3)^(1/2) ≈ 0.577.
                        return (a >= 1 && b >= 1) ? pow((a - 1) / (a * b - 1), 1 / a) : nan;
                    case 11:	// variance
                        return v;
                    case 12:	// stdev
                        return sqrt(v);
                    case 13:	// skewness
                        // The third central moment m3 − 3·m1·m2 + 2·m1³ becomes m3 − 3·m1·v − m1³
                        // after substituting m2 = v + m1², then is divided by v^1.5.
                        return (m3 - 3 * m1 * v - m1 * m1 * m1) / pow(v, 1.5f);
                    case 14:	// kurtosis
                        // The fourth central moment m4 − 4m1m3 + 6m1²m2 − 3m1⁴ over v²; the
                        // uniform case gives (1/80)/(1/144) = 1.8.
                        return (m4 - 4 * m1 * m3 + 6 * m1 * m1 * m2 - 3 * m1 * m1 * m1 * m1) / (v * v);
                    case 15:	// kurtosis_excess
                        // Reuses kurtosis() instead of repeating the moment algebra.
                        return kurtosis() - 3;
                    // Support and range are both the closed unit interval.
                    case 16:	// support lower
                        return 0;
                    case 17:	// support upper
                        return 1;
                    case 18:	// range lower
                        return 0;
                    case 19:	// range upper
                        return 1;
                    // Unrecognised target codes yield t(0) rather than an error.
                    default:
                        return t(0);
                }
            }
            public KumaraswamyDistClass(float _a, float _b)
            {
                a = _a;
                b = _b;
            }
        }
        public class LaplaceDistClass : BaseDistContClass
        {
            private float a, b;
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]	// Lib
            internal extern static void Lib_SReal_LaplaceDist(int target, ref float res, ref float xqp, ref float a, ref float b);
            internal override Single BaseDist(Single xqp)
            {
                float res = 0;
                Lib_SReal_LaplaceDist(target, ref res, ref xqp, ref a, ref b);
                return res;
            }
            public LaplaceDistClass(float _a, float _b)
            {
                a = _a;
                b = _b;
            }
        }
        public class LogisticDistClass : BaseDistContClass
        {
            private float a, b;
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]	// Lib
            internal extern static void Lib_SReal_LogisticDist(int target, ref float res, ref float xqp, ref float loc, ref float scale);
            internal override Single BaseDist(Single xqp)
            {
                float res = 0;
                Lib_SReal_LogisticDist(target, ref res, ref xqp, ref a, ref b);
                return res;
            }
            public LogisticDistClass(float _a, float _b)
            {
                a = _a;
                b = _b;
            }
        }
        public class ParetoDistClass : BaseDistContClass
        {
            private float k;
            private float a;
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]	// Lib
            internal extern static void Lib_SReal_ParetoDist(int target, ref float res, ref float xqp, ref float k, ref float a);
            internal override Single BaseDist(Single xqp)
            {
                float res = 0;
                // k goes before a, matching the order of the export's parameters.
                Lib_SReal_ParetoDist(target, ref res, ref xqp, ref k, ref a);
                return res;
            }
            public ParetoDistClass(float _k, float _a)
            {
                k = _k;
                a = _a;
            }
        }
        public class RayleighDistClass : BaseDistContClass
        {
            private float b;
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]	// Lib
            internal extern static void Lib_SReal_RayleighDist(int target, ref float res, ref float xqp, ref float b);
            internal override Single BaseDist(Single xqp)
            {
                float res = 0;
                Lib_SReal_RayleighDist(target, ref res, ref xqp, ref b);
                return res;
            }
            public RayleighDistClass(float _b)
            {
                b = _b;
            }
        }
        public class TriangularDistClass : BaseDistContClass
        {
            private float a, m, b;
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]	// Lib
            internal extern static void Lib_SReal_TriangularDist(int target, ref float res, ref float xqp, ref float a, ref float m, ref float b);
            internal override Single BaseDist(Single xqp)
            {
                float res = 0;
                // The three values are forwarded in the order a, m, b, and nothing here checks how
                // they relate to each other.
                Lib_SReal_TriangularDist(target, ref res, ref xqp, ref a, ref m, ref b);
                return res;
            }
            public TriangularDistClass(float _a, float _m, float _b)
            {
                a = _a;
                m = _m;
                b = _b;
            }
        }
        public class UniformDistClass : BaseDistContClass
        {
            private float a, b;
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]	// Lib
            internal extern static void Lib_SReal_UniformDist(int target, ref float res, ref float xqp, ref float a, ref float b);
            internal override Single BaseDist(Single xqp)
            {
                float res = 0;
                Lib_SReal_UniformDist(target, ref res, ref xqp, ref a, ref b);
                return res;
            }
            public UniformDistClass(float _a, float _b)
            {
                a = _a;
                b = _b;
            }
        }
        public class WeibullDistClass : BaseDistContClass
        {
            private float a, b;
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]	// Lib
            internal extern static void Lib_SReal_WeibullDist(int target, ref float res, ref float xqp, ref float a, ref float b);
            internal override Single BaseDist(Single xqp)
            {
                float res = 0;
                Lib_SReal_WeibullDist(target, ref res, ref xqp, ref a, ref b);
                return res;
            }
            public WeibullDistClass(float _a, float _b)
            {
                a = _a;
                b = _b;
            }
        }
        /// <summary>
        /// Managed closed forms for a distribution shifted by a and scaled by b, meaningful for xqp
        /// &gt; a; the density is sqrt(b/(2π))·exp(−b/(2(x−a)))/(x−a)^1.5.
        /// </summary>
        public class LevyDistClass : BaseDistContClass
        {
            private float a, b;
            internal override Single BaseDist(Single xqp)
            {
                Single f = t(0), cdf = t(0);
                if (target == 1 || target == 4)
                {
                    // pdf
                    Single factor = sqrt(b / (2 * pi));
                    Single expon = exp(-b / (2 * (xqp - a)));
                    Single denom = pow(xqp - a, 1.5);
                    f = factor * expon / denom;
                }
                // Survival is erf of sqrt(b/(2(x−a))) and the CDF is its erfc complement, so they
                // sum to 1; at x − a = b/2 the argument is 1, giving sf ≈ 0.843 and cdf ≈ 0.157.
                if (target == 3 || target == 4 || target == 5)
                {
                    // sf
                    cdf = erf(sqrt(b / (2 * (xqp - a))));
                }
                switch (target)
                {
                    case 1:	// pdf
                        return f;
                    case 2:	// cdf
                        {
                            return erfc(sqrt(b / (2 * (xqp - a))));
                        }
                    case 3:	// sf
                        return cdf;
                    case 4:	// hf
                        return f / cdf;
                    case 5:	// chf
                        return -log(cdf);
                    case 6:	// qtf
                        {
                            // Inverting erfc(sqrt(b/(2(x−a)))) = p gives x = a +
                            // b/(2·erfc_inv(p)²), which the squaring and division below assemble.
                            Single erfcInv = erfc_inv(xqp);
                            erfcInv = 2 * erfcInv * erfcInv;
                            return a + b / erfcInv;
                        }
                    case 7:	// isf
                        {
                            // The same inversion against the survival function uses erf_inv.
                            Single erfInv = erf_inv(xqp);
                            erfInv = 2 * erfInv * erfInv;
                            return a + b / erfInv;
                        }
                    // Mean, variance and stdev diverge for this distribution, so inf is returned;
                    // the shape moments are reported as nan.
                    case 8:	// mean
                        return inf;
                    case 9:	// median
                        // The closed-form quantile at 1/2: erfc_inv(0.5) ≈ 0.477, so for a = 0, b
                        // = 1 the median is about 2.20.
                        return a + b / (2 * pow(erfc_inv(0.5f), 2));
                    case 10:	// mode
                        // For a = 0, b = 1 the mode is 1/3.
                        return a + b / 3;
                    case 11:	// variance
                        return inf;
                    case 12:	// stdev
                        return inf;
                    case 13:	// skewness
                        return nan;
                    case 14:	// kurtosis
                        return nan;
                    case 15:	// kurtosis_excess
                        return nan;
                    case 16:	// support lower
                        return a;
                    // The support is unbounded above, so the upper bounds are reported as
                    // maxvalue().
                    case 17:	// support upper
                        return maxvalue();
                    case 18:	// range lower
                        return a;
                    case 19:	// range upper
                        return maxvalue();
                    default:
                        return t(0);
                }
            }

            public LevyDistClass(float _a, float _b)
            {
                a = _a;
                b = _b;
            }
        }
        public class LognormalDistClass : BaseDistContClass
        {
            private float a, b;
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]	// Lib
            internal extern static void Lib_SReal_LognormalDist(int target, ref float res, ref float xqp, ref float a, ref float b);
            internal override Single BaseDist(Single xqp)
            {
                float res = 0;
                Lib_SReal_LognormalDist(target, ref res, ref xqp, ref a, ref b);
                return res;
            }
            public LognormalDistClass(float _a, float _b)
            {
                a = _a;
                b = _b;
            }
        }
        /// <summary>
        /// Managed closed forms for a distribution located at a with scale b; the density is
        /// exp(−(x−a)/(2b) − ½·exp(−(x−a)/b))/(b·sqrt(2π)).
        /// </summary>
        public class MoyalDistClass : BaseDistContClass
        {
            private float a, b;
            internal override Single BaseDist(Single xqp)
            {
                Single f = t(0), cdf = t(0);
                if (target == 1 || target == 4)
                {
                    // pdf
                    Single part1 = (xqp - a) / (2 * b);
                    Single part2 = t("0.5") * exp(-(xqp - a) / b);
                    Single normFactor = b * sqrt(2 * pi);
                    f = exp(-part1 - part2) / normFactor;
                }
                // Survival is erf(exp(−(x−a)/(2b))/√2) and the CDF its erfc complement; at x = a
                // the argument is 1/√2, so cdf ≈ 0.317.
                if (target == 3 || target == 4 || target == 5)
                {
                    // sf
                    cdf = erf(exp(-(xqp - a) / (2 * b)) / sqrt(2));
                }
                switch (target)
                {
                    case 1:	// pdf
                        return f;
                    case 2:	// cdf
                        {
                            return erfc(exp(-(xqp - a) / (2 * b)) / sqrt(2));
                        }
                    case 3:	// sf
                        return cdf;
                    case 4:	// hf
                        return f / cdf;
                    case 5:	// chf
                        return -log(cdf);
                    case 6:	// qtf
                        {
                            // Solving that CDF for x: doubling the squared erfc_inv(p) recovers
                            // exp(−(x−a)/b), so x = a − b·log(2·erfc_inv(p)²).
                            Single erfcInv = erfc_inv(xqp);
                            erfcInv = 2 * erfcInv * erfcInv;
                            return a - b * log(erfcInv);
                        }
                    case 7:	// isf
                        {
                            // The inverse survival mirrors the quantile, with erf_inv in place of
                            // erfc_inv.
                            Single erfInv = erf_inv(xqp);
                            erfInv = 2 * erfInv * erfInv;
                            return a - b * log(erfInv);
                        }
                    case 8:	// mean
                        // Mean a + b(γ + ln 2) from egamma and ln2; for a = 0, b = 1 it is about
                        // 1.270.
                        return a + b * (egamma + ln2);
                    case 9:	// median
                        // No separate median formula is kept; it is taken from qtf(0.5f).
                        return qtf(0.5f);
                    case 10:	// mode
                        return a;
                    case 11:	// variance
                        // The variance π²b²/2 is about 4.935 when b = 1, and stdev takes its root
                        // through variance().
                        return pi * pi * b * b / 2;
                    case 12:	// stdev
                        return sqrt(variance());
                    case 13:	// skewness
                        // Skewness, kurtosis 7 and excess 4 do not depend on a or b; the skewness
                        // constant is about 1.535.
                        return 28 * sqrt(2) * zeta(3) / pow(pi, 3);
                    case 14:	// kurtosis
                        return 7;
                    case 15:	// kurtosis_excess
                        return 4;
                    case 16:	// support lower
                        // Support and range run in both directions, reported as ±maxvalue().
                        return -maxvalue();
                    case 17:	// support upper
                        return maxvalue();
                    case 18:	// range lower
                        return -maxvalue();
                    case 19:	// range upper
                        return maxvalue();
                    default:
                        return t(0);
                }
            }
            public MoyalDistClass(float _a, float _b)
            {
                a = _a;
                b = _b;
            }
        }
        public class NormalDistClass : BaseDistContClass
        {
            private float mu, sigma;
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]	// Lib
            internal extern static void Lib_SReal_NormalDist(int target, ref float res, ref float xqp, ref float mu, ref float sigma);
            internal override Single BaseDist(Single xqp)
            {
                float res = 0;
                Lib_SReal_NormalDist(target, ref res, ref xqp, ref mu, ref sigma);
                return res;
            }
            public NormalDistClass(float _mu, float _sigma)
            {
                mu = _mu;
                sigma = _sigma;
            }
        }
        public class SkewNormalDistClass : BaseDistContClass
        {
            private float a, b, c;
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]	// Lib
            internal extern static void Lib_SReal_SkewNormalDist(int target, ref float res, ref float xqp, ref float a, ref float b, ref float c);
            internal override Single BaseDist(Single xqp)
            {
                float res = 0;
                Lib_SReal_SkewNormalDist(target, ref res, ref xqp, ref a, ref b, ref c);
                return res;
            }
            public SkewNormalDistClass(float _a, float _b, float _c)
            {
                a = _a;
                b = _b;
                c = _c;
            }
        }
        public class WaldDistClass : BaseDistContClass
        {
            private float mu, b;
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]	// Lib
            internal extern static void Lib_SReal_WaldDist(int target, ref float res, ref float xqp, ref float mu, ref float b);
            internal override Single BaseDist(Single xqp)
            {
                float res = 0;
                Lib_SReal_WaldDist(target, ref res, ref xqp, ref mu, ref b);
                return res;
            }
            public WaldDistClass(float _mu, float _b)
            {
                mu = _mu;
                b = _b;
            }
        }
        /// <summary>
        /// Managed: probabilities come from the chi-squared distribution of the squared argument
        /// through dist_chi2(n), and moments come in closed form.
        /// </summary>
        public class ChiDistClass : BaseDistContClass
        {
            private float n;
            internal override Single BaseDist(Single xqp)
            {
                // Without this copy, the checks and switch below would see the code left behind by
                // the last nested call instead of the caller's request.
                int target = BaseDistClass.target;   // the inner dist_chi2 calls reset the shared target
                Single f = t(0), cdf = t(0);
                if (target == 1 || target == 4) // pdf
                {
                    // The change of variable y = x² gives density 2x·f_chi2(x²).
                    f = 2 * xqp * dist_chi2(n).pdf(xqp * xqp);
                }
                if (target == 3 || target == 4 || target == 5)    // sf
                {
                    // Survival and CDF of x equal those of the chi-squared at x², because squaring
                    // is increasing for x ≥ 0.
                    cdf = dist_chi2(n).sf(xqp * xqp);
                }
                Single m1 = t(0), m2 = t(0), m3 = t(0), m4 = t(0), v = t(0);
                if (target >= 8 && target <= 15)
                {
                    // raw moments E[X^j] and the variance
                    m1 = sqrt(2) * gamma_ratio((n + 1) / 2, n / 2); m2 = n; m3 = (n + 1) * m1; m4 = n * (n + 2);
                    // E[X] = √2·Γ((n+1)/2)/Γ(n/2), E[X²] = n, E[X³] = (n+1)·E[X], E[X⁴] = n(n+2);
                    // n = 1 gives m1 = √(2/π) ≈ 0.798 and v = 1 − 2/π ≈ 0.363.
                    v = m2 - m1 * m1;
                }
                switch (target)
                {
                    case 1:	// pdf
                        return f;
                    case 2:	// cdf
                        return dist_chi2(n).cdf(xqp * xqp);
                    case 3:	// sf
                        return cdf;
                    case 4:	// hf
                        return f / cdf;
                    case 5:	// chf
                        return -log(cdf);
                    // Quantile and inverse survival take square roots of the chi-squared
                    // counterparts through the same monotone mapping.
                    case 6:	// qtf
                        return sqrt(dist_chi2(n).qtf(xqp));
                    case 7:	// isf
                        return sqrt(dist_chi2(n).isf(xqp));
                    case 8:	// mean
                        return m1;
                    case 9:	// median
                        return qtf(0.5f);
                    case 10:	// mode
                        // Mode √(n − 1), e.g. √2 ≈ 1.414 for n = 3.
                        return sqrt(n - 1);
                    case 11:	// variance
                        return v;
                    case 12:	// stdev
                        return sqrt(v);
                    case 13:	// skewness
                        return (m3 - 3 * m1 * v - m1 * m1 * m1) / pow(v, 1.5f);
                    case 14:	// kurtosis
                        return (m4 - 4 * m1 * m3 + 6 * m1 * m1 * m2 - 3 * m1 * m1 * m1 * m1) / (v * v);
                    case 15:	// kurtosis_excess
                        return kurtosis() - 3;
                    case 16:	// support lower
                        return 0;
                    case 17:	// support upper
                        return maxvalue();
                    case 18:	// range lower
                        return 0;
                    case 19:	// range upper
                        return maxvalue();
                    default:
                        return t(0);
                }
            }
            public ChiDistClass(float _n)
            {
                n = _n;
            }
        }
        public class Chi2DistClass : BaseDistContClass
        {
            private float n;
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]	// Lib
            internal extern static void Lib_SReal_Chi2Dist(int target, ref float res, ref float xqp, ref float n);
            internal override Single BaseDist(Single xqp)
            {
                float res = 0;
                Lib_SReal_Chi2Dist(target, ref res, ref xqp, ref n);
                return res;
            }
            public Chi2DistClass(float _n)
            {
                n = _n;
            }
        }
        public class GammaDistClass : BaseDistContClass
        {
            private float a, b;
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]	// Lib
            internal extern static void Lib_SReal_GammaDist(int target, ref float res, ref float xqp, ref float a, ref float b);
            internal override Single BaseDist(Single xqp)
            {
                float res = 0;
                Lib_SReal_GammaDist(target, ref res, ref xqp, ref a, ref b);
                return res;
            }
            public GammaDistClass(float _a, float _b)
            {
                a = _a;
                b = _b;
            }
        }
        public class InverseChi2DistClass : BaseDistContClass
        {
            private float a, b;
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]	// Lib
            internal extern static void Lib_SReal_InverseChi2Dist(int target, ref float res, ref float xqp, ref float a, ref float b);
            internal override Single BaseDist(Single xqp)
            {
                float res = 0;
                Lib_SReal_InverseChi2Dist(target, ref res, ref xqp, ref a, ref b);
                return res;
            }
            public InverseChi2DistClass(float _a, float _b)
            {
                a = _a;
                b = _b;
            }
        }
        public class InverseGammaDistClass : BaseDistContClass
        {
            private float a, b;
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]	// Lib
            internal extern static void Lib_SReal_InverseGammaDist(int target, ref float res, ref float xqp, ref float a, ref float b);
            internal override Single BaseDist(Single xqp)
            {
                float res = 0;
                Lib_SReal_InverseGammaDist(target, ref res, ref xqp, ref a, ref b);
                return res;
            }
            public InverseGammaDistClass(float _a, float _b)
            {
                a = _a;
                b = _b;
            }
        }
        /// <summary>
        /// Managed closed forms with scale b: the density is sqrt(2/π)·x²·exp(−x²/(2b²))/b³ for x ≥
        /// 0.
        /// </summary>
        public class MaxwellDistClass : BaseDistContClass
        {
            private float b;
            internal override Single BaseDist(Single xqp)
            {
                Single f = t(0), cdf = t(0);
                if (target == 1 || target == 4)
                {
                    // pdf
                    Single factor = sqrt(2 / pi);
                    Single term = xqp * xqp / (b * b * b);
                    Single expTerm = exp(-(xqp * xqp) / (2 * b * b));
                    f = factor * term * expTerm;
                }
                // Survival and CDF are the regularised incomplete gamma Q and P at shape 3/2 and
                // x²/(2b²), so they sum to 1.
                if (target == 3 || target == 4 || target == 5)
                {
                    // sf
                    cdf = gamma_q(t(1.5), xqp * xqp / (2 * b * b));
                }
                switch (target)
                {
                    case 1:	// pdf
                        return f;
                    case 2:	// cdf
                        {
                            return gamma_p(t(1.5), xqp * xqp / (2 * b * b));
                        }
                    case 3:	// sf
                        return cdf;
                    case 4:	// hf
                        return f / cdf;
                    case 5:	// chf
                        return -log(cdf);
                    // Inverting P gives x²/(2b²) = gamma_p_inv(1.5, p), so x =
                    // b·√(2·gamma_p_inv(1.5, p)); isf does the same with Q.
                    case 6:	// qtf
                        {
                            return b * sqrt(2 * gamma_p_inv(t(1.5), xqp));
                        }
                    case 7:	// isf
                        {
                            return b * sqrt(2 * gamma_q_inv(t(1.5), xqp));
                        }
                    // Mean 2b√(2/π) ≈ 1.596 for b = 1; mode b√2 ≈ 1.414 and variance b²(3π−8)/π ≈
                    // 0.453 for the same b.
                    case 8:	// mean
                        return 2 * b * sqrt(2 / pi);
                    case 9:	// median
                        return qtf(0.5f);
                    case 10:	// mode
                        return b * sqrt(2);
                    case 11:	// variance
                        return b * b * (3 * pi - 8) / pi;
                    case 12:	// stdev
                        return sqrt(variance());
                    // Skewness ≈ 0.486 and excess ≈ 0.108 are constants; here kurtosis is derived
                    // from the excess, the reverse of the Kumaraswamy and chi classes.
                    case 13:	// skewness
                        return 2 * sqrt(2) * (16 - 5 * pi) / pow(3 * pi - 8, 1.5f);
                    case 14:	// kurtosis
                        return kurtosis_excess() + 3;
                    case 15:	// kurtosis_excess
                        return 4 * (-96 + 40 * pi - 3 * pi * pi) / ((3 * pi - 8) * (3 * pi - 8));
                    case 16:	// support lower
                        return 0;
                    case 17:	// support upper
                        return maxvalue();
                    case 18:	// range lower
                        return 0;
                    case 19:	// range upper
                        return maxvalue();
                    default:
                        return t(0);
                }
            }
            public MaxwellDistClass(float _b)
            {
                b = _b;
            }
        }
        public partial class NakagamiDistClass : BaseDistContClass
        {
            /// <summary>
            /// Declared without initialisers, so both fields hold 0 until something assigns them.
            /// </summary>
            private float m, w;
        }
    }
}
