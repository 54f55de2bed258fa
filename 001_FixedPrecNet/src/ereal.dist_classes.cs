/*
 * Wraps a set of probability distributions, each a nested class of ereal that stores its
 * parameters at construction and answers queries through an override of BaseDist. The public entry
 * points pdf and pmf store a query code in the shared target field and then call BaseDist with x
 * converted to Extended; BaseDist reads target to choose which quantity to return. Most families
 * pass target, a fresh result and their parameters to a native routine in FixedPrecGCC64K8.dll,
 * which writes the answer into the result's storage. The Kumaraswamy, Levy and Moyal families
 * compute each code they handle in managed code from closed forms, using a switch over target.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters.Binary;


using System.Numerics;

namespace FixedPrecNet
{
    public partial class ereal
    {
        public partial class BaseDistClass
        {
        }

        /// <summary>
        /// Base for continuous families. pdf sets target to 1 before calling BaseDist, so each
        /// subclass's BaseDist must treat code 1 as the density at x.
        /// </summary>
        public class BaseDistContClass : BaseDistClass
        {
            /// <summary>
            /// Marks the family as continuous; the discrete base below returns false.
            /// </summary>
            public bool IsContinuous()
            {
                return true;
            }

            // 返す確率密度関数 ************
            public Extended pdf(Extended x) { target = 1; return BaseDist(x); }
            /// <summary>
            /// Accepts any argument that t can convert. t(x) turns it into an Extended before the
            /// same code-1 evaluation, while an Extended argument binds to the overload above.
            /// </summary>
            public Extended pdf(dynamic x) { target = 1; return BaseDist(t(x)); }

        }

        /// <summary>
        /// Discrete counterpart. pmf also sends code 1 to BaseDist, so for a discrete family code 1
        /// means the probability mass at x.
        /// </summary>
        public class BaseDistDiscreteClass : BaseDistClass
        {
            public bool IsContinuous()
            {
                return false;
            }

            // 返す確率質量関数 ************
            public Extended pmf(Extended x) { target = 1; return BaseDist(x); }
            /// <summary>
            /// Same conversion through t as the continuous pdf overload.
            /// </summary>
            public Extended pmf(dynamic x) { target = 1; return BaseDist(t(x)); }
        }

        /// <summary>
        /// Arcsine family with parameters a and b; all evaluation happens in the native routine.
        /// </summary>
        public class ArcsineDistClass : BaseDistContClass
        {

            /// <summary>
            /// Native entry point. target selects the quantity, res receives the result, and xqp, a
            /// and b are passed through their mpPtr handles.
            /// </summary>
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            extern internal static void Lib_XReal_ArcsineDist(int target, IntPtr res, IntPtr xqp, IntPtr a, IntPtr b);

            private Extended a, b;

            internal override Extended BaseDist(Extended xqp)
            {
                Extended res = new Extended();

                // res is created before the call because the native routine returns void and
                // writes into the storage behind res.mpPtr.
                Lib_XReal_ArcsineDist(target, res.mpPtr, xqp.mpPtr, a.mpPtr, b.mpPtr);

                return res;
            }

            public ArcsineDistClass(Extended _a, Extended _b)
            {
                a = _a;
                b = _b;
            }
        }

        /// <summary>
        /// Cauchy family with parameters a and b, evaluated natively in the same way as the arcsine
        /// class.
        /// </summary>
        public class CauchyDistClass : BaseDistContClass
        {
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            extern internal static void Lib_XReal_CauchyDist(int target, IntPtr res, IntPtr xqp, IntPtr a, IntPtr b);

            private Extended a, b;

            internal override Extended BaseDist(Extended xqp)
            {
                Extended res = new Extended();

                Lib_XReal_CauchyDist(target, res.mpPtr, xqp.mpPtr, a.mpPtr, b.mpPtr);

                return res;
            }

            public CauchyDistClass(Extended _a, Extended _b)
            {
                a = _a;
                b = _b;
            }
        }

        /// <summary>
        /// Exponential family with the single parameter lambda1.
        /// </summary>
        public class ExponentialDistClass : BaseDistContClass
        {
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            extern internal static void Lib_XReal_ExponentialDist(int target, IntPtr res, IntPtr xqp, IntPtr lambda1);

            private Extended lambda1;

            internal override Extended BaseDist(Extended xqp)
            {
                Extended res = new Extended();

                Lib_XReal_ExponentialDist(target, res.mpPtr, xqp.mpPtr, lambda1.mpPtr);

                return res;
            }

            public ExponentialDistClass(Extended _lambda1)
            {
                lambda1 = _lambda1;
            }
        }

        /// <summary>
        /// Gumbel family with parameters a and b, evaluated natively.
        /// </summary>
        public class GumbelDistClass : BaseDistContClass
        {
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            extern internal static void Lib_XReal_GumbelDist(int target, IntPtr res, IntPtr xqp, IntPtr a, IntPtr b);

            private Extended a, b;

            internal override Extended BaseDist(Extended xqp)
            {
                Extended res = new Extended();

                Lib_XReal_GumbelDist(target, res.mpPtr, xqp.mpPtr, a.mpPtr, b.mpPtr);

                return res;
            }

            public GumbelDistClass(Extended _a, Extended _b)
            {
                a = _a;
                b = _b;
            }
        }

        /// <summary>
        /// Hyperexponential family described by two vectors, Prob and Rate, which are passed to the
        /// native routine as whole vectors through their mpPtr handles.
        /// </summary>
        public class HyperexponentialDistClass : BaseDistContClass
        {
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            extern internal static void Lib_XReal_HyperexponentialDist(int target, IntPtr res, IntPtr xqp, IntPtr Prob, IntPtr Rate);

            ExtendedVec matProb_ = new ExtendedVec();
            ExtendedVec matRate_ = new ExtendedVec();

            internal override Extended BaseDist(Extended xqp)
            {
                Extended res = new Extended();

                Lib_XReal_HyperexponentialDist(target, res.mpPtr, xqp.mpPtr, matProb_.mpPtr, matRate_.mpPtr);

                return res;
            }

            /// <summary>
            /// The vectors given here replace the ones created by the field initialisers.
            /// </summary>
            public HyperexponentialDistClass(ExtendedVec Prob, ExtendedVec Rate)
            {
                matProb_ = Prob;
                matRate_ = Rate;
            }
        }

        /// <summary>
        /// Kumaraswamy family evaluated in managed code. BaseDist first builds only the shared
        /// pieces the current target needs, then a switch picks the answer.
        /// </summary>
        public class KumaraswamyDistClass : BaseDistContClass
        {
            private Extended a, b;

            internal override Extended BaseDist(Extended xqp)
            {
                // res starts at zero, and that is what any target outside 1 to 19 returns.
                Extended res = t(0);
                Extended w = t(0);
                Extended v = t(0);

                // w is the density a·b·x^(a−1)·(1−x^a)^(b−1), with −powm1(xqp, a) as the 1−x^a
                // term. It is built for code 1 and for code 4, the hazard, which divides it by v.
                if (target == 1 || target == 4) { w = a * b * pow(xqp, a - 1); w *= pow(-powm1(xqp, a), b - 1); }
                // v is the survival value (1−x^a)^b, shared by codes 3, 4 and 5.
                if (target == 3 || target == 4 || target == 5) { v = pow(-powm1(xqp, a), b); }
                Extended m1 = t(0), m2 = t(0), m3 = t(0), m4 = t(0), c2 = t(0);   // raw moments E[X^j] and the variance
                // Each raw moment is b·B(1+n/a, b), built only for codes 8 to 15. With a = b = 1,
                // the uniform case on [0,1], this gives m1 = B(2,1) = 1/2, m2 = 1/3 and c2 = 1/3 −
                // 1/4 = 1/12.
                if (target >= 8 && target <= 15) { m1 = b * beta(1 + 1 / a, b); m2 = b * beta(1 + 2 / a, b); m3 = b * beta(1 + 3 / a, b); m4 = b * beta(1 + 4 / a, b); c2 = m2 - m1 * m1; }

                switch (target)
                {
                    case 1: res = w; break;
                    // Code 2 is the distribution function 1 − (1−x^a)^b, the complement of v.
                    case 2: res = -powm1(-powm1(xqp, a), b); break;
                    case 3: res = v; break;
                    case 4: res = w / v; break;
                    case 5: res = -log(v); break;
                    // Code 6 solves 1 − (1−x^a)^b = p for x, and code 7 solves (1−x^a)^b = q,
                    // giving x = (1 − q^(1/b))^(1/a).
                    case 6: res = pow(-pow1pm1(-xqp, 1 / b), 1 / a); break;
                    case 7: res = pow(-powm1(xqp, 1 / b), 1 / a); break;
                    case 8: res = m1; break;
                    // Median from setting the survival value to 1/2: (1 − 2^(−1/b))^(1/a). For a =
                    // b = 1 this is 0.5.
                    case 9: res = pow(-powm1(t(2), -1 / b), 1 / a); break;
                    // The mode formula is used only when a ≥ 1 and b ≥ 1; otherwise the result is
                    // NaN. For a = b = 2 it is (1/3)^(1/2) ≈ 0.577.
                    case 10: res = (a >= 1 && b >= 1) ? pow((a - 1) / (a * b - 1), 1 / a) : nan; break;
                    case 11: res = c2; break;
                    case 12: res = sqrt(c2); break;
                    // Skewness. The numerator is the third central moment m3 − 3·m1·m2 + 2·m1³,
                    // rewritten with m2 = c2 + m1², and it is divided by c2^1.5.
                    case 13: res = (m3 - 3 * m1 * c2 - m1 * m1 * m1) / pow(c2, 1.5); break;
                    // Kurtosis: the fourth central moment expanded in raw moments, divided by the
                    // squared variance.
                    case 14: res = (m4 - 4 * m1 * m3 + 6 * m1 * m1 * m2 - 3 * m1 * m1 * m1 * m1) / (c2 * c2); break;
                    // Excess kurtosis calls kurtosis() and subtracts 3 instead of reusing the
                    // moments above.
                    case 15: res = kurtosis() - 3; break;
                    // Codes 16 to 19 form two pairs of lower and upper bounds. For this family
                    // both pairs are 0 and 1, the unit interval.
                    case 16: res = t(0); break;
                    case 17: res = t(1); break;
                    case 18: res = t(0); break;
                    case 19: res = t(1); break;
                }

                return res;
            }

            public KumaraswamyDistClass(Extended _a, Extended _b)
            {
                a = _a;
                b = _b;
            }
        }

        /// <summary>
        /// Laplace family with parameters a and b, evaluated natively.
        /// </summary>
        public class LaplaceDistClass : BaseDistContClass
        {
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            extern internal static void Lib_XReal_LaplaceDist(int target, IntPtr res, IntPtr xqp, IntPtr a, IntPtr b);

            private Extended a, b;

            internal override Extended BaseDist(Extended xqp)
            {
                Extended res = new Extended();

                Lib_XReal_LaplaceDist(target, res.mpPtr, xqp.mpPtr, a.mpPtr, b.mpPtr);

                return res;
            }

            public LaplaceDistClass(Extended _a, Extended _b)
            {
                a = _a;
                b = _b;
            }
        }

        /// <summary>
        /// Logistic family. The native signature names its parameters loc and scale, and a and b
        /// are passed in that order.
        /// </summary>
        public class LogisticDistClass : BaseDistContClass
        {
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            extern internal static void Lib_XReal_LogisticDist(int target, IntPtr res, IntPtr xqp, IntPtr loc, IntPtr scale);

            private Extended a, b;

            internal override Extended BaseDist(Extended xqp)
            {
                Extended res = new Extended();

                Lib_XReal_LogisticDist(target, res.mpPtr, xqp.mpPtr, a.mpPtr, b.mpPtr);

                return res;
            }

            public LogisticDistClass(Extended _a, Extended _b)
            {
                a = _a;
                b = _b;
            }
        }

        /// <summary>
        /// Pareto family. k and a are passed to the native routine in the order the constructor
        /// takes them.
        /// </summary>
        public class ParetoDistClass : BaseDistContClass
        {
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            extern internal static void Lib_XReal_ParetoDist(int target, IntPtr res, IntPtr xqp, IntPtr k, IntPtr a);

            private Extended k, a;

            internal override Extended BaseDist(Extended xqp)
            {
                Extended res = new Extended();

                Lib_XReal_ParetoDist(target, res.mpPtr, xqp.mpPtr, k.mpPtr, a.mpPtr);

                return res;
            }

            public ParetoDistClass(Extended _k, Extended _a)
            {
                k = _k;
                a = _a;
            }
        }

        /// <summary>
        /// Rayleigh family with the single parameter b.
        /// </summary>
        public class RayleighDistClass : BaseDistContClass
        {
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            extern internal static void Lib_XReal_RayleighDist(int target, IntPtr res, IntPtr xqp, IntPtr b);

            private Extended b;

            internal override Extended BaseDist(Extended xqp)
            {
                Extended res = new Extended();

                Lib_XReal_RayleighDist(target, res.mpPtr, xqp.mpPtr, b.mpPtr);

                return res;
            }

            public RayleighDistClass(Extended _b)
            {
                b = _b;
            }
        }

        /// <summary>
        /// Triangular family with three parameters a, m and b, passed natively in that order.
        /// </summary>
        public class TriangularDistClass : BaseDistContClass
        {
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            extern internal static void Lib_XReal_TriangularDist(int target, IntPtr res, IntPtr xqp, IntPtr a, IntPtr m, IntPtr b);

            private Extended a, m, b;

            internal override Extended BaseDist(Extended xqp)
            {
                Extended res = new Extended();

                Lib_XReal_TriangularDist(target, res.mpPtr, xqp.mpPtr, a.mpPtr, m.mpPtr, b.mpPtr);

                return res;
            }

            public TriangularDistClass(Extended _a, Extended _m, Extended _b)
            {
                a = _a;
                m = _m;
                b = _b;
            }
        }

        /// <summary>
        /// Uniform family with parameters a and b, evaluated natively.
        /// </summary>
        public class UniformDistClass : BaseDistContClass
        {
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            extern internal static void Lib_XReal_UniformDist(int target, IntPtr res, IntPtr xqp, IntPtr a, IntPtr b);

            private Extended a, b;

            internal override Extended BaseDist(Extended xqp)
            {
                Extended res = new Extended();

                Lib_XReal_UniformDist(target, res.mpPtr, xqp.mpPtr, a.mpPtr, b.mpPtr);

                return res;
            }

            public UniformDistClass(Extended _a, Extended _b)
            {
                a = _a;
                b = _b;
            }
        }

        /// <summary>
        /// Weibull family with parameters a and b, evaluated natively.
        /// </summary>
        public class WeibullDistClass : BaseDistContClass
        {
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            extern internal static void Lib_XReal_WeibullDist(int target, IntPtr res, IntPtr xqp, IntPtr a, IntPtr b);

            private Extended a, b;

            internal override Extended BaseDist(Extended xqp)
            {
                Extended res = new Extended();

                Lib_XReal_WeibullDist(target, res.mpPtr, xqp.mpPtr, a.mpPtr, b.mpPtr);

                return res;
            }

            public WeibullDistClass(Extended _a, Extended _b)
            {
                a = _a;
                b = _b;
            }
        }

        /// <summary>
        /// Levy family with location a and scale b, evaluated in managed code using the same code
        /// layout as the Kumaraswamy class.
        /// </summary>
        public class LevyDistClass : BaseDistContClass
        {
            private Extended a, b;

            internal override Extended BaseDist(Extended xqp)
            {
                Extended res = t(0);

                Extended w = t(0);
                Extended v = t(0);

                // w is the density sqrt(b/(2π))·exp(−b/(2(x−a)))/(x−a)^1.5, needed for codes 1 and
                // 4.
                if (target == 1 || target == 4)
                {
                    Extended s = sqrt(b / (2 * pi));
                    Extended t = exp(-b / (2 * (xqp- a)));
                    Extended u = pow(xqp - a, 1.5);
                    w = s * t / u;
                }
                if (target == 3 || target == 4 || target == 5)
                {
                    // v is the survival value erf(sqrt(b/(2(x−a)))). Code 2 uses erfc of the same
                    // argument, so the two values sum to one.
                    v = erf(sqrt(b / (2 * (xqp - a))));
                }

                switch (target)
                {
                    case 1: res = w; break;
                    case 2: 
                        {
                            Extended s = sqrt(b / (2 * (xqp - a)));
                            res = erfc(s); 
                            break;
                        }
                    case 3: res = v; break;
                    case 4: res = w / v; break;
                    case 5: res = -log(v); break;
                    // Code 6 inverts the distribution function: with s = erfc_inv(p), x = a +
                    // b/(2s²). Code 7 does the same for the survival value using erf_inv.
                    case 6: { Extended s = erfc_inv(xqp); s = 2 * s * s; res = a + b / s; break; }
                    case 7: { Extended s = erf_inv(xqp); s = 2 * s * s; res = a + b / s; break; }
                    // For this family the mean, variance and standard deviation are infinite and
                    // the shape measures are NaN, so codes 8 and 11 to 15 are constants.
                    case 8: res = inf; break;
                    // Median is the code-6 formula evaluated at p = 0.5.
                    case 9: res = a + b / (2 * pow(erfc_inv(t(0.5)), 2)); break;
                    // Mode is a + b/3. For a = 0 and b = 3 it is 1.
                    case 10: res = a + b / 3; break;
                    case 11: res = inf; break;
                    case 12: res = inf; break;
                    case 13: res = nan; break;
                    case 14: res = nan; break;
                    case 15: res = nan; break;
                    // Both bound pairs run from a up to maxvalue().
                    case 16: res = a; break;
                    case 17: res = maxvalue(); break;
                    case 18: res = a; break;
                    case 19: res = maxvalue(); break;
                }

                return res;
            }

            public LevyDistClass(Extended _a, Extended _b)
            {
                a = _a;
                b = _b;
            }
        }

        public class LognormalDistClass : BaseDistContClass
        {
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            extern internal static void Lib_XReal_LognormalDist(int target, IntPtr res, IntPtr xqp, IntPtr a, IntPtr b);

            private Extended a, b;

            internal override Extended BaseDist(Extended xqp)
            {
                Extended res = new Extended();

                Lib_XReal_LognormalDist(target, res.mpPtr, xqp.mpPtr, a.mpPtr, b.mpPtr);

                return res;
            }

            public LognormalDistClass(Extended _a, Extended _b)
            {
                a = _a;
                b = _b;
            }
        }

        /// <summary>
        /// Moyal family with location a and scale b, evaluated in managed code with the same code
        /// layout.
        /// </summary>
        public class MoyalDistClass : BaseDistContClass
        {
            private Extended a, b;

            internal override Extended BaseDist(Extended xqp)
            {
                Extended res = t(0);

                Extended w = t(0);
                Extended v = t(0);
                                
                if (target == 1 || target == 4)
                {
                    // The density is exp(−r − s)/(b·√(2π)) with r = (x−a)/(2b) and s =
                    // ½·exp(−(x−a)/b). At x = a with b = 1 this gives exp(−0.5)/√(2π) ≈ 0.242.
                    Extended r = (xqp - a) / (2 * b);
                    Extended s = t("0.5") * exp(-(xqp - a) / b);

                    Extended u = b * sqrt(2 * pi);

                    w = exp(-r-s)/u;
                }
                if (target == 3 || target == 4 || target == 5)
                {
                    // v = erf(exp(−(x−a)/(2b))/√2) is the survival value. Code 2 uses erfc of the
                    // same argument.
                    v = erf(exp(-(xqp - a) / (2 * b)) / sqrt(2));
                }

                switch (target)
                {
                    case 1: res = w; break;
                    case 2: 
                        {
                            Extended s = exp(-(xqp - a) / (2 * b)) / sqrt(2);
                            res = erfc(s); 
                            break;
                        }
                    case 3: res = v; break;
                    case 4: res = w / v; break;
                    case 5: res = -log(v); break;
                    // Quantile: with s = erfc_inv(p), the code-2 equation inverts to x = a −
                    // b·ln(2s²). Code 7 does the same for the survival value using erf_inv.
                    case 6: { Extended s = erfc_inv(xqp); s = 2 * s * s; res = a - b * log(s); break; }
                    case 7: { Extended s = erf_inv(xqp); s = 2 * s * s; res = a - b * log(s); break; }
                    // Mean a + b(γ + ln 2), using egamma for γ.
                    case 8: res = a + b * (egamma + ln2); break;
                    // Median calls qtf with 0.5 instead of using a closed form.
                    case 9: res = qtf(t(0.5)); break;
                    // Mode is the location a.
                    case 10: res = a; break;
                    case 11: res = pi * pi * b * b / 2; break;
                    // Standard deviation goes through variance() rather than repeating the code-11
                    // expression.
                    case 12: res = sqrt(variance()); break;
                    // Skewness, kurtosis and excess kurtosis are constants that do not depend on a
                    // or b.
                    case 13: res = 28 * sqrt(2) * zeta(3) / pow(pi, 3); break;
                    case 14: res = t(7); break;
                    case 15: res = t(4); break;
                    // Both bound pairs span −maxvalue() to maxvalue().
                    case 16: res = -maxvalue(); break;
                    case 17: res = maxvalue(); break;
                    case 18: res = -maxvalue(); break;
                    case 19: res = maxvalue(); break;
                }

                return res;
            }

            public MoyalDistClass(Extended _a, Extended _b)
            {
                a = _a;
                b = _b;
            }
        }

        /// <summary>
        /// Normal family with mean mu and spread sigma, evaluated natively.
        /// </summary>
        public class NormalDistClass : BaseDistContClass
        {
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            extern internal static void Lib_XReal_NormalDist(int target, IntPtr res, IntPtr xqp, IntPtr mu, IntPtr sigma);

            private Extended mu, sigma;

            internal override Extended BaseDist(Extended xqp)
            {
                Extended res = new Extended();

                Lib_XReal_NormalDist(target, res.mpPtr, xqp.mpPtr, mu.mpPtr, sigma.mpPtr);

                return res;
            }

            public NormalDistClass(Extended _mu, Extended _sigma)
            {
                mu = _mu;
                sigma = _sigma;
            }
        }

        /// <summary>
        /// Skew-normal family with three parameters a, b and c, passed natively in that order.
        /// </summary>
        public class SkewNormalDistClass : BaseDistContClass
        {
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            extern internal static void Lib_XReal_SkewNormalDist(int target, IntPtr res, IntPtr xqp, IntPtr a, IntPtr b, IntPtr c);

            private Extended a, b, c;

            internal override Extended BaseDist(Extended xqp)
            {
                Extended res = new Extended();

                Lib_XReal_SkewNormalDist(target, res.mpPtr, xqp.mpPtr, a.mpPtr, b.mpPtr, c.mpPtr);

                return res;
            }

            public SkewNormalDistClass(Extended _a, Extended _b, Extended _c)
            {
                a = _a;
                b = _b;
                c = _c;
            }
        }
    }
}
