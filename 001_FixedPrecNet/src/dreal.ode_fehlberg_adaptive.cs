/*
 * Entry points for integrating ODEs on a DoubleVec state. Public overloads that take dynamic
 * arguments pass each one through t and forward to the Double overloads. Those overloads build an
 * SOdeintConst or SOdeintAdaptiveDenseOutput with a numeric method selector and call Integrate at
 * once. The internal FReal_ methods skip those classes and hand the raw doubles, by ref, plus the
 * vector's mpPtr to the matching Lib_ routines.
 */
using System;
using System.Numerics;


namespace FixedPrecNet
{
    public partial class dreal
    {
        public static void Fehlberg78Const(cb1S2V F1, cb1S1V F2, DoubleVec matInput, dynamic StartTime, dynamic EndTime, dynamic dt)
        {
            // Each dynamic argument goes through t before this call, so the overload chosen at run
            // time depends on the types t returns.
            Fehlberg78Const(F1, F2, matInput, t(StartTime), t(EndTime), t(dt));
        }
        public static void AdamsBashforthMoultonConst(cb1S2V F1, cb1S1V F2, DoubleVec matInput, Double StartTime, Double EndTime, Double dt)
        {
            // The selector 5 picks the scheme inside SOdeintConst. The integrator object is
            // created, run and then dropped, so no integrator state is kept between calls.
            new SOdeintConst(5, F1, F2, matInput, StartTime, EndTime, dt).Integrate();
        }
        //多步法5阶Adams-Bashforth预估法和Adams-Moulton校正法（校正器单步）
        public static void AdamsBashforthMoultonConst(cb1S2V F1, cb1S1V F2, DoubleVec matInput, dynamic StartTime, dynamic EndTime, dynamic dt)
        {
            AdamsBashforthMoultonConst(F1, F2, matInput, t(StartTime), t(EndTime), t(dt));
        }


        //DLL底层，仅限双精度
        //课本式4阶显式rk，业内称作经典rk
        internal static void FReal_Const_RungeKutta4(cb2Ptr1RefDouble F1, cb1Ptr1RefDouble F2, DoubleVec matX, double StartTime, double EndTime, double dt)
        {
            // StartTime, EndTime and dt are by-value copies here, so passing them by ref lets the
            // library read or write them without changing the caller's variables.
            Lib_FReal_Const_RungeKutta4(F1, F2, matX.mpPtr, ref StartTime, ref EndTime, ref dt);
        }
        //业内默认的Cash-Karp的5阶自适应步长rk
        internal static void FReal_Const_CashKarp54(cb2Ptr1RefDouble F1, cb1Ptr1RefDouble F2, DoubleVec matX, double StartTime, double EndTime, double dt)
        {
            Lib_FReal_Const_CashKarp54(F1, F2, matX.mpPtr, ref StartTime, ref EndTime, ref dt);
        }
        //业内默认的Dormand–Prince型5阶自适应步长rk
        internal static void FReal_Const_Dopri5(cb2Ptr1RefDouble F1, cb1Ptr1RefDouble F2, DoubleVec matX, double StartTime, double EndTime, double dt)
        {
            Lib_FReal_Const_Dopri5(F1, F2, matX.mpPtr, ref StartTime, ref EndTime, ref dt);
        }
        //业内默认的Fehlberg型7阶自适应步长rk
        internal static void FReal_Const_Fehlberg78(cb2Ptr1RefDouble F1, cb1Ptr1RefDouble F2, DoubleVec matX, double StartTime, double EndTime, double dt)
        {
            Lib_FReal_Const_Fehlberg78(F1, F2, matX.mpPtr, ref StartTime, ref EndTime, ref dt);
        }
        //多步法5阶Adams-Bashforth预估法和Adams-Moulton校正法（校正器单步）
        internal static void FReal_Const_AdamsBashforthMoulton(cb2Ptr1RefDouble F1, cb1Ptr1RefDouble F2, DoubleVec matX, double StartTime, double EndTime, double dt)
        {
            Lib_FReal_Const_AdamsBashforthMoulton(F1, F2, matX.mpPtr, ref StartTime, ref EndTime, ref dt);
        }

        //5阶 Dormand-Prince自适应步长rk的积分算法
        public static void DormandPrince5Adaptive(cb1S2V F1, cb1S1V F2, DoubleVec matInput, Double StartTime, Double EndTime, Double dt, Double epsabs, Double epsrel)
        {
            int order = 1; //rk阶数的序号，1=dopri5
            // epsabs and epsrel go to the integrator unchanged. This overload and
            // CashKarp54Adaptive differ only in the selector value.
            new SOdeintAdaptiveDenseOutput(order, F1, F2, matInput, StartTime, EndTime, dt, epsabs, epsrel).Integrate();
        }
        //5阶 Dormand-Prince自适应步长rk的积分算法
        public static void DormandPrince5Adaptive(cb1S2V F1, cb1S1V F2, DoubleVec matInput, dynamic StartTime, dynamic EndTime, dynamic dt, dynamic epsabs, dynamic epsrel)
        {
            DormandPrince5Adaptive(F1, F2, matInput, t(StartTime), t(EndTime), t(dt), t(epsabs), t(epsrel));
        }
        //4/5阶 Cash-Karp自适应步长rk的积分算法
        public static void CashKarp54Adaptive(cb1S2V F1, cb1S1V F2, DoubleVec matInput, Double StartTime, Double EndTime, Double dt, Double epsabs, Double epsrel)
        {
            int order = 2; //rk阶数的序号，2=cashkarp54
            // This is the same construction as DormandPrince5Adaptive; only the selector value
            // differs.
            new SOdeintAdaptiveDenseOutput(order, F1, F2, matInput, StartTime, EndTime, dt, epsabs, epsrel).Integrate();
        }
    }
}
