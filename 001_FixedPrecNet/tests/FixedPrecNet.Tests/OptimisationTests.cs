/*
 * Runs the minimisers, the hybrid root finder and Levenberg-Marquardt on problems with known
 * answers. These are the Rosenbrock valley, a bowl with its minimum at (1, 2), a two-equation
 * system, and an exponential fit whose noise is built so the exact parameters stay the
 * least-squares optimum. Each problem is written once per precision as callbacks that fill an
 * output vector or matrix, and small builders make the two-element starting points. A shared
 * counter records Hessian calls, so the tests can check that only the Newton solver asks for them.
 */
using System;
using FixedPrecNet;
using Xunit;

namespace FixedPrecNet.Tests
{
    // Minimisers (Nelder-Mead, CMA-ES, L-BFGS, BFGS, gradient descent, conjugate gradient,
    // Newton), Powell's hybrid method and Levenberg-Marquardt over user delegates, in sreal/dreal/ereal.
    public class OptimisationTests
    {
        // Rosenbrock 100 (y - x^2)^2 + (1 - x)^2, minimum 0 at (1, 1).
        static double RosD(DoubleVec v) { double x = v[0], y = v[1]; return 100 * (y - x * x) * (y - x * x) + (1 - x) * (1 - x); }
        /// <summary>
        /// Gradient of RosD: d/dx = -400 x (y - x²) - 2 (1 - x) and d/dy = 200 (y - x²).
        /// </summary>
        static void RosGD(DoubleVec v, DoubleVec g) { double x = v[0], y = v[1]; g[0] = -400 * x * (y - x * x) - 2 * (1 - x); g[1] = 200 * (y - x * x); }
        static float RosS(SingleVec v) { float x = v[0], y = v[1]; return 100 * (y - x * x) * (y - x * x) + (1 - x) * (1 - x); }
        static void RosGS(SingleVec v, SingleVec g) { float x = v[0], y = v[1]; g[0] = -400 * x * (y - x * x) - 2 * (1 - x); g[1] = 200 * (y - x * x); }
        /// <summary>
        /// Extended constants are built once and shared by every Extended callback.
        /// </summary>
        static readonly Extended E0 = ereal.t(0), E1 = ereal.t(1), E2 = ereal.t(2), E4 = ereal.t(4), E100 = ereal.t(100);
        static Extended RosE(ExtendedVec v)
        {
            Extended x = v[0], y = v[1], u = y - x * x, w = E1 - x;
            return E100 * u * u + w * w;
        }
        static void RosGE(ExtendedVec v, ExtendedVec g)
        {
            Extended x = v[0], y = v[1], u = y - x * x;
            // E4·E100 stands for the 400 of the double gradient and E2·E100 for the 200.
            g[0] = E0 - E4 * E100 * x * u - E2 * (E1 - x); g[1] = E2 * E100 * u;
        }

