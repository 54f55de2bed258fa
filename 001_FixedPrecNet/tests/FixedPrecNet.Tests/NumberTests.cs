/*
 * Checks the Extended, Quadruple and Octuple number types reached through ereal, qreal and oreal.
 * It tests that they keep digits a double drops, survive a print-and-parse round trip, and convert
 * between each other and from the .NET numeric types. It also covers how zero and NaN print,
 * comparison with each other, with plain int and double operands and with null, and mixing with
 * their complex counterparts. Exact equality is used where the value is representable, and a
 * printed prefix where it is not.
 */
using System.Numerics;
using FixedPrecNet;
using Xunit;

namespace FixedPrecNet.Tests
{
    public class NumberTests
    {
        [Fact]
        public void ExtendedQuadrupleOctupleKeepWhatADoubleLoses()
        {
            // 1e-17, 1e-30 and 1e-60 vanish next to 1 in a double, not in the wider types.
            Assert.Equal(0.0, (1.0 + 1e-17) - 1.0);
            // 1 + 1e-17 - 1 stays positive only if the sum kept the small term. Each wider type is
            // tested at a size a double loses.
            Assert.True(ereal.t(1) + ereal.t("1e-17") - ereal.t(1) > ereal.t(0));
            Assert.True(qreal.t(1) + qreal.t("1e-30") - qreal.t(1) > qreal.t(0));
            Assert.True(oreal.t(1) + oreal.t("1e-60") - oreal.t(1) > oreal.t(0));

            // print and parse give the value back
            Extended x = ereal.t(1) / ereal.t(3);
            Quadruple q = qreal.t(1) / qreal.t(3);
            Octuple o = oreal.t(2) / oreal.t(3);
            // Parsing the printed text must give back a value equal under == to the one printed.
            Assert.True(ereal.t(x.ToString()) == x);
            Assert.True(qreal.t(q.ToString()) == q);
            Assert.True(oreal.t(o.ToString()) == o);
            // 1/3 prints leading with its first significant digit, so the text begins 3.333 rather
            // than 0.333. Each prefix sets how many correct digits the type must show.
            Assert.StartsWith("3.33333333333333333", x.ToString());
            Assert.StartsWith("3.333333333333333333333333333333", q.ToString());
            Assert.StartsWith("6.66666666666666666666666666666666666666666666666666666666666666666666", o.ToString());
        }

        [Fact]
        public void ConversionsBetweenThePrecisions()
        {
            // Printed in the invariant culture, so the separator is a point whatever the machine's
            // settings.
            Assert.Equal("1.5", dreal.t(ereal.t(1.5)).ToString(System.Globalization.CultureInfo.InvariantCulture));
            Assert.Equal(0.25f, sreal.t(qreal.t("0.25")));
            Assert.True(ereal.t(oreal.t(-7)) == ereal.t(-7));
            Assert.True(ereal.t(qreal.t(ereal.t("2.5"))) == ereal.t(2.5));
            Assert.True(qreal.t(oreal.t(qreal.t(5) / qreal.t(4))) == qreal.t("1.25"));
            Assert.True(ereal.t(3u) == ereal.t(3L));
            // ulong.MaxValue, 2^64 - 1, must equal its BigInteger spelling exactly; a double
            // cannot hold all 20 of its digits.
            Assert.True(ereal.t(ulong.MaxValue) == ereal.t(BigInteger.Parse("18446744073709551615")));
            Assert.True(ereal.t(1.1m) == ereal.t("1.1"));
            Assert.True(ereal.t(0.1) == ereal.t("0.1"));        // a short double is taken as its decimal
            Assert.True(ereal.t((object)"3/4") == ereal.t(0.75)); // fractions through t(dynamic)
            Assert.True(qreal.t((object)"1/8") == qreal.t(0.125));
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            // Under a culture whose decimal separator is a comma, decimal conversion must still
            // agree with the point-separated strings. The finally block restores the culture so
            // later tests see the original.
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("de-DE");   // decimal comma
            try { Assert.True(qreal.t(0.5m) == qreal.t("0.5") && oreal.t(0.25m) == oreal.t("0.25")); }
            finally { System.Globalization.CultureInfo.CurrentCulture = culture; }
        }

