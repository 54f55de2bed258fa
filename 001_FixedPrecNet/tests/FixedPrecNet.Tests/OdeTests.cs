/*
 * Integrates two problems with known solutions using each stepper in single, double and Extended
 * precision, and compares the end state with reference constants. The two problems are the decay
 * x' = -x, which ends at 1/e, and the oscillator, which ends at (cos 1, -sin 1). Right-hand sides
 * write the derivative into their third argument, and the vector passed as the state is read back
 * after the call. Later tests record the times handed to the observer, to check where it is called
 * for constant, adaptive and dense-output runs.
 */
using System;
using System.Collections.Generic;
using FixedPrecNet;
using Xunit;

namespace FixedPrecNet.Tests
{
    // x' = f(t, x) integrated in place on a SingleVec / DoubleVec / ExtendedVec from a start to an
    // end time, the observer called at each step.
    public class OdeTests
    {
        // Decay x' = -x and oscillator (x, v)' = (v, -x); from x = 1 (and v = 0) at t = 0.
        static void DecayS(float t, SingleVec x, SingleVec d) => d[0] = -x[0];
        static void DecayD(double t, DoubleVec x, DoubleVec d) => d[0] = -x[0];
        static void DecayE(Extended t, ExtendedVec x, ExtendedVec d) => d[0] = -x[0];
        static void OscS(float t, SingleVec x, SingleVec d) { d[0] = x[1]; d[1] = -x[0]; }
        static void OscD(double t, DoubleVec x, DoubleVec d) { d[0] = x[1]; d[1] = -x[0]; }
        static void OscE(Extended t, ExtendedVec x, ExtendedVec d) { d[0] = x[1]; d[1] = -x[0]; }
        /// <summary>
        /// Observers that do nothing, for runs where only the end state matters.
        /// </summary>
        static void NoS(float t, SingleVec x) { }
        static void NoD(double t, DoubleVec x) { }
        static void NoE(Extended t, ExtendedVec x) { }

        /// <summary>
        /// With n = 1 only x = 1 is set; n = 2 also sets the velocity to 0, which is the
        /// oscillator's start.
        /// </summary>
        static SingleVec VS(int n) { var v = new SingleVec(n); v[0] = 1; if (n > 1) v[1] = 0; return v; }
        static DoubleVec VD(int n) { var v = new DoubleVec(n); v[0] = 1; if (n > 1) v[1] = 0; return v; }
        static ExtendedVec VE(int n) { var v = new ExtendedVec(n); v[0] = ereal.t(1); if (n > 1) v[1] = ereal.t(0); return v; }

        // 1/e, cos 1 and sin 1 to more digits than any Extended holds
        static readonly Extended InvE = ereal.t("0.367879441171442321595523770161460867");
        static readonly Extended Cos1 = ereal.t("0.540302305868139717400936607442976604");
        static readonly Extended Sin1 = ereal.t("0.841470984807896506652502321630298999");

        /// <summary>
        /// Both overloads compare in Extended, and the double overload lifts its argument first, so
        /// mixed precisions share one comparison.
        /// </summary>
        static void Near(Extended want, double got, double tol) => Near(want, ereal.t(got), tol);
        static void Near(Extended want, Extended got, double tol) =>
            Assert.True(ereal.abs(got - want) <= ereal.t(tol), $"got {got}, want {want}");

        [Fact]
        public void DecayAndOscillatorMatchTheExactSolution()
        {
            // constant step: Runge-Kutta 4 with dt = 1/64 on the decay
            var s = VS(1); sreal.RungeKutta4Const(DecayS, NoS, s, 0f, 1f, 1f / 64);
            var d = VD(1); dreal.RungeKutta4Const(DecayD, NoD, d, 0.0, 1.0, 1.0 / 64);
            var e = VE(1); ereal.RungeKutta4Const(DecayE, NoE, e, ereal.t(0), ereal.t(1), ereal.t(1) / 64);
            // Double and Extended share the 1e-9 bound here, and the single run gets 2e-6.
            Near(InvE, s[0], 2e-6); Near(InvE, d[0], 1e-9); Near(InvE, e[0], 1e-9);

            // adaptive Dormand-Prince on the oscillator: (cos 1, -sin 1)
            var so = VS(2); sreal.DormandPrince5Adaptive(OscS, NoS, so, 0f, 1f, 0.1f, 1e-6f, 1e-6f);
            var dO = VD(2); dreal.DormandPrince5Adaptive(OscD, NoD, dO, 0.0, 1.0, 0.1, 1e-12, 1e-12);
            var eo = VE(2); ereal.DormandPrince5Adaptive(OscE, NoE, eo, ereal.t(0), ereal.t(1), ereal.t(0.1), ereal.t("1e-17"), ereal.t("1e-17"));
            Near(Cos1, so[0], 1e-5); Near(-Sin1, so[1], 1e-5);
            Near(Cos1, dO[0], 1e-11); Near(-Sin1, dO[1], 1e-11);
            Near(Cos1, eo[0], 1e-15); Near(-Sin1, eo[1], 1e-15);   // beyond what a double run reaches
        }

