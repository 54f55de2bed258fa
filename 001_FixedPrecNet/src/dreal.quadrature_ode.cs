/*
 * Exposes numeric integration and ODE solving as static members of dreal. The quadrature methods
 * start their outputs at zero and pass them by reference, with the callback f, to a Lib_Double_
 * routine. Whatever that routine writes back is then packed into a Tuple. Each ODE method builds
 * an SOdeintConst from the two callbacks, the DoubleVec, the time span and the step, then calls
 * Integrate on it right away, so no solver state is kept between calls. Overloads that take
 * dynamic arguments pass each one through t and forward the result.
 */
using System;
using System.Runtime.InteropServices;
using System.Dynamic;
using System.Numerics;
using System.Diagnostics.Eventing;
using System.Diagnostics.Eventing.Reader;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.SymbolStore;
using System.Diagnostics.Contracts;
using System.Diagnostics.Tracing;

using cb1SRet1S = FixedPrecNet.dreal.cb1SRet1S;
using cb1S2V = FixedPrecNet.dreal.cb1S2V;
using cb1S1V = FixedPrecNet.dreal.cb1S1V;
using dint = System.Int32;
using real = System.Double;
using char128 = System.String;
using bool8 = System.Boolean;
using x64 = System.Int64;

namespace FixedPrecNet
{
    public partial class dreal
    {

        public static Tuple<real, real, real, dint> ExpSinh(cb1SRet1S f, dynamic tol = null, uint max_refinements = 12)
        {
            // A null tolerance is replaced with t(0) before forwarding, so the converted call
            // never receives null.
            if (tol == null) { tol = t(0); }
            return ExpSinh(f, t(tol), max_refinements);
        }

        public static Tuple<real, real, real, int> ExpSinh(cb1SRet1S f, real tol, uint max_refinements = 12)
        {
            // The outputs start at zero, and the tuple returns them in the same order as the ref
            // arguments of the library call.
            real xInt=0, eInt=0, xRes=0;  
            int levels=0;
            Lib_Double_ExpSinh(ref xInt,ref eInt,ref xRes,ref levels,f);
            return new Tuple<real,real,real,int>(xInt,eInt,xRes,levels);
        }

        public static Tuple<real, real> Ooura_Cos(cb1SRet1S f)
        {
            real xInt=0,eInt=0;
            // The two outputs come back in the same order as the ref arguments.
            Lib_Double_Ooura_Cos(ref xInt,ref eInt,f);
            return new Tuple<real,real>(xInt,eInt);
        }

        public static Tuple<real, real> Ooura_Sin(cb1SRet1S f)
        {
            real xInt=0,eInt=0;
            Lib_Double_Ooura_Sin(ref xInt,ref eInt,f);
            return new Tuple<real,real>(xInt,eInt);
        }

        public static Tuple<real, real> Ooura_Cos2(cb1SRet1S f, real omega)
        {
            real xInt=0,eInt=0;
            // Unlike Ooura_Cos, this variant also passes omega to the library routine, after the
            // callback.
            Lib_Double_Ooura_Cos2(ref xInt,ref eInt,f,omega);
            return new Tuple<real,real>(xInt,eInt);
        }

        public static Tuple<real, real> Ooura_Sin2(cb1SRet1S f, real omega)
        {
            real xInt=0,eInt=0;
            Lib_Double_Ooura_Sin2(ref xInt,ref eInt,f,omega);
            return new Tuple<real,real>(xInt,eInt);
        }

        public static void RungeKutta4Const(cb1S2V F1, cb1S1V F2, DoubleVec matInput, real StartTime, real EndTime, real dt)
        {
            // The first constructor argument is the only value that differs among the ODE
            // wrappers: 1 here, 2 for CashKarp54Const, 3 for DormandPrince5Const and 4 for
            // Fehlberg78Const. The method returns nothing.
            new SOdeintConst(1, F1, F2, matInput, StartTime, EndTime, dt).Integrate();
        }

        public static void RungeKutta4Const(cb1S2V F1, cb1S1V F2, DoubleVec matInput, dynamic StartTime, dynamic EndTime, dynamic dt)
        {
            // Each dynamic argument goes through t before being forwarded.
            RungeKutta4Const(F1, F2, matInput, t(StartTime), t(EndTime), t(dt));
        }

        public static void CashKarp54Const(cb1S2V F1, cb1S1V F2, DoubleVec matInput, real StartTime, real EndTime, real dt)
        {
            new SOdeintConst(2, F1, F2, matInput, StartTime, EndTime, dt).Integrate();
        }

        public static void CashKarp54Const(cb1S2V F1, cb1S1V F2, DoubleVec matInput, dynamic StartTime, dynamic EndTime, dynamic dt)
        {
            CashKarp54Const(F1, F2, matInput, t(StartTime), t(EndTime), t(dt));
        }

        public static void DormandPrince5Const(cb1S2V F1, cb1S1V F2, DoubleVec matInput, real StartTime, real EndTime, real dt)
        {
            new SOdeintConst(3, F1, F2, matInput, StartTime, EndTime, dt).Integrate();
        }

        public static void DormandPrince5Const(cb1S2V F1, cb1S1V F2, DoubleVec matInput, dynamic StartTime, dynamic EndTime, dynamic dt)
        {
            DormandPrince5Const(F1, F2, matInput, t(StartTime), t(EndTime), t(dt));
        }

        public static void Fehlberg78Const(cb1S2V F1, cb1S1V F2, DoubleVec matInput, real StartTime, real EndTime, real dt)
        {
            new SOdeintConst(4, F1, F2, matInput, StartTime, EndTime, dt).Integrate();
        }
    }
}