        // (x - 1)^2 + (y - x^2 - 1)^2, minimum 0 at (1, 2); gradient and Hessian.
        static double BowlD(DoubleVec v) { double a = v[0] - 1, b = v[1] - v[0] * v[0] - 1; return a * a + b * b; }
        /// <summary>
        /// With b = y - x² - 1 the gradient is (2 (x - 1) - 4 x b, 2 b).
        /// </summary>
        static void BowlGD(DoubleVec v, DoubleVec g) { double x = v[0], b = v[1] - x * x - 1; g[0] = 2 * (x - 1) - 4 * x * b; g[1] = 2 * b; }
        /// <summary>
        /// Counts Hessian evaluations across all precisions and is reset by usedHessian in the
        /// solver test.
        /// </summary>
        static int hessCalls;
        static void BowlHD(DoubleVec v, DoubleMat h)
        {
            hessCalls++;
            double x = v[0], b = v[1] - x * x - 1;
            // ∂²/∂x² = 2 - 4b + 8x², the mixed term is -4x and ∂²/∂y² = 2. At (1, 2), b = 0 gives
            // (10 -4; -4 2), with determinant 4 and positive trace, so it is positive definite.
            h[0, 0] = 2 - 4 * b + 8 * x * x; h[0, 1] = h[1, 0] = -4 * x; h[1, 1] = 2;
        }
        static float BowlS(SingleVec v) { float a = v[0] - 1, b = v[1] - v[0] * v[0] - 1; return a * a + b * b; }
        static void BowlGS(SingleVec v, SingleVec g) { float x = v[0], b = v[1] - x * x - 1; g[0] = 2 * (x - 1) - 4 * x * b; g[1] = 2 * b; }
        static void BowlHS(SingleVec v, SingleMat h)
        {
            hessCalls++;
            float x = v[0], b = v[1] - x * x - 1;
            h[0, 0] = 2 - 4 * b + 8 * x * x; h[0, 1] = h[1, 0] = -4 * x; h[1, 1] = 2;
        }
        static Extended BowlE(ExtendedVec v) { Extended a = v[0] - E1, b = v[1] - v[0] * v[0] - E1; return a * a + b * b; }
        static void BowlGE(ExtendedVec v, ExtendedVec g)
        {
            Extended x = v[0], b = v[1] - x * x - E1;
            g[0] = E2 * (x - E1) - E4 * x * b; g[1] = E2 * b;
        }
        static void BowlHE(ExtendedVec v, ExtendedMat h)
        {
            hessCalls++;
            Extended x = v[0], b = v[1] - x * x - E1;
            // E4·E2 stands for the 8 of the other precisions, and the off-diagonal is mirrored to
            // keep the matrix symmetric.
            h[0, 0] = E2 - E4 * b + E4 * E2 * x * x; h[0, 1] = E0 - E4 * x; h[1, 0] = h[0, 1]; h[1, 1] = E2;
        }

        // x^2 + y^2 = 4, e^x + y = 1: the root near (1, -1.7) and its Jacobian.
        static void SysD(DoubleMat v, DoubleMat f) { f[0, 0] = v[0, 0] * v[0, 0] + v[1, 0] * v[1, 0] - 4; f[1, 0] = Math.Exp(v[0, 0]) + v[1, 0] - 1; }
        /// <summary>
        /// The Jacobian's rows are the gradients of the two equations: (2x, 2y) and (e^x, 1).
        /// </summary>
        static void SysJD(DoubleMat v, DoubleMat j) { j[0, 0] = 2 * v[0, 0]; j[0, 1] = 2 * v[1, 0]; j[1, 0] = Math.Exp(v[0, 0]); j[1, 1] = 1; }
        static void SysS(SingleMat v, SingleMat f) { f[0, 0] = v[0, 0] * v[0, 0] + v[1, 0] * v[1, 0] - 4; f[1, 0] = MathF.Exp(v[0, 0]) + v[1, 0] - 1; }
        static void SysJS(SingleMat v, SingleMat j) { j[0, 0] = 2 * v[0, 0]; j[0, 1] = 2 * v[1, 0]; j[1, 0] = MathF.Exp(v[0, 0]); j[1, 1] = 1; }
        static void SysE(ExtendedMat v, ExtendedMat f) { f[0, 0] = v[0, 0] * v[0, 0] + v[1, 0] * v[1, 0] - E4; f[1, 0] = ereal.exp(v[0, 0]) + v[1, 0] - E1; }
        static void SysJE(ExtendedMat v, ExtendedMat j) { j[0, 0] = E2 * v[0, 0]; j[0, 1] = E2 * v[1, 0]; j[1, 0] = ereal.exp(v[0, 0]); j[1, 1] = E1; }
        /// <summary>
        /// Check: e^1.00417 ≈ 2.7296 gives y ≈ 1 - 2.7296 = -1.7296, and 1.00836 + 2.99164 ≈ 4.
        /// </summary>
        const double RootX = 1.0041687384746591658, RootY = -1.7296372870258699314;

