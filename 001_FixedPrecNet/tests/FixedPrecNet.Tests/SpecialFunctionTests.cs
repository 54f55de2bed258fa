/*
 * Tests the special-function wrappers of sreal, dreal and ereal, which work on float, double and
 * Extended. The tests use identities with known results, a table of reference values swept over
 * all three precisions by reflection, inputs at poles or outside the domain, and integer-order
 * overloads. Extended results are compared in Extended by relative error through Near, while
 * reflected results are converted to double and compared with a mixed absolute and relative
 * tolerance.
 */
using System;
using System.Linq;
using System.Reflection;
using FixedPrecNet;
using Xunit;

namespace FixedPrecNet.Tests
{
    public class SpecialFunctionTests
    {
        static double D(Extended x) => dreal.t(x);
        /// <summary>
        /// The relative error is measured against b. When b is zero, only an exact match passes.
        /// The default 1e-17 is below double's epsilon, so it demands precision beyond double.
        /// </summary>
        static bool Near(Extended a, Extended b, double rel = 1e-17) => D(ereal.abs(a - b)) <= rel * D(ereal.abs(b));
        static bool Bad(double v) => double.IsNaN(v) || double.IsInfinity(v);

        // The job: special functions of float, double and Extended on values with known results.
        [Fact]
        public void SpecialFunctionsInFloatDoubleAndExtended()
        {
            float gs = sreal.gamma(0.5f);
            // Γ(1/2) = √π, so its square is π.
            Assert.Equal(MathF.PI, gs * gs, 2e-6f);
            // erf_inv undoes erf, so the round trip returns 0.3.
            Assert.Equal(0.3f, sreal.erf_inv(sreal.erf(0.3f)), 1e-6f);
            // The first positive zero of J_0 is about 2.4048.
            Assert.Equal(2.404825557695773f, sreal.bessel_jv_zero(0f, 1), 1e-5f);
            Assert.Equal(120f, sreal.factorial(5f));

            double g = dreal.gamma(0.5), q = 0.3;
            Assert.Equal(Math.PI, g * g, 1e-14);
            Assert.Equal(0.3, dreal.erf_inv(dreal.erf(0.3)), 1e-15);
            Assert.Equal(2.404825557695773, dreal.bessel_jv_zero(0.0, 1), 1e-14);
            // Jacobi's identity θ3⁴ = θ2⁴ + θ4⁴ at z = 0, with q = 0.3 as the second argument.
            Assert.Equal(Math.Pow(dreal.jacobi_theta3(0.0, q), 4), Math.Pow(dreal.jacobi_theta2(0.0, q), 4) + Math.Pow(dreal.jacobi_theta4(0.0, q), 4), 1e-14);
            Assert.Equal(Math.PI * Math.PI / 6, dreal.zeta(2.0), 1e-15);
            // W(e) = 1 because 1·e¹ = e.
            Assert.Equal(1.0, dreal.lambert_w0(Math.E), 1e-15);
            Assert.Equal(120.0, dreal.binomial(10.0, 3.0), 1e-12);

            Extended ge = ereal.gamma(ereal.t(0.5)), x = ereal.t(0.3), eq = ereal.t(0.3);
            Assert.True(Near(ge * ge, ereal.pi));
            Assert.True(Near(ereal.erf_inv(ereal.erf(x)), x));
            // The reference is parsed from a string so that it carries more digits than a double.
            Assert.True(Near(ereal.bessel_jv_zero(ereal.t(0), 1), ereal.t("2.404825557695772768621631879326454643"), 1e-16));
            Extended t2 = ereal.jacobi_theta2(ereal.t(0), eq), t3 = ereal.jacobi_theta3(ereal.t(0), eq), t4 = ereal.jacobi_theta4(ereal.t(0), eq);
            Assert.True(Near(t3 * t3 * t3 * t3, t2 * t2 * t2 * t2 + t4 * t4 * t4 * t4, 1e-16));
            // K(0) = π/2.
            Assert.True(Near(ereal.elliptic_k(ereal.t(0)), ereal.pi / ereal.t(2)));
            Assert.True(Near(ereal.zeta(ereal.t(2)), ereal.pi * ereal.pi / ereal.t(6)));
        }

