using System;
using FixedPrecNet;
using Xunit;

namespace FixedPrecNet.Tests
{
    // Quadrature, root finding and Brent's minimum: the user's function is a delegate, in float
    // (sreal), double (dreal) and Extended (ereal, whose callbacks exchange Extended handles).
    public class IntegrationRootsTests
    {
        // More digits than any Extended holds (80-bit on x86-64, 128-bit on arm64).
        static readonly Extended Sqrt2 = ereal.t("1.41421356237309504880168872420969808");
        static readonly Extended Pi = ereal.t("3.14159265358979323846264338327950288");
        static readonly Extended E1 = ereal.t("2.71828182845904523536028747135266250");

        /// <summary>
        /// Tolerances here are absolute, not relative.
        /// </summary>
        static void Near(double want, double got, double tol) =>
            Assert.True(Math.Abs(got - want) <= tol, $"got {got:R}, want {want:R}");
        /// <summary>
        /// The comparison stays in Extended. Only the tolerance passes through a double.
        /// </summary>
        static void Near(Extended want, Extended got, double tol) =>
            Assert.True(ereal.abs(got - want) <= ereal.t(tol), $"got {got}, want {want}");

        [Fact]
        public void IntegralRootAndMinimumInEachPrecision()
        {
            // integral of x^2 over [0, 1] = 1/3 (Extended to more digits than a double holds)
            Near(1.0 / 3, sreal.GaussKronrod(x => x * x, 0f, 1f).Item1, 1e-7);
            Near(1.0 / 3, dreal.GaussKronrod(x => x * x, 0.0, 1.0).Item1, 1e-16);
            // 1e-18 is below a double's resolution of 1/3 (about 5.6e-17), so this needs
            // Extended's extra digits.
            Near(ereal.t(1) / 3, ereal.GaussKronrod(x => x * x, 0, 1).Item1, 1e-18);
            // Passing a tolerance exercises the non-null path.
            Near(ereal.t(1) / 3, ereal.GaussKronrod(x => x * x, 0, 1, ereal.t("1e-15")).Item1, 1e-18);   // a tolerance given: tol == null is a null check

            // root of x^2 - 2 in [0, 2]; get_digits 0 means full precision
            var rs = sreal.NewtonRaphson(x => x * x - 2, x => 2 * x, 1f, 0f, 2f, 0, 50);
            var rd = dreal.NewtonRaphson(x => x * x - 2, x => 2 * x, 1.0, 0.0, 2.0, 0, 50);
            var re = ereal.NewtonRaphson(x => x * x - 2, x => 2 * x, ereal.t(1), ereal.t(0), ereal.t(2), 0, 50);
            Near(Math.Sqrt(2), rs.Item1, 2e-7);
            Near(Math.Sqrt(2), rd.Item1, 4e-16);
            Near(Sqrt2, re.Item1, 1e-18);
            // Item2 counts iterations. Staying below maxit shows the search converged rather than
            // ran out.
            Assert.True(rs.Item2 > 0 && rd.Item2 > 0 && re.Item2 > 0 && re.Item2 < 50);

            // minimum of (x - 1)^2 + 1/3: (argmin, min, iterations), bits 0 means full precision
            var ms = sreal.Brent_Minimum(x => (x - 1) * (x - 1) + 1f / 3, 0f, 4f, 0, 100);
            // Near a minimum f is flat, so x is fixed only to about sqrt(eps) while f is fixed to
            // eps. For double that is about 1.5e-8 against 2.2e-16, hence 1e-7 on argmin and 1e-16
            // on min.
            var md = dreal.Brent_Minimum(x => (x - 1) * (x - 1) + 1.0 / 3, 0.0, 4.0, 0, 100);
            var me = ereal.Brent_Minimum(x => (x - 1) * (x - 1) + ereal.t(1) / 3, ereal.t(0), ereal.t(4), 0, 100);
            Near(1, ms.Item1, 1e-3); Near(1.0 / 3, ms.Item2, 1e-6);
            Near(1, md.Item1, 1e-7); Near(1.0 / 3, md.Item2, 1e-16);
            Near(ereal.t(1), me.Item1, 1e-8); Near(ereal.t(1) / 3, me.Item2, 1e-18);
            Assert.True(ms.Item3 > 0 && md.Item3 > 0 && me.Item3 > 0 && me.Item3 < 100);
        }