        [Fact]
        public void ToStringOfZeroAndNaN()
        {
            Assert.Equal("0", ereal.t(0).ToString());
            // A computed zero prints as a bare 0, as does a default-constructed Octuple.
            Assert.Equal("0", (qreal.t(1) - qreal.t(1)).ToString());
            Assert.Equal("0", new Octuple().ToString());
            Assert.Equal("NaN", (qreal.t(0) / qreal.t(0)).ToString());
            // Division by zero yields NaN or infinity rather than throwing.
            Assert.True(ereal.isnan(ereal.t(0) / ereal.t(0)));
            Assert.True(ereal.isinf(ereal.t(1) / ereal.t(0)));
        }

        [Fact]
        public void ComparisonsAndNegation()
        {
            Assert.True(qreal.t(2) > qreal.t(1) && qreal.t(1) <= qreal.t(1) && qreal.t(1) != qreal.t(2));
            Assert.True(oreal.t(-1) < oreal.t(0) && oreal.t(3) >= oreal.t(3));
            Assert.True(-ereal.t(2) == ereal.t(-2));
            Assert.True(-oreal.t(2) == oreal.t(-2));
            Quadruple qn = null; Octuple on = null; Extended en = null;   // a null check, not a number compare
            Assert.True(qn == null && on == null && en == null && qreal.t(1) != null && oreal.t(1) != null && ereal.t(1) != null);
            Assert.False(qreal.t(1) == null || oreal.t(1) == null || ereal.t(1) == null || qn != null);
        }

        [Fact]
        public void OctupleWithPlainNumbers()
        {
            Octuple five = oreal.t(5);
            // Each arithmetic operator accepts an int or a double on either side.
            Assert.True(five + 1 == oreal.t(6) && 1 + five == oreal.t(6));
            Assert.True(five - 2.5 == oreal.t(2.5) && 1 - five == oreal.t(-4));
            Assert.True(five * 2.5 == oreal.t(12.5) && 2 * five == oreal.t(10));
            Assert.True(five / 2 == oreal.t(2.5) && 10.0 / five == oreal.t(2));
            Assert.True(five > 4 && five >= 5 && five < 5.5 && five <= 5 && five == 5 && five != 4);
            Assert.True(5 < oreal.t(6) && 6.0 > five && 5 >= five && 5 <= five && 5 == five && 4 != five);
            // The false cases mirror the true ones, so an operator that always answers true fails
            // here.
            Assert.False(five > 5 || 5.0 < five || five == 5.5 || 5 != five);
            // A double keeps about 16 significant digits and would drop the 1 next to 1e40, so
            // Octuple must hold at least 41.
            Assert.True(oreal.t("1e40") + 1 - oreal.t("1e40") == 1);   // beyond double's digits
        }

        [Fact]
        public void RealWithComplex()
        {
            ExtendedC z = ereal.t(2) + ecplx.onej;            // 2 + i
            ExtendedC w = ereal.t(3) * z;                     // 6 + 3i
            Assert.True(w.real == ereal.t(6) && w.imag == ereal.t(3));
            ExtendedC d = ereal.t(5) / z;                     // 5 / (2 + i) = 2 - i
            Assert.True(d.real == ereal.t(2) && d.imag == ereal.t(-1));
            ExtendedC s = ereal.t(1) - z;                     // -1 - i
            Assert.True(s.real == ereal.t(-1) && s.imag == ereal.t(-1));

            QuadrupleC qz = new QuadrupleC(qreal.t(1), qreal.t(2));
            // 1 + (1 + 2i) = 2 + 2i: adding a real changes only the real part.
            QuadrupleC qs = qreal.t(1) + qz;
            Assert.True(qs.real == qreal.t(2) && qs.imag == qreal.t(2));
            OctupleC oz = new OctupleC(oreal.t(0), oreal.t(1));
            // 4 × i = 4i.
            OctupleC op = oreal.t(4) * oz;
            Assert.True(op.real == oreal.t(0) && op.imag == oreal.t(4));
        }
    }
}
