/*
 * Checks the elementary functions, rounding, classification, constants and dynamic overloads of
 * sreal, dreal and ereal against known values. Float and double results are compared directly.
 * Extended results go through Near, which converts the absolute difference to double through D and
 * requires relative agreement. The reflection test drives every row of Table through each of the
 * three classes. It finds the typed overload by name, arity and first parameter type, converts the
 * double arguments to that type, and compares the double value of the result.
 */
using System;
using System.Linq;
using System.Reflection;
using FixedPrecNet;
using Xunit;

namespace FixedPrecNet.Tests
{
    public class ElementaryTests
    {
        static double D(Extended x) => dreal.t(x);
        // relative closeness in Extended; 1e-17 holds for the 80-bit (x86-64) and the 128-bit (arm64) long double
        static bool Near(Extended a, Extended b, double rel = 1e-17) => D(ereal.abs(a - b)) <= rel * D(ereal.abs(b));

        // The job: the elementary functions of float, double and Extended on values with known results;
        // the Extended ones keep more digits than a double could.
        [Fact]
        public void ElementaryFunctionsInFloatDoubleAndExtended()
        {
            Assert.Equal(3f, sreal.log2(8f));
            Assert.Equal(100f, sreal.exp10(2f), 4);
            Assert.Equal(-3f, sreal.cbrt(-27f), 6);
            // pow1p(x, y) is (1 + x)^y, so (1 + 1)^10 = 1024.
            Assert.Equal(1024f, sreal.pow1p(1f, 10f));
            Assert.Equal(3 * MathF.PI / 4, sreal.atan2(1f, -1f), 6);       // atan2(y, x)
            Assert.Equal(0.5f, sreal.asinh(sreal.sinh(0.5f)), 6);

            Assert.Equal(1e-20, dreal.log1p(1e-20));                       // no cancellation near 0
            // For tiny x, 10^x − 1 ≈ x · ln 10, which a plain exp10(x) − 1 would lose to rounding.
            Assert.Equal(1e-20 * Math.Log(10), dreal.exp10m1(1e-20), 1e-34);
            // cos(x) − 1 ≈ −x²/2 = −5e-21 for x = 1e-10, while cos(1e-10) − 1 in double gives 0.
            Assert.Equal(-5e-21, dreal.cosm1(1e-10), 1e-34);
            Assert.Equal(2.0, dreal.root_si(32.0, 5), 14);
            // sinpi(0.5) is sin(π/2) and must come out exactly 1, not a rounded neighbour.
            Assert.Equal(1.0, dreal.sinpi(0.5));
            Assert.Equal(Math.Log(Math.Exp(1) + Math.Exp(2)), dreal.logaddexp(1.0, 2.0), 14);

            Extended two = ereal.t(2), one = ereal.t(1);
            Assert.True(Near(ereal.exp(one), ereal.e));
            Assert.True(Near(ereal.log(ereal.t(10)), ereal.ln10));
            Assert.True(Near(ereal.sqrt(two) * ereal.sqrt(two), two));
            Assert.True(Near(ereal.atan2(one, -one), ereal.t(3) * ereal.pi / ereal.t(4)));
            // sin(π/6) = 0.5, with 1/6 formed in Extended.
            Assert.True(Near(ereal.sinpi(one / ereal.t(6)), ereal.t("0.5")));
            Assert.True(Near(ereal.agm(one, ereal.sqrt(two)), ereal.t("1.198140234735592207439922492280323878")));  // Gauss
            Assert.True(Near(ereal.acosh(ereal.cosh(two)), two));
            // pow with exponent 0.5 must agree with sqrt to Extended accuracy.
            Assert.True(Near(ereal.pow(two, ereal.t("0.5")), ereal.sqrt(two)));
        }