        // Fit of a e^(b t) to 2.5 e^(-0.3 t) + N(t), t = 0..9 (10 residuals, 2 unknowns). N, about 0.01, is made
        // orthogonal to the Jacobian's columns at (2.5, -0.3), so that point is still the least-squares fit,
        // while a fit to fewer residuals would land elsewhere.
        static readonly double[] N = Noise();
        static double[] Noise()
        {
            // n starts at 0.01 for t = 0, 3, 6, 9 and at -0.005 elsewhere. u and w are the
            // Jacobian's columns at (2.5, -0.3), up to the factor 2.5 on the second.
            double[] n = new double[10], u = new double[10], w = new double[10];
            for (int t = 0; t < 10; t++) { n[t] = t % 3 == 0 ? 0.01 : -0.005; u[t] = Math.Exp(-0.3 * t); w[t] = t * u[t]; }
            Func<double[], double[], double> dot = (a, b) => { double d = 0; for (int t = 0; t < 10; t++) d += a[t] * b[t]; return d; };
            // w first loses its component along u, making u and w orthogonal, so the two
            // projections below can be subtracted independently. Otherwise n would keep part of
            // its component along the columns.
            double k = dot(w, u) / dot(u, u); for (int t = 0; t < 10; t++) w[t] -= k * u[t];
            double ku = dot(n, u) / dot(u, u), kw = dot(n, w) / dot(w, w);
            // n now has zero dot product with u and with t·u. At (2.5, -0.3), where the residual
            // is -n, the gradient Jᵀ r therefore vanishes.
            for (int t = 0; t < 10; t++) n[t] -= ku * u[t] + kw * w[t];
            return n;
        }
        /// <summary>
        /// At the true parameters the residual reduces to -N[t].
        /// </summary>
        static void FitD(DoubleMat p, DoubleMat r) { for (int t = 0; t < 10; t++) r[t, 0] = p[0, 0] * Math.Exp(p[1, 0] * t) - 2.5 * Math.Exp(-0.3 * t) - N[t]; }
        static void FitJD(DoubleMat p, DoubleMat j) { for (int t = 0; t < 10; t++) { j[t, 0] = Math.Exp(p[1, 0] * t); j[t, 1] = p[0, 0] * t * Math.Exp(p[1, 0] * t); } }
        static void FitS(SingleMat p, SingleMat r) { for (int t = 0; t < 10; t++) r[t, 0] = p[0, 0] * MathF.Exp(p[1, 0] * t) - 2.5f * MathF.Exp(-0.3f * t) - (float)N[t]; }
        static void FitJS(SingleMat p, SingleMat j) { for (int t = 0; t < 10; t++) { j[t, 0] = MathF.Exp(p[1, 0] * t); j[t, 1] = p[0, 0] * t * MathF.Exp(p[1, 0] * t); } }
        static void FitE(ExtendedMat p, ExtendedMat r)
        {
            // N stays double-valued, so the Extended fit sees the same noise as the double fit.
            for (int t = 0; t < 10; t++) { Extended T = ereal.t(t); r[t, 0] = p[0, 0] * ereal.exp(p[1, 0] * T) - ereal.t("2.5") * ereal.exp(ereal.t("-0.3") * T) - ereal.t(N[t]); }
        }
        static void FitJE(ExtendedMat p, ExtendedMat j)
        {
            for (int t = 0; t < 10; t++) { Extended T = ereal.t(t), e = ereal.exp(p[1, 0] * T); j[t, 0] = e; j[t, 1] = p[0, 0] * T * e; }
        }

        static DoubleVec DV(double x, double y) { var v = new DoubleVec(2); v[0] = x; v[1] = y; return v; }
        static SingleVec SV(float x, float y) { var v = new SingleVec(2); v[0] = x; v[1] = y; return v; }
        static ExtendedVec EV(double x, double y) { var v = new ExtendedVec(2); v[0] = ereal.t(x); v[1] = ereal.t(y); return v; }
        /// <summary>
        /// Column vectors for the system and the fit, resized to 2x1 before filling.
        /// </summary>
        static DoubleMat DM(double x, double y) { var m = new DoubleMat(); m.Resize(2, 1); m[0, 0] = x; m[1, 0] = y; return m; }
        static SingleMat SM(float x, float y) { var m = new SingleMat(); m.Resize(2, 1); m[0, 0] = x; m[1, 0] = y; return m; }
        static ExtendedMat EM(double x, double y) { var m = new ExtendedMat(); m.Resize(2, 1); m[0, 0] = ereal.t(x); m[1, 0] = ereal.t(y); return m; }
        /// <summary>
        /// The subtraction happens in Extended and only the difference is narrowed, so bounds below
        /// double's spacing near 1 can still be tested.
        /// </summary>
        static double Err(Extended a, string b) => Math.Abs(dreal.t(a - ereal.t(b)));

