/*
 * Checks the probability distribution objects of the three precisions against reference values:
 * float through sreal, double through dreal, and Extended through ereal. Every result, whatever
 * its type, is turned into a double by V. Close then compares it with a tolerance that is absolute
 * when the expected value is at most 1 in size and relative above that. P pairs each precision
 * with a converter from double to its argument type and with a tolerance. The arrays ds, chi, mx
 * and the rows of laws list float, double and Extended in that same order, so index i picks
 * matching entries in P. Dynamic calls let one list of method names run against all three classes.
 */
using System;
using System.Linq;
using FixedPrecNet;
using Xunit;

namespace FixedPrecNet.Tests
{
    public class DistributionTests
    {
        /// <summary>
        /// The dynamic cast makes dreal.t pick its overload from the runtime type of x, so a float,
        /// a double or an Extended result all become a double here.
        /// </summary>
        static double V(object x) => (double)dreal.t((dynamic)x);
        /// <summary>
        /// The allowed error is tol times max(1, |want|). For want = 18 and tol = 1e-13 that is
        /// 1.8e-12; for want = 0.117 it stays 1e-13.
        /// </summary>
        static void Close(double want, object got, double tol, string what = "") =>
            Assert.True(Math.Abs(V(got) - want) <= tol * Math.Max(1, Math.Abs(want)), $"{what}: got {V(got)}, want {want}");
        // the three precisions: a distribution object from a factory, the argument type and a tolerance
        static readonly (Func<double, object> a, double tol)[] P = { (v => (float)v, 2e-5), (v => v, 1e-13), (v => ereal.t(v), 1e-13) };

        // The job: a few laws in float, double and Extended against known values.
        [Fact]
        public void DistributionsInFloatDoubleAndExtended()
        {
            Assert.Equal(0.9750021048517795f, new sreal.NormalDistClass(0f, 1f).cdf(1.96f), 1e-6f);
            Assert.Equal(0.9750021048517795, dreal.dist_normal(0.0, 1.0).cdf(1.96), 1e-15);
            // The argument is built from the string "1.96", so the Extended input is parsed from
            // the decimal text rather than first being rounded to a double.
            Extended c = new ereal.NormalDistClass(ereal.t(0), ereal.t(1)).cdf(ereal.t("1.96"));
            // The reference has 34 digits, and the 1e-17 bound is tighter than a double result
            // could meet.
            Assert.True(V(ereal.abs(c - ereal.t("0.9750021048517795658634157309591628"))) < 1e-17);
            // With 10 degrees of freedom, the 0.975 quantile is the familiar two-sided 95%
            // critical value.
            Assert.Equal(2.228138851986274, dreal.dist_student_t(10.0).qtf(0.975), 1e-12);
            // Poisson(2.5) at 2 is e^-2.5 · 2.5² / 2 = 0.082085 · 3.125 ≈ 0.25652.
            Assert.Equal(0.25651562069968376f, sreal.dist_poisson(2.5f).pmf(2f), 1e-6f);
            // A mean of 2 for the parameter 0.5 shows that the parameter is a rate, since the mean
            // is 1/0.5.
            Assert.Equal(2.0, dreal.dist_exponential(0.5).mean(), 1e-15);
            // Chi-squared with k = 2 has variance 2k = 4.
            Close(4, ereal.dist_chi2(ereal.t(2)).variance(), 1e-17);

            // two threads asking different quantities at once each get their own (the target is kept per thread)
            var (nd, ns, ne) = (dreal.dist_normal(0.0, 1.0), new sreal.NormalDistClass(0f, 1f), new ereal.NormalDistClass(ereal.t(0), ereal.t(1)));
            // These constants are created once, outside the threads, so both loops compare against
            // the same Extended values.
            Extended e0 = ereal.t(0), half = ereal.t(0.5);
            // Both threads increment this counter through Interlocked, so a failure seen in either
            // thread is counted.
            int wrong = 0;
            // One thread asks only cdf(0), which must be exactly 0.5. The other asks only pdf(0),
            // which is about 0.3989 and so must never come out as 0.5. If one thread's quantity
            // leaked into the other's call, one of the two checks would trip. The Extended object
            // is queried only on every tenth iteration.
            var threads = new[] { true, false }.Select(cdf => new System.Threading.Thread(() => {
                for (int i = 0; i < 100000; i++)
                    if (cdf ? nd.cdf(0.0) != 0.5 || ns.cdf(0f) != 0.5f || (i % 10 == 0 && ne.cdf(e0) != half)
                            : nd.pdf(0.0) == 0.5 || ns.pdf(0f) == 0.5f || (i % 10 == 0 && ne.pdf(e0) == half)) System.Threading.Interlocked.Increment(ref wrong);
            })).ToArray();
            // Both threads are started before either is joined, so their loops run at the same
            // time.
            foreach (var t in threads) t.Start();
            foreach (var t in threads) t.Join();
            Assert.Equal(0, wrong);
        }