        [Fact]
        public void TrapezoidalGaussLegendreAndTanhSinhOnFiniteIntervals()
        {
            // Trapezoidal on a periodic integrand over its period: 2 pi / 3
            Near(2 * Math.PI / 3, sreal.Trapezoidal(x => 1 / (5 - 4 * MathF.Cos(x)), 0f, 2 * MathF.PI).Item1, 1e-5);
            // Over a full period 1/(a - b cos x) integrates to 2 pi / sqrt(a^2 - b^2). Here that
            // is 2 pi / sqrt(25 - 16) = 2 pi / 3.
            Near(2 * Math.PI / 3, dreal.Trapezoidal(x => 1 / (5 - 4 * Math.Cos(x)), 0.0, 2 * Math.PI).Item1, 1e-14);
            Near(2 * Pi / 3, ereal.Trapezoidal(x => 1 / (5 - 4 * ereal.cos(x)), ereal.t(0), 2 * Pi).Item1, 1e-17);

            // Gauss-Legendre is exact on a polynomial: x^4 over [-1, 1] = 2/5
            Near(0.4, sreal.GaussLegendre(x => x * x * x * x, -1f, 1f).Item1, 1e-6);
            Near(0.4, dreal.GaussLegendre(x => x * x * x * x, -1.0, 1.0).Item1, 1e-15);
            Near(ereal.t(2) / 5, ereal.GaussLegendre(x => x * x * x * x, ereal.t(-1), ereal.t(1)).Item1, 1e-18);

            // tanh-sinh copes with a singular end point: 1/sqrt(x) over [0, 1] = 2
            Near(2, sreal.TanhSinh(x => 1 / MathF.Sqrt(x), 0f, 1f).Item1, 1e-5);
            // The integrand is unbounded at x = 0, yet 2 sqrt(x) from 0 to 1 gives exactly 2.
            Near(2, dreal.TanhSinh(x => 1 / Math.Sqrt(x), 0.0, 1.0).Item1, 1e-13);
            Near(ereal.t(2), ereal.TanhSinh(x => 1 / ereal.sqrt(x), ereal.t(0), ereal.t(1)).Item1, 1e-16);
        }

        [Fact]
        public void ExpSinhAndSinhSinhOnInfiniteIntervals()
        {
            // exp-sinh over (0, inf): 1/(1+x)^2 gives 1; sinh-sinh over (-inf, inf): 1/(1+x^2) gives pi
            Near(1, sreal.ExpSinh(x => 1 / ((1 + x) * (1 + x))).Item1, 1e-5);
            Near(1, dreal.ExpSinh(x => 1 / ((1 + x) * (1 + x))).Item1, 1e-13);
            // The Extended form is given the lower limit 0 explicitly.
            Near(ereal.t(1), ereal.ExpSinh(x => 1 / ((1 + x) * (1 + x)), ereal.t(0)).Item1, 1e-16);
            Near(Math.PI, sreal.SinhSinh(x => 1 / (1 + x * x)).Item1, 1e-5);
            Near(Math.PI, dreal.SinhSinh(x => 1 / (1 + x * x)).Item1, 1e-13);
            Near(Pi, ereal.SinhSinh(x => 1 / (1 + x * x)).Item1, 1e-16);
        }

        [Fact]
        public void OouraOscillatoryIntegrals()
        {
            // integral over (0, inf) of sin(x)/x = pi/2 and of cos(x)/(1+x^2) = pi/(2e)
            Near(Math.PI / 2, sreal.Ooura_Sin(x => 1 / x).Item1, 1e-4);
            Near(Math.PI / 2, dreal.Ooura_Sin(x => 1 / x).Item1, 1e-9);
            Near(Pi / 2, ereal.Ooura_Sin(x => 1 / x).Item1, 1e-9);
            Near(Math.PI / (2 * Math.E), sreal.Ooura_Cos(x => 1 / (1 + x * x)).Item1, 1e-4);
            Near(Math.PI / (2 * Math.E), dreal.Ooura_Cos(x => 1 / (1 + x * x)).Item1, 1e-9);
            Near(Pi / (2 * E1), ereal.Ooura_Cos(x => 1 / (1 + x * x)).Item1, 1e-9);
            // dreal's forms with a frequency w = 2: cos(wx)/(1+x^2) and x sin(wx)/(1+x^2) give pi/(2e^2)
            Near(Math.PI / (2 * Math.E * Math.E), dreal.Ooura_Cos2(x => 1 / (1 + x * x), 2.0).Item1, 1e-9);
            Near(Math.PI / (2 * Math.E * Math.E), dreal.Ooura_Sin2(x => x / (1 + x * x), 2.0).Item1, 1e-9);
        }