        [Fact]
        public void RosenbrockSystemAndCurveFitInEveryPrecision()
        {
            // Rosenbrock from (-1.2, 1) by BFGS (gradient) and Nelder-Mead (values only)
            foreach (var r in new[] { dreal.BfgsSolver(RosD, RosGD, DV(-1.2, 1)), dreal.NelderMeadSolver(RosD, DV(-1.2, 1)) })
            { Assert.Equal(1, r[0], 1e-7); Assert.Equal(1, r[1], 1e-7); }
            foreach (var r in new[] { sreal.BfgsSolver(RosS, RosGS, SV(-1.2f, 1)), sreal.NelderMeadSolver(RosS, SV(-1.2f, 1)) })
            { Assert.Equal(1, r[0], 2e-3); Assert.Equal(1, r[1], 4e-3); }
            foreach (var r in new[] { ereal.BfgsSolver(RosE, RosGE, EV(-1.2, 1)), ereal.NelderMeadSolver(RosE, EV(-1.2, 1)) })
            { Assert.True(Err(r[0], "1") < 1e-17 && Err(r[1], "1") < 1e-17); }  // beyond double

            // Powell's hybrid method: the root of x^2 + y^2 = 4, e^x + y = 1 from (1, -1.5)
            var pd = dreal.PowellHybrd(SysD, SysJD, DM(1, -1.5));
            Assert.Equal(RootX, pd[0, 0], 1e-14); Assert.Equal(RootY, pd[1, 0], 1e-14);
            var ps = sreal.PowellHybrd(SysS, SysJS, SM(1, -1.5f));
            Assert.Equal(RootX, ps[0, 0], 1e-5); Assert.Equal(RootY, ps[1, 0], 1e-5);
            var pe = ereal.PowellHybrd(SysE, SysJE, EM(1, -1.5));
            Assert.True(Err(pe[0, 0], "1.0041687384746591658") < 1e-18 && Err(pe[1, 0], "-1.7296372870258699314") < 1e-18);

            // Levenberg-Marquardt: a e^(b t) fitted to the noisy 2.5 e^(-0.3 t) from (a, b) = (1, 0); with residuals
            // left, it stops on the relative reduction of the sum of squares (about sqrt(tol) in a, b)
            var ld = dreal.LevenbergMarquardt(FitD, FitJD, DM(1, 0), 2, 10);
            Assert.Equal(2.5, ld[0, 0], 1e-7); Assert.Equal(-0.3, ld[1, 0], 1e-7);
            var ls = sreal.LevenbergMarquardt(FitS, FitJS, SM(1, 0), 2, 10);
            Assert.Equal(2.5, ls[0, 0], 1e-4); Assert.Equal(-0.3, ls[1, 0], 1e-4);
            var le = ereal.LevenbergMarquardt(FitE, FitJE, EM(1, 0), 2, 10);
            // The Extended fit is held to 1e-12.
            Assert.True(Err(le[0, 0], "2.5") < 1e-12 && Err(le[1, 0], "-0.3") < 1e-12);
        }