        // Each wrapper of the three precisions reaches its own native with its arguments in order.
        static (string f, double want, double[] a) R(string f, double want, params double[] a) => (f, want, a);
        /// <summary>
        /// Each row holds a function name, the expected value computed in double, and the arguments
        /// as doubles. Rows sharing a name but differing in arity reach different overloads: log(8,
        /// 2) = 3 shows the second argument is the base. Some values follow from the definitions:
        /// logb(.3) = −2 because .3 = 1.2 · 2^-2, ilogb(12) = 3, compound_si(.7, 3) = 1.7³,
        /// fdim(1.7, .3) = 1.4, and ldexp(.75, 4) = .75 · 16 = 12.
        /// </summary>
        static readonly (string f, double want, double[] a)[] Table = {
            R("exp", Math.Exp(.3), .3), R("exp2", Math.Pow(2, .3), .3), R("exp10", Math.Pow(10, .3), .3),
            R("expm1", Math.Exp(.3) - 1, .3), R("exp2m1", Math.Pow(2, .3) - 1, .3), R("exp10m1", Math.Pow(10, .3) - 1, .3),
            R("log", Math.Log(.3), .3), R("log", 3, 8, 2), R("log2", Math.Log2(.3), .3), R("log10", Math.Log10(.3), .3),
            R("log1p", Math.Log(1.3), .3), R("log2p1", Math.Log2(1.3), .3), R("log10p1", Math.Log10(1.3), .3),
            R("logaddexp", Math.Log(Math.Exp(.3) + Math.Exp(1.7)), .3, 1.7), R("logb", -2, .3), R("ilogb", 3, 12),
            R("pow", Math.Pow(1.7, .3), 1.7, .3), R("pow1p", Math.Pow(1.7, .3), .7, .3), R("powm1", Math.Pow(1.7, .3) - 1, 1.7, .3),
            R("pow1pm1", Math.Pow(1.7, .3) - 1, .7, .3), R("compound_si", Math.Pow(1.7, 3), .7, 3), R("pow_si", Math.Pow(1.7, -3), 1.7, -3),
            R("sqrt", Math.Sqrt(.3), .3), R("cbrt", Math.Cbrt(.3), .3), R("root_si", Math.Pow(.3, .2), .3, 5),
            R("hypot", Math.Sqrt(.09 + 1.7 * 1.7), .3, 1.7), R("sqrt1pm1", Math.Sqrt(1.3) - 1, .3), R("agm", 1.4567910310469068, 1, 2),
            R("fma", .3 * 1.7 + 2.5, .3, 1.7, 2.5), R("fmin", .3, 1.7, .3), R("fmax", 1.7, .3, 1.7), R("fdim", 1.4, 1.7, .3),
            R("copysign", -.3, .3, -1.7), R("sin", Math.Sin(.3), .3), R("cos", Math.Cos(.3), .3), R("tan", Math.Tan(.3), .3),
            R("cot", 1 / Math.Tan(.3), .3), R("sec", 1 / Math.Cos(.3), .3), R("csc", 1 / Math.Sin(.3), .3),
            R("sinpi", Math.Sin(Math.PI * .3), .3), R("cospi", Math.Cos(Math.PI * .3), .3), R("tanpi", Math.Tan(Math.PI * .3), .3),
            R("cotpi", 1 / Math.Tan(Math.PI * .3), .3), R("secpi", 1 / Math.Cos(Math.PI * .3), .3), R("cscpi", 1 / Math.Sin(Math.PI * .3), .3),
            R("sinc", Math.Sin(.3) / .3, .3), R("sincpi", Math.Sin(Math.PI * .3) / (Math.PI * .3), .3), R("sinhcpi", Math.Sinh(.3) / .3, .3),
            R("sinh", Math.Sinh(.3), .3), R("cosh", Math.Cosh(.3), .3), R("tanh", Math.Tanh(.3), .3),
            R("coth", 1 / Math.Tanh(.3), .3), R("sech", 1 / Math.Cosh(.3), .3), R("csch", 1 / Math.Sinh(.3), .3),
            R("asin", Math.Asin(.3), .3), R("acos", Math.Acos(.3), .3), R("atan", Math.Atan(.3), .3), R("atan2", Math.Atan2(.3, -1.7), .3, -1.7),
            R("acot", Math.Atan(1 / .3), .3), R("asec", Math.Acos(1 / 1.7), 1.7), R("acsc", Math.Asin(1 / 1.7), 1.7),
            R("asinh", Math.Asinh(.3), .3), R("acosh", Math.Acosh(1.7), 1.7), R("atanh", Math.Atanh(.3), .3),
            R("acoth", Math.Atanh(1 / 1.7), 1.7), R("asech", Math.Acosh(1 / .3), .3), R("acsch", Math.Asinh(1 / .3), .3),
            R("floor", -3, -2.5), R("ceil", -2, -2.5), R("trunc", -2, -2.5), R("ldexp", 12, .75, 4), R("scalbn", 12, .75, 4), R("scalbln", 12, .75, 4),
        };