        // Each wrapper of the three precisions (where it has one) reaches its own function with its arguments in order.
        static (string f, double want, double[] a) R(string f, double want, params double[] a) => (f, want, a);
        /// <summary>
        /// Each entry gives a function name, its expected value as a double, and its arguments in
        /// call order. Inverse entries take the forward results: gamma_p_inva(1.7, 0.36143…) must
        /// return the 2.5 that gamma_p(2.5, 1.7) was given. laguerre_l appears with three and with
        /// two arguments, so each arity selects its own overload. The two-argument value equals
        /// laguerre's.
        /// </summary>
        static readonly (string f, double want, double[] a)[] Table = {
            R("gamma", 2.991568987687591, 0.3), R("lgamma", 1.0957979948180756, 0.3), R("rgamma", 0.33427275256419053, 0.3),
            R("gamma1pm1", -0.10252930369372282, 0.3), R("gamma_ratio", 1.4630021152683719, 2.5, 1.7),
            R("gamma_delta_ratio", 0.5484155608579797, 2.5, 0.7), R("digamma", -3.502524222200133, 0.3), R("trigamma", 12.245364546107732, 0.3),
            R("polygamma", -75.27253658872604, 2, 0.3), R("factorial", 120, 5), R("doublefactorial", 105, 7),
            R("rising_factorial", 39.375, 2.5, 3), R("falling_factorial", 39.375, 4.5, 3), R("binomial", 35, 7, 3),
            R("gamma_p", 0.36143007689620493, 2.5, 1.7), R("gamma_q", 0.6385699231037951, 2.5, 1.7), R("gamma_lower", 0.4804635987208164, 2.5, 1.7),
            R("gamma_upper", 0.8488767894583207, 2.5, 1.7), R("gamma_p_inv", 1.4999540663799533, 2.5, 0.3),
            R("gamma_q_inv", 3.032214992077452, 2.5, 0.3), R("gamma_p_inva", 2.5, 1.7, 0.36143007689620493),
            R("gamma_q_inva", 2.5, 1.7, 0.6385699231037951), R("gamma_p_prime", 0.30460467401363456, 2.5, 1.7),
            R("beta", 0.19634954084936207, 2.5, 1.5), R("beta_lower", 0.017464059205992956, 2.5, 1.5, 0.3),
            R("beta_upper", 0.17888548164336912, 2.5, 1.5, 0.3), R("ibeta", 0.0889437231706656, 2.5, 1.5, 0.3),
            R("ibetac", 0.9110562768293344, 2.5, 1.5, 0.3), R("ibeta_inv", 0.5094974124283415, 2.5, 1.5, 0.3),
            R("ibetac_inv", 0.7701683160373087, 2.5, 1.5, 0.3), R("ibeta_inva", 2.5, 1.5, 0.3, 0.0889437231706656),
            R("ibeta_invb", 1.5, 2.5, 0.3, 0.0889437231706656), R("ibetac_inva", 2.5, 1.5, 0.3, 0.9110562768293344),
            R("ibetac_invb", 1.5, 2.5, 0.3, 0.9110562768293344), R("ibeta_prime", 0.7001659909871994, 2.5, 1.5, 0.3),
            R("erf", 0.3286267594591274, 0.3), R("erfc", 0.6713732405408726, 0.3), R("erf_inv", 0.2724627147267543, 0.3),
            R("erfc_inv", 0.7328690779592167, 0.3), R("bessel_jv", 0.5211091857211719, 1.5, 2.3), R("bessel_yv", -0.23991644631325643, 1.5, 2.3),
            R("bessel_iv", 1.5208328933032045, 1.5, 2.3), R("bessel_kv", 0.11887891043736193, 1.5, 2.3),
            R("bessel_jv_prime", 0.05246877911655027, 1.5, 2.3), R("bessel_yv_prime", 0.5070013916249358, 1.5, 2.3),
            R("bessel_iv_prime", 1.6055349650477373, 1.5, 2.3), R("bessel_kv_prime", -0.1603847223818954, 1.5, 2.3),
            R("bessel_jv_zero", 7.725251836937707, 1.5, 2), R("bessel_yv_zero", 6.1212504668980685, 1.5, 2),
            R("sph_bessel_jn", 0.23749811875943933, 2, 2.3), R("sph_bessel_yn", -0.548297694809745, 2, 2.3),
            R("sph_bessel_in", 0.5071579590713844, 2, 2.3), R("sph_bessel_kn", 0.19661508458802235, 2, 2.3),
            R("sph_bessel_jn_prime", 0.12087014020419368, 2, 2.3), R("sph_bessel_yn_prime", 0.5169013473460506, 2, 2.3),
            R("sph_bessel_in_prime", 0.5953224518297998, 2, 2.3), R("sph_bessel_kn_prime", -0.3546972818596126, 2, 2.3),
            R("sph_bessel_jn_zero", 5.76345919689455, 2, 1), R("sph_bessel_yn_zero", 3.9595279165010955, 2, 1),
            R("airy_ai", 0.18916240039815008, 0.7), R("airy_bi", 0.9733286558781659, 0.7), R("airy_ai_prime", -0.19985119158228049, 0.7),
            R("airy_bi_prime", 0.65440591917214, 0.7), R("airy_ai_zero", -4.08794944413097, 2), R("airy_bi_zero", -3.271093302836353, 2),
            R("elliptic_k", 1.7507538029157526, 0.6), R("elliptic_e", 1.4180833944487243, 0.6), R("elliptic_pi", 2.292503642098513, 0.4, 0.6),
            R("elliptic_f", 0.8296701633014549, 0.8, 0.6), R("elliptic_e_inc", 0.7721401922852117, 0.8, 0.6),
            R("elliptic_pi_inc", 0.9034152168987684, 0.4, 0.8, 0.6), R("elliptic_rc", 0.9611587902244411, 0.3, 1.7),
            R("elliptic_rd", 0.46445057399953016, 0.3, 1.7, 2.5), R("elliptic_rf", 0.8863511125343014, 0.3, 1.7, 2.5),
            R("elliptic_rg", 1.197531851440739, 0.3, 1.7, 2.5), R("elliptic_rj", 1.0252200155869189, 0.3, 1.7, 2.5, 0.7),
            R("jacobi_sn", 0.6299171153234867, 0.7, 0.6), R("jacobi_cn", 0.7766623641084568, 0.7, 0.6), R("jacobi_dn", 0.9258258983286833, 0.7, 0.6),
            R("jacobi_cd", 0.8388859779257644, 0.7, 0.6), R("jacobi_cs", 1.232959615186215, 0.7, 0.6), R("jacobi_dc", 1.1920571165971892, 0.7, 0.6),
            R("jacobi_ds", 1.4697582837596594, 0.7, 0.6), R("jacobi_nc", 1.2875607808650753, 0.7, 0.6), R("jacobi_nd", 1.0801166847948593, 0.7, 0.6),
            R("jacobi_ns", 1.5875104449042656, 0.7, 0.6), R("jacobi_sc", 0.8110565728861842, 0.7, 0.6), R("jacobi_sd", 0.6803839862987456, 0.7, 0.6),
            R("jacobi_theta1", 0.8381787751694885, 0.7, 0.3), R("jacobi_theta2", 1.0638297480113754, 0.7, 0.3),
            R("jacobi_theta3", 1.0866969908910609, 0.7, 0.3), R("jacobi_theta4", 0.8827750186255019, 0.7, 0.3), R("zeta", 1.341487257250917, 2.5),
            R("exp_integral_ei", 1.0649071946242905, 0.7), R("exp_integral_en", 0.23494711352795314, 2, 0.7),
            R("lambert_w0", 0.447470259269655, 0.7), R("lambert_wm1", -2.5426413577735265, -0.2), R("lambert_w0_prime", 0.44162788384378915, 0.7),
            R("lambert_wm1_prime", -8.241194056417903, -0.2), R("owen_t", 0.04681204288714046, 0.7, 0.4),
            R("hyperg_0f1", 1.5365293282611605, 1.5, 0.7), R("hyperg_0f1r", 1.7337876836411559, 1.5, 0.7),
            R("hyperg_1f1", 1.2917526488617657, 0.5, 1.5, 0.7), R("hyperg_1f1r", 1.4575867780160612, 0.5, 1.5, 0.7),
            R("log_hyperg_1f1", 0.25599993878244726, 0.5, 1.5, 0.7), R("legendre_p", -0.3825, 3, 0.3),
            R("legendre_plm", 0.7869998411689801, 3, 1, 0.3), R("legendre_q", 0.32327541805897647, 3, 0.3), R("laguerre", 0.2305, 3, 0.3),
            R("laguerre_l", 2.3755, 3, 1, 0.3), R("hermite_h", -3.384, 3, 0.3), R("hermite_he", -0.8729999999999999, 3, 0.3),
            R("chebyshev_t", -0.7919999999999999, 3, 0.3), R("chebyshev_u", -0.984, 3, 0.3), R("chebyshev_v", -0.344, 3, 0.3),
            R("chebyshev_w", -1.624, 3, 0.3), R("gegenbauer_c", -1.7775, 3, 1.5, 0.3), R("jacobi_p", -0.39725, 3, 0.5, 1.5, 0.3),
            R("jacobi_p_", -0.39725, 3, 0.5, 1.5, 0.3), R("bernoulli", 0.023809523809523808, 6), R("TangentT2n", 16, 3),
            R("laguerre_l", 0.2305, 3, 0.3),
        };

