/*
 * Static entry points on ereal run ODE integrations over a state vector from a start time to an
 * end time. Overloads that take dynamic times pass each value through t and call the method of the
 * same name again. Extended overloads build an XOdeintConst or XOdeintAdaptiveDenseOutput from an
 * Odeint_Methods code and call Integrate at once. The XReal_Const_* methods pass the mpPtr handles
 * of the vector and times directly to Lib_XReal_Const_* together with the two callbacks. None of
 * these methods stores anything on ereal, so each call is a complete integration.
 */
using System;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class ereal
    {
        #region CASTING PART






        #endregion

        #region DISPATCHING PART

        #region FIXED STEP SIZE, CONSTANT

        /// <summary>
        /// Lets callers pass plain numbers or other types for the times and step instead of
        /// building Extended values first.
        /// </summary>
        public static void Fehlberg78Const(
            cb1S2V F1, 
            cb1S1V F2,
            ExtendedVec matInput,
            dynamic StartTime,
            dynamic EndTime,
            dynamic dt)
        {
            // Because the arguments are dynamic, this overload is picked at runtime from the types
            // that t returns, not at compile time.
            ereal.Fehlberg78Const(
                F1, F2, matInput,
                t(StartTime),
                t(EndTime),
                t(dt) );
        }

        // 5-th order explicit Adams-Bashforth, 5-th order implicit AdamsMoulton predictor-corrector method, constant time-step
        public static void AdamsBashforthMoultonConst(
            cb1S2V F1, cb1S1V F2,
            ExtendedVec matInput,
            Extended StartTime,
            Extended EndTime,
            Extended dt)
        {
            // The integrator object is created, used for one Integrate call and then dropped, so
            // no solver state carries over between calls.
            new XOdeintConst( (int)Odeint_Methods.AdamsBashforthMoulton,
                F1, F2, matInput, StartTime, EndTime, dt ).Integrate();
        }

        /// <summary>
        /// This is the dynamic counterpart of the overload above; each argument goes through t and
        /// the call is bound again at runtime.
        /// </summary>
        public static void AdamsBashforthMoultonConst(
            cb1S2V F1, cb1S1V F2,
            ExtendedVec matInput,
            dynamic StartTime,
            dynamic EndTime,
            dynamic dt)
        {
            ereal.AdamsBashforthMoultonConst(
                F1, F2, matInput,
                t(StartTime),
                t(EndTime),
                t(dt) );
        }

        /// <summary>
        /// Unlike the Extended overloads, this path takes pointer-style callbacks and builds no
        /// XOdeint object.
        /// </summary>
        public static void XReal_Const_RungeKutta4(
            cbProc3Ptr F1, cbProc2Ptr F2,
            ExtendedVec matX,
            Extended StartTime,
            Extended EndTime,
            Extended dt)
        {
            // The mpPtr handles are passed instead of the objects, so matX, StartTime, EndTime and
            // dt must stay alive and unmoved until the call returns.
            Lib_XReal_Const_RungeKutta4( 
                F1, F2, matX.mpPtr, 
                StartTime.mpPtr, EndTime.mpPtr, dt.mpPtr );
        }

        /// <summary>
        /// This method follows the same pattern as XReal_Const_RungeKutta4, with the step done by
        /// the Cash-Karp routine.
        /// </summary>
        public static void XReal_Const_CashKarp54(
            cbProc3Ptr F1, cbProc2Ptr F2, 
            ExtendedVec matX,
            Extended StartTime,
            Extended EndTime,
            Extended dt)
        {
            Lib_XReal_Const_CashKarp54(
                F1, F2, 
                matX.mpPtr, 
                StartTime.mpPtr,
                EndTime.mpPtr, 
                dt.mpPtr );
        }

        /// <summary>
        /// Same pointer-passing pattern, with the step done by the Dormand-Prince routine.
        /// </summary>
        public static void XReal_Const_Dopri5( 
            cbProc3Ptr F1, cbProc2Ptr F2,
            ExtendedVec matX, 
            Extended StartTime,
            Extended EndTime,
            Extended dt )
        {
            Lib_XReal_Const_Dopri5( 
                F1, F2, matX.mpPtr,
                StartTime.mpPtr, 
                EndTime.mpPtr, 
                dt.mpPtr );
        }

        /// <summary>
        /// Same pointer-passing pattern, with the step done by the Fehlberg 7(8) routine.
        /// </summary>
        public static void XReal_Const_Fehlberg78(
            cbProc3Ptr F1, 
            cbProc2Ptr F2,
            ExtendedVec matX,
            Extended StartTime,
            Extended EndTime,
            Extended dt)
        {
            Lib_XReal_Const_Fehlberg78( 
                F1, F2, matX.mpPtr, 
                StartTime.mpPtr, 
                EndTime.mpPtr, 
                dt.mpPtr );
        }

        /// <summary>
        /// Same pointer-passing pattern, with steps done by the Adams-Bashforth-Moulton routine;
        /// all arguments go on one line.
        /// </summary>
        public static void XReal_Const_AdamsBashforthMoulton(
            cbProc3Ptr F1, cbProc2Ptr F2,
            ExtendedVec matX,
            Extended StartTime,
            Extended EndTime,
            Extended dt)
        {
            Lib_XReal_Const_AdamsBashforthMoulton( 
                F1, F2, matX.mpPtr, StartTime.mpPtr, EndTime.mpPtr, dt.mpPtr );
        }
        #endregion

        #region ADAPTIVE STEP SIZE WITH DENSE OUTPUT

        // Dormand-Prince order 5(4); error controlled; automatic step-size control; methods with dense output      
        public static void DormandPrince5Adaptive(
            cb1S2V F1, cb1S1V F2,
            ExtendedVec matInput,
            Extended StartTime,
            Extended EndTime,
            Extended dt,
            Extended epsabs,
            Extended epsrel)
        {
            // epsabs and epsrel are passed with dt to the adaptive integrator; dt is given as the
            // starting step.
            new XOdeintAdaptiveDenseOutput( (int)Odeint_Methods.DormandPrince5,
                F1, F2, matInput, StartTime, EndTime, dt, epsabs, epsrel ).Integrate();
        }

        /// <summary>
        /// Each of the five numeric arguments goes through t, and the call is then resolved at
        /// runtime.
        /// </summary>
        public static void DormandPrince5Adaptive(
            cb1S2V F1, cb1S1V F2,
            ExtendedVec matInput,
            dynamic StartTime,
            dynamic EndTime,
            dynamic dt,
            dynamic epsabs,
            dynamic epsrel)
        {
            ereal.DormandPrince5Adaptive(
                F1, F2, matInput,
                t(StartTime),
                t(EndTime),
                t(dt),
                t(epsabs),
                t(epsrel) );
        }

        // Cash-Karp is a Runge-Kutta method that was proposed by Cash and Karp in 1990 
        public static void CashKarp54Adaptive(
            cb1S2V F1, cb1S1V F2,
            ExtendedVec matInput,
            Extended StartTime,
            Extended EndTime,
            Extended dt,
            Extended epsabs,
            Extended epsrel )
        {
            // This call differs from DormandPrince5Adaptive only in the method code passed to
            // XOdeintAdaptiveDenseOutput.
            new XOdeintAdaptiveDenseOutput( (int)Odeint_Methods.CashKarp54,
               F1, F2, matInput, StartTime, EndTime, dt, epsabs, epsrel ).Integrate();
        }
        #endregion

        #endregion
    }
}