        // Each target code reaches its quantity: Gamma(shape 2, scale 3) in the three precisions.
        [Fact]
        public void TargetCodesReachTheirQuantity()
        {
            // These are the Gamma(2, 3) references at x = 4. The pdf is x·e^(-x/3)/9 = 4 · 0.26360
            // / 9 ≈ 0.11716, and the sf is (1 + 4/3)·e^(-4/3) ≈ 0.61506. q3 is the 0.3 quantile.
            double pdf = 0.11715428360698966, sf = 0.6150599889366959, q3 = 3.2920476321104752;
            // The order matches got below. The hazard is pdf/sf and the cumulative hazard is -ln
            // sf. qtf(0.3) and isf(0.7) both give q3. Then come mean kθ = 6, median, mode (k-1)θ =
            // 3, variance kθ² = 18, its root, skewness 2/√k = √2, kurtosis 3 + 6/k = 6 and excess
            // 3.
            double[] want = { pdf, 1 - sf, sf, pdf / sf, -Math.Log(sf), q3, q3, 6, 5.035040970049984, 3, 18, Math.Sqrt(18), Math.Sqrt(2), 6, 3 };
            dynamic[] ds = { new sreal.GammaDistClass(2f, 3f), dreal.dist_gamma(2.0, 3.0), new ereal.GammaDistClass(ereal.t(2), ereal.t(3)) };
            for (int i = 0; i < 3; i++)
            {
                // P[i].a turns 4 into the argument type of precision i, for example 4f for float
                // or an Extended for ereal.
                dynamic d = ds[i], x = P[i].a(4);
                object[] got = { d.pdf(x), d.cdf(x), d.sf(x), d.hf(x), d.chf(x), d.qtf(P[i].a(0.3)), d.isf(P[i].a(0.7)), d.mean(), d.median(), d.mode(),
                    d.variance(), d.stdev(), d.skewness(), d.kurtosis(), d.kurtosis_excess() };
                // The message gives the precision index and the 1-based position in want, so a
                // failure points at one quantity.
                for (int k = 0; k < want.Length; k++) Close(want[k], got[k], P[i].tol, $"precision {i}, target {k + 1}");
                double sl = V(d.support_lower_endpoint()), su = V(d.support_upper_endpoint()), rl = V(d.range_lower_endpoint()), ru = V(d.range_upper_endpoint());
                // The lower support end may be 0 or a tiny positive value below 1e-30. Both upper
                // ends only need to exceed 3e38, which a float's largest value (about 3.4e38) also
                // clears, so one check serves all three precisions.
                Assert.True(sl is >= 0 and < 1e-30 && rl == 0 && su > 3e38 && ru > 3e38, $"{sl} {su} {rl} {ru}");
                // The round trip qtf(cdf(4)) must give back 4, with ten times the usual tolerance.
                Close(4, d.qtf(d.cdf(x)), P[i].tol * 10, "qtf(cdf)");
            }
        }