        [Fact]
        public void EachWrapperReachesItsOwnFunction()
        {
            // Counts the wrappers actually found and called, across all precisions.
            int n = 0;
            // The tolerance is 5e-5 for float and 1e-13 for double and Extended. Extended is
            // judged after conversion to double, so it is held to no tighter a bound than double.
            foreach (var (cls, T, tol) in new[] { (typeof(sreal), typeof(float), 5e-5), (typeof(dreal), typeof(double), 1e-13), (typeof(ereal), typeof(Extended), 1e-13) })
                foreach (var (f, want, a) in Table)
                {
                    // The name and return type must match. Every parameter must be T, int, bool or
                    // object, and the parameters other than bool must equal the table's argument
                    // count. Ordering by the number of object parameters puts a fully typed
                    // overload ahead of a dynamic one.
                    MethodInfo m = cls.GetMethods().Where(mi => mi.Name == f && mi.ReturnType == T       // typed overload, else the dynamic one
                        && mi.GetParameters().All(p => p.ParameterType == T || p.ParameterType == typeof(int) || p.ParameterType == typeof(bool) || p.ParameterType == typeof(object))
                        && mi.GetParameters().Count(p => p.ParameterType != typeof(bool)) == a.Length).OrderBy(mi => mi.GetParameters().Count(p => p.ParameterType == typeof(object))).FirstOrDefault();
                    // A precision without this overload is skipped and not counted.
                    if (m == null) continue;
                    n++;
                    // bool parameters get false. int parameters get the double truncated, so
                    // polygamma's 2 arrives as int 2. All other parameters, object included, get
                    // the value converted to T, using ereal.t for Extended.
                    object[] args = m.GetParameters().Select((p, i) => p.ParameterType == typeof(bool) ? false : p.ParameterType == typeof(int) ? (int)a[i]
                        : T == typeof(float) ? (float)a[i] : T == typeof(double) ? a[i] : (object)ereal.t(a[i])).ToArray();
                    // The dynamic call lets the runtime type of the result, whether float, double
                    // or Extended, choose the dreal.t overload before the cast to double.
                    double got = (double)dreal.t((dynamic)m.Invoke(null, args));
                    // The bound is absolute when |want| ≤ 1 and relative above that. factorial's
                    // 120 in float allows 120 × 5e-5 = 6e-3.
                    Assert.True(Math.Abs(got - want) <= tol * Math.Max(1, Math.Abs(want)), $"{cls.Name}.{f} = {got}, want {want}");
                }
            // Requiring more than 320 matches stops a reflection filter that matches almost
            // nothing from passing with an empty loop.
            Assert.True(n > 320, $"only {n} wrappers found");
        }