        [Fact]
        public void EachWrapperReachesItsOwnFunction()
        {
            // Each entry gives a class, its number type and the tolerance for that precision;
            // float gets 2e-6.
            foreach (var (cls, T, tol) in new[] { (typeof(sreal), typeof(float), 2e-6), (typeof(dreal), typeof(double), 1e-14), (typeof(ereal), typeof(Extended), 1e-14) })
                foreach (var (f, want, a) in Table)
                {
                    // Single requires exactly one match by name, parameter count and first
                    // parameter type, and throws if there is none or more than one. Requiring the
                    // first parameter to be T keeps the object-typed overloads out.
                    MethodInfo m = cls.GetMethods().Single(mi => mi.Name == f && mi.GetParameters().Length == a.Length && mi.GetParameters()[0].ParameterType == T);
                    // Integer parameters, such as the root index 5 or the ldexp exponent 4,
                    // receive the truncated int. All others receive the value in T, and ereal.t
                    // builds the Extended.
                    object[] args = m.GetParameters().Select((p, i) => p.ParameterType == typeof(int) ? (int)a[i] : T == typeof(float) ? (float)a[i] : T == typeof(double) ? a[i] : (object)ereal.t(a[i])).ToArray();
                    // Results of any type, including the int returned by ilogb, are brought to
                    // double through dynamic dispatch to dreal.t.
                    double got = (double)dreal.t((dynamic)m.Invoke(null, args));
                    Assert.True(Math.Abs(got - want) <= tol * Math.Max(1, Math.Abs(want)), $"{cls.Name}.{f} = {got}, want {want}");
                }
        }

        // Outside the domain the answer is NaN (also where Boost reports the domain error), at a pole an infinity.
        [Fact]
        public void DomainErrorsGiveNaN()
        {
            // Each case must give NaN: an even root of a negative number, log2p1(−2) (the log2 of
            // −1), and agm with a negative argument.
            Assert.True(new[] { sreal.log(-1f), sreal.sqrt(-1f), sreal.acos(2f), sreal.powm1(-2f, 0.5f), sreal.agm(-1f, 1f), sreal.root_si(-8f, 2), sreal.log2p1(-2f) }.All(float.IsNaN));
            Assert.True(new[] { dreal.log10(-1.0), dreal.atanh(2.0), dreal.acosh(0.5), dreal.pow(-8.0, 0.5), dreal.powm1(-2.0, 0.5), dreal.asec(0.5), dreal.sqrt1pm1(-2.0) }.All(double.IsNaN));
            // root_si with index 0 has no defined root, and pow1p(−3, 0.5) is a square root of −2.
            Assert.True(new[] { ereal.log1p(ereal.t(-2)), ereal.asin(ereal.t(2)), ereal.powm1(ereal.t(-2), ereal.t(0.5)), ereal.pow1p(ereal.t(-3), ereal.t(0.5)), ereal.acoth(ereal.t(0.5)), ereal.root_si(ereal.t(8), 0) }.All(ereal.isnan));
            // log(0) is a pole, so the answer is −∞ rather than NaN.
            Assert.Equal(double.NegativeInfinity, dreal.log(0.0));
            Assert.True(ereal.isposinf(ereal.atanh(ereal.t(1))) && ereal.isposinf(ereal.coth(ereal.t(0))));
            Assert.Equal(-2f, sreal.cbrt(-8f));                              // odd roots of negatives are real
            Assert.Equal(-2.0, dreal.root_si(-32.0, 5), 14);
        }