        // Discrete laws: pmf, cdf, moments, and a quantile rounded to an integer.
        [Fact]
        public void DiscreteDistributions()
        {
            // For Binomial(10, 0.3), pmf(3) = C(10,3) · 0.3³ · 0.7⁷ = 120 · 0.027 · 0.0823543 ≈
            // 0.26683.
            var b = dreal.dist_binomial(10.0, 0.3);
            Assert.Equal(0.2668279319999998, b.pmf(3.0), 1e-14);
            Assert.Equal(0.6496107184000002, b.cdf(3.0), 1e-14);
            // The mean is np = 3 and the variance np(1-p) = 2.1. The variance is rounded to 12
            // places so that exact tuple equality can hold.
            Assert.Equal((3.0, 2.1), (b.mean(), Math.Round(b.variance(), 12)));
            // cdf(2) ≈ 0.3828 is below 0.6 and cdf(3) ≈ 0.6496 reaches it, so the quantile is the
            // integer 3.
            Assert.Equal(3.0, b.qtf(0.6));
            // C(7,2) · C(13,3) / C(20,5) = 21 · 286 / 15504 ≈ 0.38738.
            Assert.Equal(0.38738390092879255, dreal.dist_hypergeometric(7, 5, 20).pmf(2.0), 1e-14);   // r defective, n drawn, N total
            // C(6,3) · 0.6⁴ · 0.4³ = 20 · 0.1296 · 0.064 = 0.165888, which counts 3 failures
            // before the 4th success.
            Assert.Equal(0.165888, dreal.dist_negbinomial(4.0, 0.6).pmf(3.0), 1e-14);
            // 0.7² · 0.3 = 0.147 is the chance of 2 failures before the first success.
            Assert.Equal(0.147, dreal.dist_geometric(0.3).pmf(2.0), 1e-14);
            Assert.Equal(0.3f, sreal.dist_bernoulli(0.3f).pmf(1f), 1e-7f);
            // These are the same Poisson and hypergeometric values as above, checked in Extended
            // with tighter bounds. The hypergeometric constructor takes plain integers.
            Close(0.25651562069968376, new ereal.PoissonDistClass(ereal.t(2.5)).pmf(ereal.t(2)), 1e-16);
            Close(2.5, new ereal.PoissonDistClass(ereal.t(2.5)).variance(), 1e-17);
            Close(0.38738390092879255, new ereal.HypergeometricDistClass(7, 5, 20).pmf(ereal.t(2)), 1e-15);
        }

        // The laws Boost 1.74 lacks (own code): Landau pdf(0) (Boost/SciPy convention), Holtsmark pdf(0) = Γ(5/3)/π,
        // the Kolmogorov-Smirnov cdf K(x sqrt(n)) and its mean sqrt(π/2) ln 2 / sqrt(n).
        [Fact]
        public void OwnCodeDistributions()
        {
            // The Landau check uses a looser bound of 1e-8 than the other double checks.
            Assert.Equal(0.26224012637535166, new dreal.LandauDistClass(0.0, 1.0).pdf(0.0), 1e-8);
            Assert.Equal(0.26224012637535166f, sreal.dist_landau(0f, 1f).pdf(0f), 1e-6f);
            Close(0.2873527514521645, new ereal.HoltsmarkDistClass(ereal.t(0), ereal.t(1)).pdf(ereal.t(0)), 1e-8);
            // The cdf depends only on x√n. Here n = 1 with x = 1, and the next line uses n = 4
            // with x = 0.5, so both give K(1).
            Assert.Equal(0.7300003283226455, new dreal.KolmogorovSmirnovDistClass(1.0).cdf(1.0), 1e-14);
            Close(0.7300003283226455, new ereal.KolmogorovSmirnovDistClass(ereal.t(4)).cdf(ereal.t(0.5)), 1e-15);
            // √(π/2) · ln 2 ≈ 1.2533 · 0.6931 ≈ 0.86873, divided by √4 = 2.
            Assert.Equal(0.868731160636159 / 2, new dreal.KolmogorovSmirnovDistClass(4.0).mean(), 1e-14);
            var l = new dreal.LandauDistClass(0.0, 1.0);
            // cdf(qtf(0.3)) must give back 0.3.
            Assert.Equal(0.3, l.cdf(l.qtf(0.3)), 1e-8);
        }