        [Fact]
        public void EveryConstantAndAdaptiveStepper()
        {
            // the decay to t = 1 by each stepper the precision offers (RK4 and adaptive Dopri5 above)
            var runs = new List<(string, Func<Extended>, double)>
            {
                ("s ABM", () => { var x = VS(1); sreal.AdamsBashforthMoultonConst(DecayS, NoS, x, 0f, 1f, 1f / 64); return ereal.t(x[0]); }, 2e-6),
                ("s CK54", () => { var x = VS(1); sreal.CashKarp54Adaptive(DecayS, NoS, x, 0f, 1f, 0.1f, 1e-6f, 1e-6f); return ereal.t(x[0]); }, 1e-5),
                ("s F78", () => { var x = VS(1); sreal.Fehlberg78Adaptive(DecayS, NoS, x, 0f, 1f, 0.1f, 1e-6f, 1e-6f); return ereal.t(x[0]); }, 1e-5),
                ("d CK54", () => { var x = VD(1); dreal.CashKarp54Const(DecayD, NoD, x, 0.0, 1.0, 1.0 / 64); return ereal.t(x[0]); }, 1e-9),
                ("d DP5", () => { var x = VD(1); dreal.DormandPrince5Const(DecayD, NoD, x, 0.0, 1.0, 1.0 / 64); return ereal.t(x[0]); }, 1e-9),
                ("d F78", () => { var x = VD(1); dreal.Fehlberg78Const(DecayD, NoD, x, 0.0, 1.0, 1.0 / 64); return ereal.t(x[0]); }, 1e-14),
                ("d ABM", () => { var x = VD(1); dreal.AdamsBashforthMoultonConst(DecayD, NoD, x, 0.0, 1.0, 1.0 / 64); return ereal.t(x[0]); }, 1e-9),
                ("d CK54a", () => { var x = VD(1); dreal.CashKarp54Adaptive(DecayD, NoD, x, 0.0, 1.0, 0.1, 1e-12, 1e-12); return ereal.t(x[0]); }, 1e-11),
                ("e CK54", () => { var x = VE(1); ereal.CashKarp54Const(DecayE, NoE, x, ereal.t(0), ereal.t(1), ereal.t(1) / 64); return x[0]; }, 1e-9),
                ("e DP5", () => { var x = VE(1); ereal.DormandPrince5Const(DecayE, NoE, x, ereal.t(0), ereal.t(1), ereal.t(1) / 64); return x[0]; }, 1e-9),
                ("e F78", () => { var x = VE(1); ereal.Fehlberg78Const(DecayE, NoE, x, ereal.t(0), ereal.t(1), ereal.t(1) / 16); return x[0]; }, 1e-14),
                ("e ABM", () => { var x = VE(1); ereal.AdamsBashforthMoultonConst(DecayE, NoE, x, ereal.t(0), ereal.t(1), ereal.t(1) / 64); return x[0]; }, 1e-9),
                ("e CK54a", () => { var x = VE(1); ereal.CashKarp54Adaptive(DecayE, NoE, x, ereal.t(0), ereal.t(1), ereal.t(0.1), ereal.t(1e-12), ereal.t(1e-12)); return x[0]; }, 1e-11),
            };
            foreach (var (name, run, tol) in runs)
            {
                Extended got = run();
                // The entry's name goes into the message, so a failure names the stepper.
                Assert.True(ereal.abs(got - InvE) <= ereal.t(tol), $"{name}: got {got}");
            }
        }