        // A pole or a domain error gives NaN or an infinity, never a crash (also Boost's assertions on extreme orders).
        [Fact]
        public void PolesAndDomainErrorsGiveNaNOrInfinity()
        {
            // These are poles of gamma at 0 and −2, digamma's pole at 0, erf_inv beyond 1, a
            // negative shape for gamma_p, W0 below −1/e, and an elliptic argument beyond 1.
            Assert.True(new[] { sreal.gamma(0f), sreal.gamma(-2f), sreal.digamma(0f), sreal.erf_inv(2f), sreal.gamma_p(-1f, 1f), sreal.lambert_w0(-1f), sreal.elliptic_k(2f) }.All(v => Bad(v)));
            // These include lgamma's pole at 0, ζ(1), Y_0 and K_0 at 0, negative parameters and
            // orders, an order of −1e30, and a probability of 1.5 for gamma_p_inv.
            Assert.True(new[] { dreal.lgamma(0.0), dreal.zeta(1.0), dreal.bessel_yv(0.0, 0.0), dreal.bessel_kv(0.0, 0.0), dreal.ibeta(-1.0, 2.0, 0.5), dreal.factorial(-1.0),
                dreal.polygamma(-1, 0.5), dreal.exp_integral_en(-1, 0.5), dreal.legendre_q(-1, 0.5), dreal.bessel_jv(-1e30, 0.5), dreal.gamma_p_inv(2.0, 1.5) }.All(Bad));
            // Select(D) converts each Extended to double before the NaN or infinity check. The
            // inputs are beyond their domains: erfc_inv above 2, W−1 at a positive argument, ibeta
            // at x = 1.5, and Bessel functions at a negative argument.
            Assert.True(new[] { ereal.gamma(ereal.t(-3)), ereal.trigamma(ereal.t(0)), ereal.erfc_inv(ereal.t(3)), ereal.lambert_wm1(ereal.t(0.5)), ereal.ibeta(ereal.t(2), ereal.t(2), ereal.t(1.5)),
                ereal.bessel_yv(ereal.t(1), ereal.t(-1)), ereal.sph_bessel_kn(ereal.t(1), ereal.t(-1)), ereal.hermite_h(-1, ereal.t(0.5)) }.Select(D).All(Bad));
            // At the domain edge the result must be a signed infinity, not NaN.
            Assert.Equal(double.PositiveInfinity, dreal.erf_inv(1.0));
            Assert.Equal(double.NegativeInfinity, dreal.bessel_yv(0.0, 0.0));
            Assert.Equal(float.PositiveInfinity, sreal.elliptic_k(1f));
        }

