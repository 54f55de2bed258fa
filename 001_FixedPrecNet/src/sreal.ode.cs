/*
 * Exposes ordinary differential equation integration on the single-precision sreal type in two
 * styles. One set of wrappers hands two callbacks, the native pointer of a SingleVec and the time
 * range and step straight to functions exported by a native library. The other set builds an
 * SOdeintConst or SOdeintAdaptiveDenseOutput object and calls its Integrate method. The integer
 * passed first to those constructors is a different code for each public method. The adaptive
 * methods also pass absolute and relative tolerances, and overloads taking dynamic arguments
 * convert them through t before delegating.
 */
using System;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class sreal
    {
        /// <summary>
        /// Each native import uses the Cdecl convention and receives the time values by ref, so the
        /// native side gets addresses of floats rather than copies. The state vector is passed only
        /// as a raw pointer.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_SReal_Const_RungeKutta4(cb2Ptr1RefSingle F1, cb1Ptr1RefSingle F2,
                                                                  System.IntPtr MatrixPtr_source,
                                                                   ref float StartTime,
                                                                  ref float EndTime,
                                                                  ref float dt);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_SReal_Const_CashKarp54(cb2Ptr1RefSingle F1, cb1Ptr1RefSingle F2,
                                                   System.IntPtr MatrixPtr_source,
                                                    ref float StartTime,
                                                   ref float EndTime,
                                                   ref float dt);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_SReal_Const_Dopri5(cb2Ptr1RefSingle F1, cb1Ptr1RefSingle F2,
                                         System.IntPtr MatrixPtr_source,
                                          ref float StartTime,
                                         ref float EndTime,
                                         ref float dt);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_SReal_Const_Fehlberg78(cb2Ptr1RefSingle F1, cb1Ptr1RefSingle F2,
                                                 System.IntPtr MatrixPtr_source,
                                                  ref float StartTime,
                                                 ref float EndTime,
                                                 ref float dt);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_SReal_Const_AdamsBashforthMoulton(cb2Ptr1RefSingle F1, cb1Ptr1RefSingle F2,
                                                      System.IntPtr MatrixPtr_source,
                                                       ref float StartTime,
                                                      ref float EndTime,
                                                      ref float dt);
        //###########################################################################
        public static void AdamsBashforthMoultonConst(cb1S2V F1, cb1S1V F2, SingleVec matInput, dynamic StartTime, dynamic EndTime, dynamic dt)
        {
            // Each dynamic argument goes through t and is then cast to float, so values of wider
            // types are narrowed to single precision before integration. The state vector is
            // handed over as given, and code 5 is passed to SOdeintConst.
            new SOdeintConst(5, F1, F2, matInput, (float)t(StartTime), (float)t(EndTime), (float)t(dt)).Integrate();
        }
        //###########################################################################
        public static void SReal_Const_RungeKutta4(cb2Ptr1RefSingle F1, cb1Ptr1RefSingle F2,
                                                    SingleVec matX,
                                                    float StartTime,
                                                    float EndTime,
                                                    float dt)
        {
            // The native function works on the storage behind matX.mpPtr, so results reach the
            // caller through that vector. StartTime, EndTime and dt are by-value parameters here,
            // so ref passes addresses of local copies, and anything the native code writes into
            // them is discarded on return. A null matX fails when mpPtr is read, before the native
            // call.
            Lib_SReal_Const_RungeKutta4(F1, F2, matX.mpPtr, ref StartTime, ref EndTime, ref dt);
        }

        public static void SReal_Const_CashKarp54(cb2Ptr1RefSingle F1, cb1Ptr1RefSingle F2,
                                              SingleVec matX,
                                               float StartTime,
                                              float EndTime,
                                              float dt)
        {
            // Same forwarding pattern as the other constant-step wrappers, with only the exported
            // function differing.
            Lib_SReal_Const_CashKarp54(F1, F2, matX.mpPtr, ref StartTime, ref EndTime, ref dt);
        }

        public static void SReal_Const_Dopri5(cb2Ptr1RefSingle F1, cb1Ptr1RefSingle F2,
                                          SingleVec matX,
                                           float StartTime,
                                          float EndTime,
                                          float dt)
        {
            // Forwards unchanged to the matching native export, and the state vector is updated in
            // place through its pointer.
            Lib_SReal_Const_Dopri5(F1, F2, matX.mpPtr, ref StartTime, ref EndTime, ref dt);
        }

        public static void SReal_Const_Fehlberg78(cb2Ptr1RefSingle F1, cb1Ptr1RefSingle F2,
                                           SingleVec matX,
                                            float StartTime,
                                           float EndTime,
                                           float dt)
        {
            // Forwards unchanged to the matching native export, and the state vector is updated in
            // place through its pointer.
            Lib_SReal_Const_Fehlberg78(F1, F2, matX.mpPtr, ref StartTime, ref EndTime, ref dt);
        }

        public static void SReal_Const_AdamsBashforthMoulton(cb2Ptr1RefSingle F1, cb1Ptr1RefSingle F2,
                                                  SingleVec matX,
                                                   float StartTime,
                                                  float EndTime,
                                                  float dt)
        {
            // The time arguments are again copies, so only matX carries results back to the
            // caller.
            Lib_SReal_Const_AdamsBashforthMoulton(F1, F2, matX.mpPtr, ref StartTime, ref EndTime,
                                                   ref dt);
        }
        //################################
        //      ADAPTIVE
        //################################
        public static void DormandPrince5Adaptive(cb1S2V F1, cb1S1V F2, SingleVec matInput, float StartTime,
                                                 float EndTime, float dt, float epsabs, float epsrel)
        {
            // Code 1 is passed to SOdeintAdaptiveDenseOutput, along with epsabs and epsrel, which
            // the object receives unchanged.
            new SOdeintAdaptiveDenseOutput(1, F1, F2, matInput, StartTime, EndTime, dt, epsabs, epsrel).Integrate();
        }
        public static void DormandPrince5Adaptive(cb1S2V F1, cb1S1V F2, SingleVec matInput,
                                         dynamic StartTime, dynamic EndTime, dynamic dt, dynamic epsabs, dynamic epsrel)
        {
            // Because the arguments are dynamic, this call and the t calls are bound at runtime,
            // so the overload is chosen from the types that t actually returns.
            DormandPrince5Adaptive(F1, F2, matInput, t(StartTime), t(EndTime), t(dt),
                                     t(epsabs), t(epsrel));
        }
        /////////////////////////////////////////////////////////////////////////////
        public static void CashKarp54Adaptive(cb1S2V F1, cb1S1V F2, SingleVec matInput, float StartTime,
                                             float EndTime, float dt, float epsabs, float epsrel)
        {
            // Identical to the Dormand-Prince wrapper except for constructor code 2.
            new SOdeintAdaptiveDenseOutput(2, F1, F2, matInput, StartTime, EndTime, dt, epsabs, epsrel).Integrate();
        }
        ////////////////////////////////////////////////////////////////////////
        public static void CashKarp54Adaptive(cb1S2V F1, cb1S1V F2, SingleVec matInput,
                                       dynamic StartTime, dynamic EndTime, dynamic dt, dynamic epsabs, dynamic epsrel)
        {
            // Converts each dynamic value through t and delegates, with overload selection
            // happening at runtime as in the Dormand-Prince overload.
            CashKarp54Adaptive(F1, F2, matInput, t(StartTime), t(EndTime), t(dt),
                                t(epsabs), t(epsrel));
        }
        /////////////////////////////////////////////////////////////////////////////
        public static void Fehlberg78Adaptive(cb1S2V F1, cb1S1V F2, SingleVec matInput, float StartTime,
                                             float EndTime, float dt, float epsabs, float epsrel)
        {
            // Uses constructor code 3. No dynamic overload is declared for this method, so callers
            // must supply floats directly.
            new SOdeintAdaptiveDenseOutput(3, F1, F2, matInput, StartTime, EndTime, dt, epsabs, epsrel).Integrate();
        }
    }
}