        [Fact]
        public void EverySolverReachesItsMinimumInEveryPrecision()
        {
            // each public solver (its own method code, and the Hessian for Newton) on (x-1)^2 + (y-x^2-1)^2 from (-1, 0)
            var d = new Func<DoubleVec, DoubleVec>[] {
                s => dreal.NelderMeadSolver(BowlD, s), s => dreal.CMAesSolver(BowlD, s),
                s => dreal.LbfgsSolver(BowlD, BowlGD, s), s => dreal.BfgsSolver(BowlD, BowlGD, s),
                s => dreal.GradientDescentSolver(BowlD, BowlGD, s), s => dreal.ConjugatedGradientDescentSolver(BowlD, BowlGD, s),
                s => dreal.NewtonDescentSolver(BowlD, BowlGD, BowlHD, s) };
            var f = new Func<SingleVec, SingleVec>[] {
                s => sreal.NelderMeadSolver(BowlS, s), s => sreal.CMAesSolver(BowlS, s),
                s => sreal.LbfgsSolver(BowlS, BowlGS, s), s => sreal.BfgsSolver(BowlS, BowlGS, s),
                s => sreal.GradientDescentSolver(BowlS, BowlGS, s), s => sreal.ConjugatedGradientDescentSolver(BowlS, BowlGS, s),
                s => sreal.NewtonDescentSolver(BowlS, BowlGS, BowlHS, s) };
            var e = new Func<ExtendedVec, ExtendedVec>[] {
                s => ereal.NelderMeadSolver(BowlE, s), s => ereal.CMAesSolver(BowlE, s),
                s => ereal.LbfgsSolver(BowlE, BowlGE, s), s => ereal.BfgsSolver(BowlE, BowlGE, s),
                s => ereal.GradientDescentSolver(BowlE, BowlGE, s), s => ereal.ConjugatedGradientDescentSolver(BowlE, BowlGE, s),
                s => ereal.NewtonDescentSolver(BowlE, BowlGE, BowlHE, s) };
            // Newton takes the Hessian at every step (the native also evaluates it once for its output)
            bool usedHessian() { bool u = hessCalls > 1; hessCalls = 0; return u; }
            // All three arrays list the solvers in the same order, so index 6 is Newton in each
            // and the Hessian check compares against i == 6.
            for (int i = 0; i < 7; i++)
            {
                var rd = d[i](DV(-1, 0));
                Assert.True(Math.Abs(rd[0] - 1) < 1e-7 && Math.Abs(rd[1] - 2) < 1e-7 && usedHessian() == (i == 6), $"dreal solver {i}: {rd[0]}, {rd[1]}");
                var rf = f[i](SV(-1, 0));
                // Float bounds again give y twice x's, since near the minimum y ≈ x² + 1 moves by
                // about 2δ for an x error δ.
                Assert.True(Math.Abs(rf[0] - 1) < 2e-3 && Math.Abs(rf[1] - 2) < 4e-3 && usedHessian() == (i == 6), $"sreal solver {i}: {rf[0]}, {rf[1]}");
                var re = e[i](EV(-1, 0));
                // Extended solvers must reach 1e-9, looser than the double bound above.
                Assert.True(Err(re[0], "1") < 1e-9 && Err(re[1], "2") < 1e-9 && usedHessian() == (i == 6), $"ereal solver {i}: {re[0]}, {re[1]}");
            }
        }

        [Fact]
        public void StartFarFromTheAnswer()
        {
            // Rosenbrock from (-30, 40): (L-)BFGS, Nelder-Mead and CMA-ES still reach (1, 1)
            foreach (var r in new[] { dreal.LbfgsSolver(RosD, RosGD, DV(-30, 40)), dreal.BfgsSolver(RosD, RosGD, DV(-30, 40)),
                                      dreal.NelderMeadSolver(RosD, DV(-30, 40)), dreal.CMAesSolver(RosD, DV(-30, 40)) })
            { Assert.Equal(1, r[0], 1e-6); Assert.Equal(1, r[1], 1e-6); }
            // the system from (20, 20) and the fit from (10, 1): a root, and the same fit
            var p = dreal.PowellHybrd(SysD, SysJD, DM(20, 20));
            Assert.Equal(0, p[0, 0] * p[0, 0] + p[1, 0] * p[1, 0] - 4, 1e-12); Assert.Equal(0, Math.Exp(p[0, 0]) + p[1, 0] - 1, 1e-12);
            // From (10, 1) the fit must still return the noise-free parameters, which are the
            // least-squares optimum by construction of N.
            var l = dreal.LevenbergMarquardt(FitD, FitJD, DM(10, 1), 2, 10);
            Assert.Equal(2.5, l[0, 0], 1e-7); Assert.Equal(-0.3, l[1, 0], 1e-7);
        }
    }
}
