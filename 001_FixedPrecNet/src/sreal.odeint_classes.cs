/*
 * Bridges native ODE routines to managed callbacks that work on SingleVec objects. Each wrapper
 * keeps two reusable SingleVec shells, matX and matY. When native code calls funcptr1 or funcptr2
 * with raw buffer pointers, the shells point at those buffers for the duration of the managed call
 * and are then restored. SOdeintConst picks one of five SReal_Const_* routines from what_.
 * SOdeintAdaptiveDenseOutput stores the same callbacks plus epsabs and epsrel.
 */
using System;
using System.Numerics;

namespace FixedPrecNet
{
    public partial class sreal
    {
        internal class SOdeintConst
        {
            int what_;
            cb1S2V F1_;
            cb1S1V F2_;


            /// <summary>
            /// F1_ reads and writes the native buffers through matX and matY without copying. It
            /// must not keep those objects past the call, because their pointers are put back
            /// afterwards.
            /// </summary>
            public void funcptr1(IntPtr xPtr, IntPtr fxPtr, ref float t)
            {
                IntPtr oldX = matX.mpPtr;
                matX.mpPtr = xPtr;
                IntPtr oldY = matY.mpPtr;
                matY.mpPtr = fxPtr;
                F1_(t, matX, matY);
                // Restoring the previous pointers keeps the shells from still referring to native
                // memory once the callback returns.
                matX.mpPtr = oldX;
                matY.mpPtr = oldY;
            }

            public void funcptr2(IntPtr xPtr, ref float t)
            {
                IntPtr oldX = matX.mpPtr;
                matX.mpPtr = xPtr;
                F2_(t, matX);
                matX.mpPtr = oldX;
            }

            /// <summary>
            /// The constructor replaces matInit_ with its argument. matX and matY serve only as
            /// shells whose mpPtr is swapped.
            /// </summary>
            SingleVec matInit_ = new SingleVec();
            SingleVec matX = new SingleVec();
            SingleVec matY = new SingleVec();
            float StartTime_ = 0;
            float EndTime_ = 0;
            float dt_ = 0;

            internal SOdeintConst(int what, cb1S2V F1, cb1S1V F2, SingleVec matInit, float StartTime, float EndTime, float dt) { what_ = what; StartTime_ = StartTime; EndTime_ = EndTime; dt_ = dt; matInit_ = matInit; F1_ = F1; F2_ = F2; }

            internal void Integrate()
            {
                // what_ values 1 through 5 choose the routine. Any other value prints Not found
                // and integrates nothing.
                switch (what_)
                {
                    case 1:
                        SReal_Const_RungeKutta4(funcptr1, funcptr2, matInit_, StartTime_, EndTime_, dt_);
                        break;
                    case 2:
                        SReal_Const_CashKarp54(funcptr1, funcptr2, matInit_, StartTime_, EndTime_, dt_);
                        break;
                    case 3:
                        SReal_Const_Dopri5(funcptr1, funcptr2, matInit_, StartTime_, EndTime_, dt_);
                        break;
                    case 4:
                        SReal_Const_Fehlberg78(funcptr1, funcptr2, matInit_, StartTime_, EndTime_, dt_);
                        break;
                    case 5:
                        SReal_Const_AdamsBashforthMoulton(funcptr1, funcptr2, matInit_, StartTime_, EndTime_, dt_);
                        break;
                    default: Console.WriteLine("Not found"); break;
                }
            }
        }

        internal partial class SOdeintAdaptiveDenseOutput
        {
            int what_;
            cb1S2V F1_;
            cb1S1V F2_;


            /// <summary>
            /// Same pointer swap as in SOdeintConst, on this instance's own shells.
            /// </summary>
            public void funcptr1(IntPtr xPtr, IntPtr fxPtr, ref float t)
            {
                IntPtr oldX = matX.mpPtr;
                matX.mpPtr = xPtr;
                IntPtr oldY = matY.mpPtr;
                matY.mpPtr = fxPtr;
                F1_(t, matX, matY);
                matX.mpPtr = oldX;
                matY.mpPtr = oldY;
            }

            public void funcptr2(IntPtr xPtr, ref float t)
            {
                IntPtr oldX = matX.mpPtr;
                matX.mpPtr = xPtr;
                F2_(t, matX);
                matX.mpPtr = oldX;
            }

            SingleVec matInit_ = new SingleVec();
            SingleVec matX = new SingleVec();
            SingleVec matY = new SingleVec();
            float StartTime_ = 0;
            float EndTime_ = 0;
            float dt_ = 0;
            float epsabs_ = 0;
            float epsrel_ = 0;

            internal SOdeintAdaptiveDenseOutput(int what, cb1S2V F1, cb1S1V F2, SingleVec matInit, float StartTime, float EndTime, float dt, float epsabs, float epsrel)
            { what_ = what; StartTime_ = StartTime; EndTime_ = EndTime; dt_ = dt; matInit_ = matInit; F1_ = F1; F2_ = F2; epsabs_ = epsabs; epsrel_ = epsrel; }
        }
    }
}