        // Integer orders: negative degrees and orders by their reflection rules, n = 0 cases, int and real overloads agreeing;
        // the complex Hankel functions of Extended are J ± iY.
        [Fact]
        public void IntegerOrderOverloadsAndComposedFunctions()
        {
            Assert.Equal(dreal.legendre_p(3, 0.3), dreal.legendre_p(-4, 0.3), 1e-15);           // P_{-n-1} = P_n
            Assert.Equal(dreal.chebyshev_t(3, 0.3), dreal.chebyshev_t(-3, 0.3), 1e-15);         // T_{-n} = T_n
            Assert.Equal(-dreal.bessel_jv(1.0, 2.3), dreal.bessel_jv(-1.0, 2.3), 1e-15);        // J_{-1} = -J_1
            // y_0(x) = −cos x / x, so j_{−1}(x) = cos x / x.
            Assert.Equal(Math.Cos(2.3) / 2.3, dreal.sph_bessel_jn(-1.0, 2.3), 1e-15);           // j_{-1} = -y_0
            // E_0(x) = e^{−x}/x.
            Assert.Equal(Math.Exp(-0.7) / 0.7, dreal.exp_integral_en(0, 0.7), 1e-15);
            // decimal arguments reach the dynamic overload, and the results must equal the double
            // calls exactly, with no tolerance.
            Assert.True(dreal.exp_integral_ei(0.7m) == dreal.exp_integral_ei(0.7) && dreal.exp_integral_e1(0.7m) == dreal.exp_integral_e1(0.7));   // dynamic: in double
            // Polygamma of order 0 is digamma.
            Assert.Equal(dreal.digamma(0.3), dreal.polygamma(0, 0.3), 1e-14);
            // 0!! = 1 by convention.
            Assert.Equal(1.0, dreal.doublefactorial(0.0));
            Assert.Equal(Math.Sqrt(Math.PI) / 2, dreal.factorial(0.5), 1e-15);                   // Γ(1.5)
            Assert.Equal(Math.PI, sreal.sph_bessel_jn_zero(0, 1), 1e-5f);                        // j_0 = sin x / x
            Extended x = ereal.t(0.3);
            // jacobi_p_ takes an int degree and must agree with the version that takes a real
            // degree.
            Assert.True(Near(ereal.jacobi_p_(3, ereal.t(0.5), ereal.t(1.5), x), ereal.jacobi_p(ereal.t(3), ereal.t(0.5), ereal.t(1.5), x), 1e-16));
            // An associated polynomial of order 0 reduces to the plain one, here for Laguerre and
            // for Legendre on the next line.
            Assert.True(Near(ereal.laguerre_l(3, 0, x), ereal.laguerre_l(3, x)));
            Assert.True(Near(ereal.legendre_plm(3, 0, x), ereal.legendre_p(3, x)));

            Extended v = ereal.t(1.5), z = ereal.t(2.3);
            ExtendedC h1 = ereal.hankel_h1(v, z), h2 = ereal.hankel_h2(v, z), s1 = ereal.sph_hankel_h1(2, z);
            // The third argument false is the same flag the table sweep passes. H1 = J + iY and H2
            // = J − iY.
            Assert.True(Near(h1.real, ereal.bessel_jv(v, z, false)) && Near(h1.imag, ereal.bessel_yv(v, z, false)) && Near(h2.imag, -ereal.bessel_yv(v, z, false)));
            // The reference for y_2(2.3) is a double literal from the table, so the bound is
            // relaxed to 1e-14.
            Assert.True(Near(s1.real, ereal.sph_bessel_jn(ereal.t(2), z)) && Near(s1.imag, ereal.t(-0.548297694809745), 1e-14));
            // The table's I_{1.5}(2.3) = 1.5208…, and the true flag multiplies it by e^{−2.3}.
            Assert.Equal(1.5208328933032045 * Math.Exp(-2.3), dreal.bessel_iv(1.5, 2.3, true), 1e-15);     // scaled: e^{-x} I_v
            // With true, airy_ai returns Ai(x)·exp(2/3·x^{3/2}) for x = 0.7.
            Assert.True(Near(ereal.airy_ai(ereal.t(0.7), true), ereal.airy_ai(ereal.t(0.7)) * ereal.exp(ereal.t(2) / ereal.t(3) * ereal.pow(ereal.t(0.7), ereal.t(1.5))), 1e-16));
        }
    }
}