        // Laws the C# computes from others: chi(3) (through chi-squared) is Maxwell(1); Maxwell(2) through gamma_p/gamma_q.
        [Fact]
        public void CSharpComputedDistributions()
        {
            // These are the chi(3) references at 1.5. The pdf is √(2/π) · x² · e^(-x²/2) ≈ 0.79788
            // · 2.25 · 0.32465 ≈ 0.58283, and sf is the upper tail.
            double pdf = 0.5828291804965129, sf = 0.5221671895353914;
            dynamic[] chi = { new sreal.ChiDistClass(3f), new dreal.ChiDistClass(3.0), new ereal.ChiDistClass(ereal.t(3)) };
            dynamic[] mx = { sreal.dist_maxwell(2f), new dreal.MaxwellDistClass(2.0), ereal.dist_maxwell(ereal.t(2)) };
            for (int i = 0; i < 3; i++)
            {
                // Maxwell(2) at 3 is chi(3) at 1.5 scaled by 2. Its cdf is therefore 1 − 0.52217 =
                // 0.47783, and its pdf is 0.58283 / 2 ≈ 0.29141, as checked below.
                dynamic c = chi[i], m = mx[i], x = P[i].a(1.5), y = P[i].a(3);
                // qtf(1 − sf) and isf(sf) must both lead back to 1.5.
                object[] got = { c.pdf(x), c.cdf(x), c.sf(x), c.hf(x), c.chf(x), c.qtf(P[i].a(1 - sf)), c.isf(P[i].a(sf)) };
                double[] want = { pdf, 1 - sf, sf, pdf / sf, -Math.Log(sf), 1.5, 1.5 };
                for (int k = 0; k < want.Length; k++) Close(want[k], got[k], P[i].tol * 10, $"chi precision {i}, target {k + 1}");
                Close(0.29141459024825644, m.pdf(y), P[i].tol * 10, "maxwell pdf");
                Close(0.47783281046460857, m.cdf(y), P[i].tol * 10, "maxwell cdf");
                Close(3, m.qtf(P[i].a(0.47783281046460857)), P[i].tol * 10, "maxwell qtf");
            }
        }

        // The twelve quantities of the six laws the C# computes itself (mean, median, mode, variance, stdev, skewness, kurtosis,
        // its excess, support and range endpoints) in the three precisions; Max stands for the type's largest value.
        [Fact]
        public void MomentsOfTheCSharpComputedLaws()
        {
            // Max marks an endpoint expected beyond 3e38 in size, with the sign taken from want.
            // Inf and NaN must match exactly.
            const double Max = double.MaxValue, Inf = double.PositiveInfinity, NaN = double.NaN;
            // Maxwell(2) is chi(3) scaled by 2, so its mean and mode double and its variance grows
            // fourfold. Skewness and kurtosis are unchanged by scale. Kumaraswamy(2, 3) lives on
            // [0, 1], and Lévy has infinite mean and variance with undefined higher moments.
            var laws = new (string name, dynamic[] d, double[] want)[]
            {
                ("chi(3)", new dynamic[] { new sreal.ChiDistClass(3f), dreal.dist_chi(3.0), new ereal.ChiDistClass(ereal.t(3)) },
                    new[] { 1.5957691216057308, 1.5381722544550522, Math.Sqrt(2), 0.45352091052967464, 0.6734396116428515, 0.4856928280495908, 3.1081638428162943, 0.1081638428162943, 0, Max, 0, Max }),
                ("maxwell(2)", new dynamic[] { sreal.dist_maxwell(2f), new dreal.MaxwellDistClass(2.0), ereal.dist_maxwell(ereal.t(2)) },
                    new[] { 3.1915382432114616, 3.0763445089101045, Math.Sqrt(8), 1.8140836421186985, 1.346879223285703, 0.4856928280495908, 3.1081638428162943, 0.1081638428162943, 0, Max, 0, Max }),
                ("nakagami(2, 1)", new dynamic[] { sreal.dist_nakagami(2f, 1f), new dreal.NakagamiDistClass(2.0, 1.0), ereal.dist_nakagami(ereal.t(2), ereal.t(1)) },
                    new[] { 0.9399856029866251, 0.9160641325847935, Math.Sqrt(0.75), 0.11642706617787066, 0.34121410606519575, 0.40569507726267173, 3.0592950893995496, 0.0592950893995496, 0, Max, 0, Max }),
                ("kumaraswamy(2, 3)", new dynamic[] { sreal.dist_kumaraswamy(2f, 3f), dreal.dist_kumaraswamy(2.0, 3.0), ereal.dist_kumaraswamy(ereal.t(2), ereal.t(3)) },
                    new[] { 16 / 35.0, 0.45420201894740647, Math.Sqrt(0.2), 0.041020408163265305, 0.20253495541082608, 0.07111942528060161, 2.2657524978754653, -0.7342475021245347, 0, 1, 0, 1 }),
                ("levy(0, 1)", new dynamic[] { new sreal.LevyDistClass(0f, 1f), new dreal.LevyDistClass(0, 1), new ereal.LevyDistClass(ereal.t(0), ereal.t(1)) },
                    new[] { Inf, 2.1981093383177326, 1 / 3.0, Inf, Inf, NaN, NaN, NaN, 0, Max, 0, Max }),
                ("moyal(0, 1)", new dynamic[] { new sreal.MoyalDistClass(0f, 1f), new dreal.MoyalDistClass(0, 1), new ereal.MoyalDistClass(ereal.t(0), ereal.t(1)) },
                    new[] { 1.2703628454614782, 0.7875975992017822, 0, 4.934802200544679, 2.221441469079183, 1.535141590722906, 7, 4, -Max, Max, -Max, Max }),
            };
            foreach (var (name, ds, want) in laws)
                for (int i = 0; i < 3; i++)
                {
                    dynamic d = ds[i];
                    object[] got = { d.mean(), d.median(), d.mode(), d.variance(), d.stdev(), d.skewness(), d.kurtosis(), d.kurtosis_excess(),
                        d.support_lower_endpoint(), d.support_upper_endpoint(), d.range_lower_endpoint(), d.range_upper_endpoint() };
                    for (int k = 0; k < want.Length; k++)
                    {
                        string what = $"{name} precision {i}, quantity {k + 1}";
                        // Three comparison paths are used. Max needs only size and sign. Inf and
                        // NaN use Equals, which treats NaN as equal to NaN where == would not.
                        // Every other value goes through Close with ten times the tolerance.
                        if (Math.Abs(want[k]) == Max) Assert.True(V(got[k]) * Math.Sign(want[k]) > 3e38, $"{what}: got {V(got[k])}");
                        else if (!double.IsFinite(want[k])) Assert.True(want[k].Equals(V(got[k])), $"{what}: got {V(got[k])}");
                        else Close(want[k], got[k], P[i].tol * 10, what);
                    }
                }
        }