        // round/lround go away from zero at a tie, rint/nearbyint/lrint to even; the integer results saturate.
        [Fact]
        public void RoundingTiesAndIntegerResults()
        {
            // round(2.5) = 3 and round(−2.5) = −3 go away from zero. rint gives 2 and 4 for 2.5
            // and 3.5, the even neighbours, and nearbyint(−2.5) gives −2.
            Assert.Equal((3f, -3f, 2f, 4f, -2f), (sreal.round(2.5f), sreal.round(-2.5f), sreal.rint(2.5f), sreal.rint(3.5f), sreal.nearbyint(-2.5f)));
            Assert.Equal((-3, 2, 3L, -4L), (dreal.lround(-2.5), dreal.lrint(2.5), dreal.llround(2.5), dreal.llrint(-3.5)));
            // lround(−0.5) = −1 goes away from zero, while lrint(0.5) = 0 goes to the even
            // neighbour.
            Assert.Equal((-1, 0), (ereal.lround(ereal.t(-0.5)), ereal.lrint(ereal.t(0.5))));
            Assert.Equal(9007199254740993L, ereal.llrint(ereal.t("9007199254740993.25")));   // 2^53 + 1: beyond a double
            // Out-of-range values clamp to the int limits, and NaN gives 0.
            Assert.Equal((int.MaxValue, int.MinValue, 0), (sreal.lrint(3e9f), dreal.lround(-3e9), ereal.lrint(ereal.nan)));
            Assert.Equal((long.MaxValue, long.MinValue), (dreal.llround(1e19), ereal.llrint(ereal.t(-1e19))));
            // −2^31 fits, but 2^31 does not, since the int maximum is 2^31 − 1. NaN never fits.
            Assert.True(dreal.fitsint32(-2147483648.0) && !dreal.fitsint32(2147483648.0) && !sreal.fitsint32(float.NaN));
            Assert.True(ereal.fitsint64(ereal.t(9.2e18)) && !ereal.fitsint64(ereal.t(1e19)) && !dreal.fitsint64(double.PositiveInfinity));
            // frexp returns a Tuple of a mantissa with magnitude in [0.5, 1) and an exponent: −12
            // = −0.75 · 2^4.
            Assert.Equal(Tuple.Create(-0.75, 4), dreal.frexp(-12.0));
            Assert.Equal(4, sreal.frexp(12f).Item2);
            // ilogb(0.3) = −2 because 0.3 = 1.2 · 2^-2.
            Assert.True(ereal.frexp(ereal.t(12)).Item1 == ereal.t(0.75) && ereal.ilogb(ereal.t(0.3)) == -2);
            Assert.Equal((MathF.BitIncrement(1f), MathF.BitDecrement(1f)), (sreal.nextabove(1f), sreal.nextbelow(1f)));
            Assert.Equal((Math.BitIncrement(1.0), Math.BitDecrement(1.0)), (dreal.nextabove(1.0), dreal.nextbelow(1.0)));
            Extended up = ereal.nextabove(ereal.t(1));
            // The step above 1 is under 1e-18, far below a double's 2.2e-16, and nextbelow must
            // land back on 1 exactly.
            Assert.True(up > ereal.t(1) && D(up - ereal.t(1)) < 1e-18 && ereal.nextbelow(up) == ereal.t(1));
        }