        [Fact]
        public void RootsOfARisingAndAFallingFunction()
        {
            // BracketRoot from guess 1 by factor 2: x^3 - 8 rises, 8 - x^3 falls; both bracket 2
            var bs = sreal.BracketRoot(x => x * x * x - 8, 1f, 2f, true, 0, 50);
            // The flag says whether f rises, so it is false for 8 - x^3. The result is (low, high,
            // steps).
            var bd = dreal.BracketRoot(x => 8 - x * x * x, 1.0, 2.0, false, 0, 50);
            var be = ereal.BracketRoot(x => 8 - x * x * x, ereal.t(1), ereal.t(2), false, 0, 50);
            var be2 = ereal.BracketRoot(x => x * x * x - 8, ereal.t(1), ereal.t(2), true, 0, 50);
            Assert.True(bs.Item1 <= 2 && 2 <= bs.Item2 && bs.Item2 - bs.Item1 < 1e-5, $"{bs}");
            Assert.True(bd.Item1 <= 2 && 2 <= bd.Item2 && bd.Item2 - bd.Item1 < 1e-14, $"{bd}");
            Assert.True(be.Item1 <= 2 && 2 <= be.Item2 && be.Item2 - be.Item1 < ereal.t(1e-17), $"{be}");
            Assert.True(be2.Item1 <= 2 && 2 <= be2.Item2 && be2.Item2 - be2.Item1 < ereal.t(1e-17), $"{be2}");

            // Halley and Schroder on the falling 2 - x^2 (derivatives -2x and -2)
            Near(Math.Sqrt(2), sreal.Halley(x => 2 - x * x, x => -2 * x, x => -2f, 1f, 0f, 2f, 0, 50).Item1, 2e-7);
            Near(Math.Sqrt(2), sreal.Schroder(x => 2 - x * x, x => -2 * x, x => -2f, 1f, 0f, 2f, 0, 50).Item1, 2e-7);
            Near(Math.Sqrt(2), dreal.Halley(x => 2 - x * x, x => -2 * x, x => -2.0, 1.0, 0.0, 2.0, 0, 50).Item1, 4e-16);
            Near(Math.Sqrt(2), dreal.Schroder(x => 2 - x * x, x => -2 * x, x => -2.0, 1.0, 0.0, 2.0, 0, 50).Item1, 4e-16);
            Near(Sqrt2, ereal.Halley(x => 2 - x * x, x => -2 * x, x => ereal.t(-2), ereal.t(1), ereal.t(0), ereal.t(2), 0, 50).Item1, 1e-18);
            Near(Sqrt2, ereal.Schroder(x => 2 - x * x, x => -2 * x, x => ereal.t(-2), ereal.t(1), ereal.t(0), ereal.t(2), 0, 50).Item1, 1e-18);
        }

        [Fact]
        public void WhatComesBackWhenMaxitRunsOut()
        {
            // Newton from 100 towards sqrt(2) in 3 steps: the last iterate, and the count is maxit
            var nd = dreal.NewtonRaphson(x => x * x - 2, x => 2 * x, 100.0, 0.0, 200.0, 0, 3);
            var ne = ereal.NewtonRaphson(x => x * x - 2, x => 2 * x, ereal.t(100), ereal.t(0), ereal.t(200), 0, 3);
            // When maxit runs out, the count equals maxit.
            Assert.Equal(3, nd.Item2); Assert.Equal(3, ne.Item2);
            // Here x' = x/2 + 1/x, giving 100 → 50.01 → about 25.03 → about 12.55, still above 10.
            Assert.True(nd.Item1 > 10 && ne.Item1 > 10, $"{nd} {ne}");

            // Brent stops after maxit evaluations short of the minimum at 1
            var ms = sreal.Brent_Minimum(x => (x - 1) * (x - 1), -100f, 50f, 0, 2);
            Assert.Equal(2, ms.Item3);
            Assert.True(Math.Abs(ms.Item1 - 1) > 1e-3, $"{ms}");

            // BracketRoot cannot reach the root at 1000 from 1 by factor 2 in 4 steps: no bracket
            var bd = dreal.BracketRoot(x => x - 1000, 1.0, 2.0, true, 0, 4);
            // Doubling from 1 needs ten steps to pass 1000 (1024), so four steps leave no bracket.
            Assert.Equal(4, bd.Item3);
            Assert.False(bd.Item1 <= 1000 && 1000 <= bd.Item2, $"{bd}");
        }
    }
}
