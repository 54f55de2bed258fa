/*
 * Overloads taking dynamic arguments convert each one through t into Extended, then forward to the
 * typed ExpSinh and constant-step ODE methods of the same name, which do the actual work.
 */
using System;
namespace FixedPrecNet
{
    /// <summary>
    /// funcs with dynamic args
    /// </summary>
    public partial class ereal
    {
        public static Tuple<Extended, Extended, Extended, int> ExpSinh(cb1SRet1S f, dynamic tol = null, uint max_refinements = 12) {
            // A null tolerance becomes t(0) before conversion, so t is never handed null here.
            if (tol == null) tol = t(0);
            return ExpSinh(f, t(tol), max_refinements);
        }

        public static void RungeKutta4Const(cb1S2V F1, cb1S1V F2, ExtendedVec matInput, dynamic StartTime, dynamic EndTime, dynamic dt)
        {
            // Each time argument is converted by t before the typed overload runs; the two methods
            // below follow the same pattern.
            RungeKutta4Const(F1, F2, matInput, t(StartTime), t(EndTime), t(dt));
        }

        public static void CashKarp54Const(cb1S2V F1, cb1S1V F2, ExtendedVec matInput, dynamic StartTime, dynamic EndTime, dynamic dt)
        {
            CashKarp54Const(F1, F2, matInput, t(StartTime), t(EndTime), t(dt));
        }

        public static void DormandPrince5Const(cb1S2V F1, cb1S1V F2, ExtendedVec matInput, dynamic StartTime, dynamic EndTime, dynamic dt)
        {
            DormandPrince5Const(F1, F2, matInput, t(StartTime), t(EndTime), t(dt));
        }
    }
}