        /// <summary>
        /// signbit returns 1 for −0 as an int. isregular rejects zero and NaN, and isnormal rejects
        /// the subnormal 1e-310.
        /// </summary>
        [Fact]
        public void ClassificationAndConstants()
        {
            Assert.True(sreal.isnan(float.NaN) && sreal.isposinf(float.PositiveInfinity) && !sreal.isneginf(float.PositiveInfinity) && sreal.isinf(float.NegativeInfinity));
            Assert.True(!sreal.isfinite(float.NaN) && sreal.signbit(-0f) == 1 && sreal.iszero(-0f) && sreal.isone(1f) && sreal.isunordered(1f, float.NaN));
            Assert.True(dreal.isinteger(3.0) && !dreal.isinteger(double.PositiveInfinity) && !dreal.isnumber(double.NaN) && dreal.isnumber(0.3));
            Assert.True(dreal.isregular(0.3) && !dreal.isregular(0.0) && !dreal.isregular(double.NaN) && !dreal.isnormal(1e-310));
            Assert.True(ereal.isneginf(ereal.neginf) && ereal.isnan(ereal.nan) && ereal.signbit(ereal.negzero) == 1 && ereal.iszero(ereal.zero));
            Assert.True(ereal.isone(ereal.one) && !ereal.isregular(ereal.inf) && ereal.isnormal(ereal.t(0.3)) && !ereal.isunordered(ereal.one, ereal.zero));

            Assert.Equal((MathF.PI, MathF.E), (sreal.pi, sreal.e));
            // degree is π/180, the size of one degree in radians.
            Assert.Equal((Math.PI, 2.302585092994046, Math.PI / 180), (dreal.pi, dreal.ln10, dreal.degree));
            // Extended constants are checked against long decimal strings, or against their
            // defining formula as with phi = (1 + √5)/2.
            Assert.True(Near(ereal.pi, ereal.t("3.14159265358979323846264338327950288")) && Near(ereal.ln2, ereal.log(ereal.t(2))));
            Assert.True(Near(ereal.egamma, ereal.t("0.577215664901532860606512090082402431")) && Near(ereal.apery, ereal.t("1.20205690315959428539973816151144999")));
            Assert.True(Near(ereal.catalan, ereal.t("0.915965594177219015054603514932384110")) && Near(ereal.phi, (ereal.one + ereal.sqrt(ereal.t(5))) / ereal.t(2)));
            Assert.True(Near(ereal.glaisher, ereal.t("1.28242712910062263687534256886979172")) && Near(ereal.khinchin, ereal.t("2.68545200106530644530971483548179569")));
        }

        // The dynamic overloads take an int, a double or a string through t().
        [Fact]
        public void DynamicOverloadsTakeIntDoubleAndString()
        {
            Assert.Equal(MathF.Exp(1), sreal.exp((object)1), 6);
            // "0.25" is parsed and scaled by 2^4, giving 4.
            Assert.Equal(4f, sreal.ldexp("0.25", 4));
            Assert.Equal(Math.Sqrt(2), dreal.sqrt("2"), 15);
            Assert.Equal(3.0, dreal.cbrt(27), 14);
            Assert.Equal(2.0, dreal.root_si("32", 5), 14);
            Assert.Equal(Math.Sqrt(1.5) - 1, dreal.sqrt1pm1((object)0.5), 15);
            // The string "−2.5" is parsed and then rounded away from zero to −3.
            Assert.Equal(-3, dreal.lround("-2.5"));
            // The arguments may mix an int and a string, and must match the fully Extended call
            // exactly.
            Assert.True(ereal.sqrt("2") == ereal.sqrt(ereal.t(2)) && ereal.atan2(1, "-1") == ereal.atan2(ereal.one, -ereal.one));
            // 2e9 is below 2147483647 and fits, while "3e9" parsed from a string does not.
            Assert.True(ereal.fitsint32(2e9) && !ereal.fitsint32("3e9") && ereal.isinteger(7));
        }
    }
}