        // The factories taking any number type (dynamic) build the same law as the typed constructors.
        [Fact]
        public void DynamicFactoriesBuildTheirLaw()
        {
            // a is a boxed int and b a boxed double, so each factory must accept mixed number
            // types.
            object a = 2, b = 3.0;
            // Exact equality holds only if the factory and the typed constructor give
            // bit-identical results.
            Assert.Equal(new dreal.MoyalDistClass(2, 3).pdf(4.0), dreal.dist_moyal(a, b).pdf(4.0));
            Assert.Equal(new dreal.Saspoint5DistClass(2, 3).cdf(4.0), dreal.dist_saspoint5(a, b).cdf(4.0));
            Assert.Equal(new dreal.FisherFDistClass(2, 3).cdf(4.0), dreal.dist_fisher_f(a, b).cdf(4.0));
            Assert.Equal(new sreal.HoltsmarkDistClass(2, 3).pdf(4f), sreal.dist_holtsmark(a, b).pdf(4f));
            Assert.Equal(new sreal.InverseGammaDistClass(2, 3).pdf(4f), sreal.dist_inverse_gamma(a, b).pdf(4f));
            Extended x = ereal.t(4), e2 = ereal.t(2), e3 = ereal.t(3);
            // Extended results are compared after conversion to double.
            Assert.Equal(V(new ereal.GammaDistClass(e2, e3).pdf(x)), V(ereal.dist_gamma(a, b).pdf(x)));
            Assert.Equal(V(new ereal.GumbelDistClass(e2, e3).cdf(x)), V(ereal.dist_gumbel(a, b).cdf(x)));
        }

        // A bad parameter or an argument outside the domain gives NaN (no crash); an undefined moment too.
        [Fact]
        public void BadParametersGiveNaN()
        {
            // Each case must give NaN: a negative scale, a probability of 1.5, the undefined
            // Cauchy mean, a negative Landau scale, and a negative Kolmogorov-Smirnov n.
            Assert.True(new[] { dreal.dist_normal(0.0, -1.0).cdf(0.5), dreal.dist_student_t(10.0).qtf(1.5), dreal.dist_cauchy(0.0, 1.0).mean(),
                new dreal.LandauDistClass(0.0, -1.0).pdf(0.0), new dreal.KolmogorovSmirnovDistClass(-1.0).cdf(0.5) }.All(double.IsNaN));
            Assert.True(float.IsNaN(new sreal.GammaDistClass(-1f, 1f).pdf(1f)) && float.IsNaN(sreal.dist_poisson(2f).qtf(-0.5f)));
            // A binomial success probability of 2 lies outside [0, 1].
            Assert.True(ereal.isnan(new ereal.BinomialDistClass(ereal.t(10), ereal.t(2)).pmf(ereal.t(3))));
        }
    }
}