        [Fact]
        public void TheObserverSeesEveryStep()
        {
            // constant step 1/4: the observer sees t = 0, 1/4, ..., 1 and the state there
            var ts = new List<double>(); var xs = new List<double>();
            // All three runs append to the same lists, so ts holds three copies of 0, 1/4, …, 1 in
            // run order. Each copy has five points because the observer also sees the start.
            sreal.RungeKutta4Const(DecayS, (t, x) => { ts.Add(t); xs.Add(x[0]); }, VS(1), 0f, 1f, 0.25f);
            dreal.RungeKutta4Const(DecayD, (t, x) => { ts.Add(t); xs.Add(x[0]); }, VD(1), 0.0, 1.0, 0.25);
            ereal.RungeKutta4Const(DecayE, (t, x) => { ts.Add(dreal.t(t)); xs.Add(dreal.t(x[0])); }, VE(1), ereal.t(0), ereal.t(1), ereal.t(0.25));
            // Exact equality holds for the float and double runs because 0.25 is a power of two,
            // so every accumulated time is exact in binary floating point.
            Assert.Equal(new double[] { 0, .25, .5, .75, 1, 0, .25, .5, .75, 1, 0, .25, .5, .75, 1 }, ts);
            for (int i = 0; i < ts.Count; i++) Assert.True(Math.Abs(xs[i] - Math.Exp(-ts[i])) < 2e-4, $"t {ts[i]}: {xs[i]}");

            // adaptive steps: increasing times from 0 to 1, the state exact at each
            ts.Clear(); xs.Clear();
            ereal.DormandPrince5Adaptive(DecayE, (t, x) => { ts.Add(dreal.t(t)); xs.Add(dreal.t(x[0])); }, VE(1),
                ereal.t(0), ereal.t(1), ereal.t(0.01), ereal.t(1e-10), ereal.t(1e-10));
            // The run needs at least four observations, the first at the start and the last
            // exactly at the end time, so the final step lands on 1.
            Assert.True(ts.Count > 3 && ts[0] == 0 && ts[ts.Count - 1] == 1, $"{ts.Count} steps");
            for (int i = 0; i < ts.Count; i++)
            {
                // Adaptive times must strictly increase, so no step is observed twice.
                Assert.True(i == 0 || ts[i] > ts[i - 1]);
                Assert.True(Math.Abs(xs[i] - Math.Exp(-ts[i])) < 1e-9, $"t {ts[i]}: {xs[i]}");
            }
        }

        [Fact]
        public void DenseOutputEndStateAndGrid()
        {
            // dense output on the oscillator: observer on the grid t = 0, 1/4, ..., 1; end state (cos 1, -sin 1)
            var ts = new List<double>();
            // Dense output calls the observer on the 0.25 grid rather than at internal steps. Five
            // runs of five points give 25 times in run order, checked in slices of five.
            var s = VS(2); sreal.BulirschStoerDenseOutput(OscS, (t, x) => ts.Add(t), s, 0f, 1f, 0.25f, 1e-6f, 1e-6f);
            var d1 = VD(2); dreal.DormandPrince5DenseOutput(OscD, (t, x) => ts.Add(t), d1, 0.0, 1.0, 0.25, 1e-12, 1e-12);
            var d2 = VD(2); dreal.BulirschStoerDenseOutput(OscD, (t, x) => ts.Add(t), d2, 0.0, 1.0, 0.25, 1e-12, 1e-12);
            var e1 = VE(2); ereal.DormandPrince5DenseOutput(OscE, (t, x) => ts.Add(dreal.t(t)), e1, ereal.t(0), ereal.t(1), ereal.t(0.25), ereal.t("1e-17"), ereal.t("1e-17"));
            var e2 = VE(2); ereal.BulirschStoerDenseOutput(OscE, (t, x) => ts.Add(dreal.t(t)), e2, ereal.t(0), ereal.t(1), ereal.t(0.25), ereal.t("1e-17"), ereal.t("1e-17"));
            var grid = new double[] { 0, .25, .5, .75, 1 };
            for (int k = 0; k < 5; k++) Assert.Equal(grid, ts.GetRange(5 * k, 5));
            Assert.Equal(25, ts.Count);
            // The end-state bounds tighten with the precision: 1e-5, 1e-10 and 1e-15.
            Near(Cos1, s[0], 1e-5); Near(-Sin1, s[1], 1e-5);
            Near(Cos1, d1[0], 1e-10); Near(-Sin1, d1[1], 1e-10);
            Near(Cos1, d2[0], 1e-10); Near(-Sin1, d2[1], 1e-10);
            Near(Cos1, e1[0], 1e-15); Near(-Sin1, e1[1], 1e-15);
            Near(Cos1, e2[0], 1e-15); Near(-Sin1, e2[1], 1e-15);
        }
    }
}
