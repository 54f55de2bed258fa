/*
 * Connects managed callbacks to native extended-precision numerical routines: root finding,
 * bracketed minimisation, quadrature, ODE integration, nonlinear systems and optimisation. Each
 * class keeps the user's delegates and inputs from its constructor. The caller then runs Find,
 * Integrate or Solve, which hands the instance's funcptr methods to a native or helper routine as
 * callbacks, together with mpPtr handles of the inputs and of any result objects. During the run,
 * the routine calls the funcptr methods with pointers to its own values. The scalar classes copy
 * those values into scratch Extended fields, while the vector and matrix classes briefly point
 * scratch objects at the routine's buffers so the user function reads and writes them in place.
 * All callbacks of one instance share the same scratch fields, so one instance should not drive
 * two runs at the same time.
 */
using System;

namespace FixedPrecNet
{
    public partial class ereal
    {
        //--- NLP ---
        unsafe internal partial class XSchroder
        {
            /// <summary>
            /// Only stores the three delegates, the starting guess, the xmin and xmax bounds, the
            /// requested digits and the iteration cap. Nothing is evaluated until Find runs.
            /// </summary>
            public XSchroder(cb1SRet1S F1, cb1SRet1S DF1, cb1SRet1S DF2,
                Extended guess, Extended xmin, Extended xmax, int get_digits, uint maxit)
            {
                F1_ = F1;       // function
                DF1_ = DF1;     // first derivative
                DF2_ = DF2;     // second derivative

                guess_ = guess;
                xmin_ = xmin;
                xmax_ = xmax;

                get_digits_ = get_digits;
                maxit_ = maxit;
            }

            /// <summary>
            /// Native callback for the second derivative. It copies the native argument at d2xPtr
            /// into D2X1, evaluates DF2_ on it, and copies the returned value into the native
            /// result at d2fxPtr. The returned object replaces D2Y1 instead of being copied into
            /// it, so D2Y1 only ever refers to the latest result.
            /// </summary>
            public void funcptr2(nint d2xPtr, nint d2fxPtr)
            {
                Lib_XReal_Set(D2X1.mpPtr, d2xPtr);
                D2Y1 = DF2_(D2X1);
                Lib_XReal_Set(d2fxPtr, D2Y1.mpPtr);
                return;
            }

            /// <summary>
            /// A single native call runs the whole iteration. funcptr0, funcptr1 and funcptr2 are
            /// passed in that order, along with the raw handles of the guess and the bounds. The
            /// routine writes the root into the fresh res and the count into iter through the ref
            /// parameter; iter starts at 0. The tuple comes back as (root, iterations).
            /// </summary>
            public Tuple<Extended, int> Find()
            {
                var res = new Extended();
                var iter = 0;
                Lib_XReal_Schroder(res.mpPtr, ref iter, funcptr0, funcptr1, funcptr2,
                    guess_.mpPtr, xmin_.mpPtr, xmax_.mpPtr, get_digits_, maxit_);

                return new Tuple<Extended, int>(res, iter);
            }

            private Extended X1 = new Extended(); // default undefined
            private Extended Y1 = new Extended(); // default undefined
            private Extended DX1 = new Extended(); // default undefined
            private Extended DY1 = new Extended(); // default undefined
            /// <summary>
            /// Argument and result slots of funcptr2. Every call overwrites D2X1's value and
            /// rebinds D2Y1, so a DF2_ that keeps its argument sees it change on the next call.
            /// </summary>
            private Extended D2X1 = new Extended(); // default undefined
            private Extended D2Y1 = new Extended(); // default undefined
        }

        //--- OPTIMIZATION ---
        unsafe internal class XBrent_Minimum
        {
            /// <summary>
            /// The objective, evaluated by funcptr1 at each point the native minimiser requests.
            /// </summary>
            cb1SRet1S F1_;

            /// <summary>
            /// Ends of the bracket, handed to the native routine as raw handles when Find runs.
            /// </summary>
            Extended bracket_min_ = new Extended();
            Extended bracket_max_ = new Extended();

            /// <summary>
            /// Precision and iteration cap, both forwarded unchanged to the native call.
            /// </summary>
            int bits_;
            uint maxit_;

            /// <summary>
            /// Stores the inputs only; no evaluation happens before Find.
            /// </summary>
            public XBrent_Minimum(cb1SRet1S F1,
                Extended bracket_min, Extended bracket_max, int bits, uint maxit)
            {
                F1_ = F1;

                bracket_min_ = bracket_min;
                bracket_max_ = bracket_max;

                bits_ = bits;
                maxit_ = maxit;
            }

            /// <summary>
            /// Native callback. It copies the value at xPtr into X1, evaluates F1_ and copies the
            /// result into fxPtr. X1 is reused on every call, so F1_ must not keep the object it
            /// receives and expect its value to stay the same.
            /// </summary>
            public void funcptr1(nint xPtr, nint fxPtr)
            {
                Lib_XReal_Set(X1.mpPtr, xPtr);
                Y1 = F1_(X1);
                Lib_XReal_Set(fxPtr, Y1.mpPtr);

                return;
            }

            /// <summary>
            /// xmi and fmi are new objects that the native routine writes the minimising point and
            /// the function value at that point into. The result is returned as (x, f(x),
            /// iterations), with iter filled through ref.
            /// </summary>
            public Tuple<Extended, Extended, int> Find()
            {
                var xmi = new Extended();
                var fmi = new Extended();
                var iter = 0;
                Lib_XReal_Brent_Minimum(xmi.mpPtr, fmi.mpPtr, ref iter, funcptr1,
                    bracket_min_.mpPtr, bracket_max_.mpPtr, bits_, maxit_);

                return new Tuple<Extended, Extended, int>(xmi, fmi, iter);
            }

            /// <summary>
            /// Scratch argument and result of funcptr1. Y1 is replaced by each object F1_ returns.
            /// </summary>
            private Extended X1 = new Extended(); // default undefined
            private Extended Y1 = new Extended(); // default undefined
        }

        //--- QUADRATURE ---
        unsafe internal class XTrapezoidal
        {
            cb1SRet1S F1_;
            Extended a_ = new Extended();
            Extended b_ = new Extended();

            /// <summary>
            /// Keeps the integrand and the two limits. The limits reach the native routine as raw
            /// handles only when Integrate runs.
            /// </summary>
            public XTrapezoidal(cb1SRet1S F1, Extended a, Extended b)
            {
                F1_ = F1;   // integrand function
                a_ = a;     // lower integration limit
                b_ = b;     // upper integration limit
            }

            /// <summary>
            /// Same copy-in, evaluate, copy-out callback as the other scalar wrappers. The native
            /// integrator may call it many times during one Integrate.
            /// </summary>
            public void funcptr1(nint xPtr, nint fxPtr)
            {
                Lib_XReal_Set(X1.mpPtr, xPtr);
                Y1 = F1_(X1);
                Lib_XReal_Set(fxPtr, Y1.mpPtr);

                return;
            }

            /// <summary>
            /// Three fresh outputs receive, in order, the integral, the error value and estp, and
            /// the tuple keeps that order. There is no iteration count for this method.
            /// </summary>
            public Tuple<Extended, Extended, Extended> Integrate()
            {
                var inte = new Extended();
                var err = new Extended();
                var estp = new Extended();
                Lib_XReal_Trapezoidal(inte.mpPtr, err.mpPtr, estp.mpPtr, funcptr1, a_.mpPtr, b_.mpPtr);
                return new Tuple<Extended, Extended, Extended>(inte, err, estp);
            }

            private Extended X1 = new Extended(); // default undefined
            private Extended Y1 = new Extended(); // default undefined
        }

        unsafe internal class XGaussLegendre
        {
            cb1SRet1S F1_;
            Extended a_ = new Extended();
            Extended b_ = new Extended();

            public XGaussLegendre(cb1SRet1S F1, Extended a, Extended b)
            {
                F1_ = F1;   // integrand function
                a_ = a;     // lower integration limit
                b_ = b;     // upper integration limit
            }

            public void funcptr1(nint xPtr, nint fxPtr)
            {
                Lib_XReal_Set(X1.mpPtr, xPtr);
                Y1 = F1_(X1);
                Lib_XReal_Set(fxPtr, Y1.mpPtr);

                return;
            }

            /// <summary>
            /// Only (integral, error) is returned. Unlike the trapezoidal and Gauss–Kronrod
            /// wrappers, there is no estp output.
            /// </summary>
            public Tuple<Extended, Extended> Integrate()
            {
                var inte = new Extended();
                var err = new Extended();
                Lib_XReal_GaussLegendre(inte.mpPtr, err.mpPtr, funcptr1, a_.mpPtr, b_.mpPtr);
                return new Tuple<Extended, Extended>(inte, err);
            }

            private Extended X1 = new Extended(); // default undefined
            private Extended Y1 = new Extended(); // default undefined
        }

        unsafe internal class XGaussKronrod
        {
            cb1SRet1S F1_;
            Extended a_ = new Extended();
            Extended b_ = new Extended();

            public XGaussKronrod(cb1SRet1S F1, Extended a, Extended b)
            {
                F1_ = F1;   // integrand function
                a_ = a;     // lower integration limit
                b_ = b;     // upper integration limit
            }

            public void funcptr1(nint xPtr, nint fxPtr)
            {
                Lib_XReal_Set(X1.mpPtr, xPtr);
                Y1 = F1_(X1);
                Lib_XReal_Set(fxPtr, Y1.mpPtr);

                return;
            }

            /// <summary>
            /// Same three-output shape and order as XTrapezoidal.Integrate: (integral, error,
            /// estp).
            /// </summary>
            public Tuple<Extended, Extended, Extended> Integrate()
            {
                var inte = new Extended();
                var err = new Extended();
                var estp = new Extended();
                Lib_XReal_GaussKronrod(inte.mpPtr, err.mpPtr, estp.mpPtr, funcptr1, a_.mpPtr, b_.mpPtr);
                return new Tuple<Extended, Extended, Extended>(inte, err, estp);
            }

            private Extended X1 = new Extended(); // default undefined
            private Extended Y1 = new Extended(); // default undefined
        }
        unsafe internal class XTanhSinh
        {
            cb1SRet1S F1_;
            Extended a_ = new Extended();
            Extended b_ = new Extended();

            /// <summary>
            /// Stores the integrand and the limits a and b; these are the only inputs the native
            /// call receives besides the callback.
            /// </summary>
            public XTanhSinh(cb1SRet1S F1, Extended a, Extended b)
            {
                F1_ = F1;   // integrand function
                a_ = a;     // lower integration limit
                b_ = b;     // upper integration limit
            }

            public void funcptr1(nint xPtr, nint fxPtr)
            {
                Lib_XReal_Set(X1.mpPtr, xPtr);
                Y1 = F1_(X1);
                Lib_XReal_Set(fxPtr, Y1.mpPtr);

                return;
            }

            /// <summary>
            /// Adds an iteration count written through ref iter, giving (integral, error, estp,
            /// iterations).
            /// </summary>
            public Tuple<Extended, Extended, Extended, int> Integrate()
            {
                var inte = new Extended();
                var err = new Extended();
                var estp = new Extended();
                var iter = 0;
                Lib_XReal_TanhSinh(inte.mpPtr, err.mpPtr, estp.mpPtr, ref iter, funcptr1, a_.mpPtr, b_.mpPtr);
                return new Tuple<Extended, Extended, Extended, int>(inte, err, estp, iter);
            }

            private Extended X1 = new Extended(); // default undefined
            private Extended Y1 = new Extended(); // default undefined
        }
        unsafe internal class XSinhSinh
        {
            cb1SRet1S F1_;

            /// <summary>
            /// No limits are taken. The native call receives only the callback, so the range of
            /// integration is decided by the native routine.
            /// </summary>
            public XSinhSinh(cb1SRet1S F1)
            {
                F1_ = F1;   // integrand function
            }

            public void funcptr1(nint xPtr, nint fxPtr)
            {
                Lib_XReal_Set(X1.mpPtr, xPtr);
                Y1 = F1_(X1);
                Lib_XReal_Set(fxPtr, Y1.mpPtr);

                return;
            }

            /// <summary>
            /// Returns the same four-part tuple as XTanhSinh, but the native call gets no limit
            /// handles.
            /// </summary>
            public Tuple<Extended, Extended, Extended, int> Integrate()
            {
                var inte = new Extended();
                var err = new Extended();
                var estp = new Extended();
                var iter = 0;
                Lib_XReal_SinhSinh(inte.mpPtr, err.mpPtr, estp.mpPtr, ref iter, funcptr1);
                return new Tuple<Extended, Extended, Extended, int>(inte, err, estp, iter);
            }

            private Extended X1 = new Extended(); // default undefined
            private Extended Y1 = new Extended(); // default undefined
        }
        unsafe internal class XExpSinh
        {
            cb1SRet1S F1_;
            public XExpSinh(cb1SRet1S F1)
            {
                F1_ = F1;   // integrand function
            }

            public void funcptr1(nint xPtr, nint fxPtr)
            {
                Lib_XReal_Set(X1.mpPtr, xPtr);
                Y1 = F1_(X1);
                Lib_XReal_Set(fxPtr, Y1.mpPtr);

                return;
            }

            /// <summary>
            /// Like XSinhSinh: callback only, no limits, and the result is (integral, error, estp,
            /// iterations).
            /// </summary>
            public Tuple<Extended, Extended, Extended, int> Integrate()
            {
                var inte = new Extended();
                var err = new Extended();
                var estp = new Extended();
                var iter = 0;
                Lib_XReal_ExpSinh(inte.mpPtr, err.mpPtr, estp.mpPtr, ref iter, funcptr1);
                return new Tuple<Extended, Extended, Extended, int>(inte, err, estp, iter);
            }

            private Extended X1 = new Extended(); // default undefined
            private Extended Y1 = new Extended(); // default undefined
        }
        unsafe internal class XOoura_Cos
        {
            cb1SRet1S F1_;
            public XOoura_Cos(cb1SRet1S F1)
            {
                F1_ = F1;   // integrand function
            }

            public void funcptr1(nint xPtr, nint fxPtr)
            {
                Lib_XReal_Set(X1.mpPtr, xPtr);
                Y1 = F1_(X1);
                Lib_XReal_Set(fxPtr, Y1.mpPtr);

                return;
            }

            /// <summary>
            /// Returns (integral, error). As with XOoura_Sin, no limits or iteration count pass
            /// between the two sides.
            /// </summary>
            public Tuple<Extended, Extended> Integrate()
            {
                var inte = new Extended();
                var err = new Extended();
                Lib_XReal_Ooura_Cos(inte.mpPtr, err.mpPtr, funcptr1);
                return new Tuple<Extended, Extended>(inte, err);
            }

            private Extended X1 = new Extended(); // default undefined
            private Extended Y1 = new Extended(); // default undefined
        }
        unsafe internal class XOoura_Sin
        {
            cb1SRet1S F1_;
            public XOoura_Sin(cb1SRet1S F1)
            {
                F1_ = F1;   // integrand function
            }

            public void funcptr1(nint xPtr, nint fxPtr)
            {
                Lib_XReal_Set(X1.mpPtr, xPtr);
                Y1 = F1_(X1);
                Lib_XReal_Set(fxPtr, Y1.mpPtr);

                return;
            }

            /// <summary>
            /// Same contract as XOoura_Cos.Integrate, calling the sine variant of the native
            /// routine.
            /// </summary>
            public Tuple<Extended, Extended> Integrate()
            {
                var inte = new Extended();
                var err = new Extended();
                Lib_XReal_Ooura_Sin(inte.mpPtr, err.mpPtr, funcptr1);
                return new Tuple<Extended, Extended>(inte, err);
            }

            private Extended X1 = new Extended(); // default undefined
            private Extended Y1 = new Extended(); // default undefined
        }

        //--- ODEINT ---

        unsafe internal class XOdeintConst
        {
            /// <summary>
            /// Chooses the fixed-step scheme in Integrate; only 1 to 5 are handled.
            /// </summary>
            int what_;
            /// <summary>
            /// Called with the time and the vectors at xPtr and fxPtr, and writes its result into
            /// the second vector.
            /// </summary>
            cb1S2V F1_;
            /// <summary>
            /// Gets the time and one vector, with no output buffer.
            /// </summary>
            cb1S1V F2_;

            /// <summary>
            /// Passed to the XReal_Const_* helpers as an ExtendedVec object, not as a raw handle.
            /// </summary>
            ExtendedVec matInit_ = new ExtendedVec();

            Extended StartTime_ = new Extended();
            Extended EndTime_ = new Extended();
            Extended dt_ = new Extended();

            internal XOdeintConst(int what, cb1S2V F1, cb1S1V F2, ExtendedVec matInit,
                Extended StartTime, Extended EndTime, Extended dt)
            {
                what_ = what;

                StartTime_ = StartTime;
                EndTime_ = EndTime;
                dt_ = dt;

                matInit_ = matInit;

                F1_ = F1;
                F2_ = F2;
            }

            /// <summary>
            /// Instead of copying, this callback briefly points the scratch t, matX and matY at the
            /// native buffers. F1_ then reads the time and input and writes its output straight
            /// into the native memory. The old handles are saved first and put back afterwards.
            /// Without that restore, the scratch objects would keep pointing at native buffers
            /// after the callback ends.
            /// </summary>
            public void funcptr1(nint xPtr, nint fxPtr, nint tPtr)
            {
                var x = matX.mpPtr;
                matX.mpPtr = xPtr;
                var y = matY.mpPtr;
                matY.mpPtr = fxPtr;
                var time = t.mpPtr;
                t.mpPtr = tPtr;
                F1_(t, matX, matY);
                matX.mpPtr = x;
                matY.mpPtr = y;
                t.mpPtr = time;
            }

            /// <summary>
            /// Same save, swap and restore as funcptr1, but for F2_, which gets only t and matX.
            /// Both callbacks share matX and t, which is why each puts the saved handles back
            /// before returning.
            /// </summary>
            public void funcptr2(nint xPtr, nint tPtr)
            {
                var x = matX.mpPtr;
                matX.mpPtr = xPtr;
                var time = t.mpPtr;
                t.mpPtr = tPtr;
                F2_(t, matX);
                matX.mpPtr = x;
                t.mpPtr = time;
            }

            /// <summary>
            /// Dispatches on what_. For example, what_ = 3 runs XReal_Const_Dopri5 with the stored
            /// start time, end time and step. A value such as 0 or 6 prints "Not found" and returns
            /// without calling F1_ or F2_. This method returns nothing itself.
            /// </summary>
            internal void Integrate()
            {
                switch (what_)
                {
                    case 1:
                        XReal_Const_RungeKutta4(funcptr1, funcptr2, matInit_, StartTime_, EndTime_, dt_);
                        break;
                    case 2:
                        XReal_Const_CashKarp54(funcptr1, funcptr2, matInit_, StartTime_, EndTime_, dt_);
                        break;
                    case 3:
                        XReal_Const_Dopri5(funcptr1, funcptr2, matInit_, StartTime_, EndTime_, dt_);
                        break;
                    case 4:
                        XReal_Const_Fehlberg78(funcptr1, funcptr2, matInit_, StartTime_, EndTime_, dt_);
                        break;
                    case 5:
                        XReal_Const_AdamsBashforthMoulton(funcptr1, funcptr2, matInit_, StartTime_, EndTime_, dt_);
                        break;
                    default:
                        Console.WriteLine("Not found");
                        break;
                }
            }

            /// <summary>
            /// Scratch objects whose handles funcptr1 and funcptr2 swap. Outside a callback, they
            /// hold their own default handles.
            /// </summary>
            private ExtendedVec matX = new ExtendedVec();
            private ExtendedVec matY = new ExtendedVec();
            private Extended t = new Extended();
        }

        unsafe internal class XOdeintAdaptiveDenseOutput
        {
            int what_;
            cb1S2V F1_;
            cb1S1V F2_;

            ExtendedVec matInit_ = new ExtendedVec();

            Extended StartTime_ = new Extended();
            Extended EndTime_ = new Extended();
            Extended dt_ = new Extended();
            /// <summary>
            /// Absolute and relative tolerances, forwarded to all six routines in Integrate.
            /// </summary>
            Extended epsabs_ = new Extended();
            Extended epsrel_ = new Extended();

            /// <summary>
            /// Stores the inputs only; nothing runs until Integrate.
            /// </summary>
            internal XOdeintAdaptiveDenseOutput(int what, cb1S2V F1, cb1S1V F2, ExtendedVec matInit,
                Extended StartTime, Extended EndTime, Extended dt, Extended epsabs, Extended epsrel)
            {
                what_ = what;

                StartTime_ = StartTime;
                EndTime_ = EndTime;
                dt_ = dt;
                epsabs_ = epsabs;
                epsrel_ = epsrel;

                matInit_ = matInit;

                F1_ = F1;
                F2_ = F2;
            }

            /// <summary>
            /// Same in-place handle swap as XOdeintConst.funcptr1. F1_ writes directly into the
            /// native output at fxPtr, and the saved handles are restored afterwards.
            /// </summary>
            public void funcptr1(nint xPtr, nint fxPtr, nint tPtr)
            {
                var x = matX.mpPtr;
                matX.mpPtr = xPtr;
                var y = matY.mpPtr;
                matY.mpPtr = fxPtr;
                var time = t.mpPtr;
                t.mpPtr = tPtr;
                F1_(t, matX, matY);
                matX.mpPtr = x;
                matY.mpPtr = y;
                t.mpPtr = time;
            }

            /// <summary>
            /// Handle swap for F2_, which sees the time and the vector at xPtr only.
            /// </summary>
            public void funcptr2(nint xPtr, nint tPtr)
            {
                var x = matX.mpPtr;
                matX.mpPtr = xPtr;
                var time = t.mpPtr;
                t.mpPtr = tPtr;
                F2_(t, matX);
                matX.mpPtr = x;
                t.mpPtr = time;
            }

            /// <summary>
            /// Cases 1 to 4 go through the XReal_Adaptive_* helpers, which take the Extended
            /// objects. Cases 5 and 6 call the dense-output natives directly with raw mpPtr
            /// handles. Any other value prints "Not found" and does nothing.
            /// </summary>
            internal void Integrate()
            {
                switch (what_)
                {
                    case 1:
                        XReal_Adaptive_RungeKuttaDopri5(funcptr1, funcptr2, matInit_, StartTime_, EndTime_, dt_, epsabs_, epsrel_);
                        break;
                    case 2:
                        XReal_Adaptive_CashKarp54(funcptr1, funcptr2, matInit_, StartTime_, EndTime_, dt_, epsabs_, epsrel_);
                        break;
                    case 3:
                        XReal_Adaptive_Fehlberg78(funcptr1, funcptr2, matInit_, StartTime_, EndTime_, dt_, epsabs_, epsrel_);
                        break;
                    case 4:
                        XReal_Adaptive_BulirschStoer(funcptr1, funcptr2, matInit_, StartTime_, EndTime_, dt_, epsabs_, epsrel_);
                        break;
                    case 5:
                        Lib_XReal_DenseOutput_Dopri5(funcptr1, funcptr2, matInit_.mpPtr, StartTime_.mpPtr, EndTime_.mpPtr, dt_.mpPtr, epsabs_.mpPtr, epsrel_.mpPtr);
                        break;
                    case 6:
                        Lib_XReal_DenseOutput_BulirschStoer(funcptr1, funcptr2, matInit_.mpPtr, StartTime_.mpPtr, EndTime_.mpPtr, dt_.mpPtr, epsabs_.mpPtr, epsrel_.mpPtr);
                        break;
                    default:
                        Console.WriteLine("Not found");
                        break;
                }
            }

            /// <summary>
            /// Scratch objects shared by both callbacks, repointed only for the length of one
            /// callback.
            /// </summary>
            private ExtendedVec matX = new ExtendedVec();
            private ExtendedVec matY = new ExtendedVec();
            private Extended t = new Extended();
        }

        unsafe internal class EPowellHybrd
        {
            cb2M F1_;
            cb2M F2_;

            ExtendedMat matInput_ = new ExtendedMat();
            /// <summary>
            /// Sizes the work matrices from matInput's row count N: matX and matFvec become N×1 and
            /// matFjac N×N. For a 3-row input, that is 3×1, 3×1 and 3×3. Solve hands these
            /// already-sized objects to testHybrj_ext.
            /// </summary>
            internal EPowellHybrd(cb2M F1, cb2M F2, ExtendedMat matInput)
            {
                var N = matInput.rows;
                matX.Resize(N, 1);
                matFvec.Resize(N, 1);
                matFjac.Resize(N, N);

                matInput_ = matInput;

                F1_ = F1;
                F2_ = F2;
            }

            /// <summary>
            /// Points matX1 and matY1 at the native input and output buffers, lets F1_ fill the
            /// output in place, then restores the saved handles.
            /// </summary>
            public void funcptr1(nint xPtr, nint fxPtr)
            {
                var x = matX1.mpPtr;
                matX1.mpPtr = xPtr;
                var y = matY1.mpPtr;
                matY1.mpPtr = fxPtr;
                F1_(matX1, matY1);
                matX1.mpPtr = x;
                matY1.mpPtr = y;
                return;
            }

            /// <summary>
            /// Same pattern for F2_, using its own pair matX2 and matY2 so this callback never
            /// touches the handles that funcptr1 swaps.
            /// </summary>
            public void funcptr2(nint xPtr, nint fxPtr)
            {
                var x = matX2.mpPtr;
                matX2.mpPtr = xPtr;
                var y = matY2.mpPtr;
                matY2.mpPtr = fxPtr;
                F2_(matX2, matY2);
                matX2.mpPtr = x;
                matY2.mpPtr = y;
                return;
            }

            /// <summary>
            /// The result of testHybrj_ext is passed to NonlinearStatus.Hybrj. Solve returns matX
            /// itself, the same object given to testHybrj_ext. The caller therefore gets whatever
            /// that call left in it, and a later Solve on this instance writes into the same
            /// object.
            /// </summary>
            internal ExtendedMat Solve()
            {
                NonlinearStatus.Hybrj(elib.testHybrj_ext(funcptr1, funcptr2, matX, matFvec, matFjac, matInput_));

                return matX;
            }

            private ExtendedMat matX1 = new ExtendedMat();
            private ExtendedMat matY1 = new ExtendedMat();

            private ExtendedMat matX2 = new ExtendedMat();
            private ExtendedMat matY2 = new ExtendedMat();

            private ExtendedMat matX = new ExtendedMat();

            private ExtendedMat matFvec = new ExtendedMat();
            private ExtendedMat matFjac = new ExtendedMat();
        }

        unsafe internal class ELevenberg
        {
            cb2M F1_;
            cb2M F2_;

            ExtendedMat matInput_ = new ExtendedMat();
            /// <summary>
            /// n sets the row count of matX and m that of matFvec, and matFjac is sized n×n. With n
            /// = 2 and m = 5, the sizes are 2×1, 5×1 and 2×2.
            /// </summary>
            internal ELevenberg(cb2M F1, cb2M F2, ExtendedMat matInput, int n, int m)
            {
                matX.Resize(n, 1);
                matFvec.Resize(m, 1);
                matFjac.Resize(n, n);

                matInput_ = matInput;

                F1_ = F1;
                F2_ = F2;
            }

            /// <summary>
            /// Swaps matX1 and matY1 onto the native buffers for the call to F1_, then puts the
            /// saved handles back.
            /// </summary>
            public void funcptr1(nint xPtr, nint fxPtr)
            {
                var x = matX1.mpPtr;
                matX1.mpPtr = xPtr;
                var y = matY1.mpPtr;
                matY1.mpPtr = fxPtr;
                F1_(matX1, matY1);
                matX1.mpPtr = x;
                matY1.mpPtr = y;
                return;
            }

            /// <summary>
            /// Handle swap for F2_ through its own pair matX2 and matY2.
            /// </summary>
            public void funcptr2(nint xPtr, nint fxPtr)
            {
                var x = matX2.mpPtr;
                matX2.mpPtr = xPtr;
                var y = matY2.mpPtr;
                matY2.mpPtr = fxPtr;
                F2_(matX2, matY2);
                matX2.mpPtr = x;
                matY2.mpPtr = y;
                return;
            }

            /// <summary>
            /// Mirrors EPowellHybrd.Solve, using testLmder_ext and NonlinearStatus.Lmder. The
            /// returned matX is the instance's own buffer.
            /// </summary>
            internal ExtendedMat Solve()
            {
                NonlinearStatus.Lmder(elib.testLmder_ext(funcptr1, funcptr2, matX, matFvec, matFjac, matInput_));

                return matX;
            }

            private ExtendedMat matX1 = new ExtendedMat();
            private ExtendedMat matY1 = new ExtendedMat();

            private ExtendedMat matX2 = new ExtendedMat();
            private ExtendedMat matY2 = new ExtendedMat();

            private ExtendedMat matX = new ExtendedMat();

            private ExtendedMat matFvec = new ExtendedMat();
            private ExtendedMat matFjac = new ExtendedMat();
        }

        unsafe internal class EOptSolver1
        {
            /// <summary>
            /// Forwarded unchanged to the native routine; this class does not check it.
            /// </summary>
            int what_;
            cb1VRet1S F1_;

            ExtendedVec matX_ = new ExtendedVec();

            ExtendedVec matNorm_ = new ExtendedVec();

            /// <summary>
            /// The caller's vector, passed separately to the native call. Its Size also fixes the
            /// length of matX_.
            /// </summary>
            ExtendedVec X_ = new ExtendedVec();
            ExtendedVec FX_ = new ExtendedVec();

            /// <summary>
            /// matX_ becomes a new vector of X.Size elements. For a 4-element X, the native routine
            /// gets a fresh 4-element matX_ plus X itself through X_.
            /// </summary>
            internal EOptSolver1(int what, cb1VRet1S F1, ExtendedVec X)
            {
                what_ = what;
                matX_ = new ExtendedVec(X.Size);

                X_ = X;

                F1_ = F1;
            }

            /// <summary>
            /// The objective returns a scalar. After pointing matX1 at the native argument and
            /// matY1 at the native output, the callback stores F1_'s value in element 0 of that
            /// output. The saved handles are restored afterwards.
            /// </summary>
            public void funcptr1(nint xPtr, nint fxPtr)
            {
                var x = matX1.mpPtr;
                matX1.mpPtr = xPtr;
                var y = matY1.mpPtr;
                matY1.mpPtr = fxPtr;
                matY1[0] = F1_(matX1);
                matX1.mpPtr = x;
                matY1.mpPtr = y;
                return;
            }

            /// <summary>
            /// Returns matX_, the first buffer given to the native routine. matNorm_ and FX_ are
            /// also passed but are not returned.
            /// </summary>
            internal ExtendedVec Solve()
            {
                Lib_Eigen_XReal_Real_CppOptLib1(what_, funcptr1,
                    matX_.mpPtr, matNorm_.mpPtr, X_.mpPtr, FX_.mpPtr);
                return matX_;
            }

            private ExtendedVec matX1 = new ExtendedVec();
            private ExtendedVec matY1 = new ExtendedVec();
        }

        unsafe internal class EOptSolver2
        {
            int what_;
            cb1VRet1S F1_;
            cb2V F2_;

            ExtendedVec matX_ = new ExtendedVec();
            ExtendedVec matGrad_ = new ExtendedVec();

            ExtendedVec matNorm_ = new ExtendedVec();

            ExtendedVec X_ = new ExtendedVec();
            ExtendedVec FX_ = new ExtendedVec();

            /// <summary>
            /// matX_ and matGrad_ both get X.Size elements. For a 3-element X, both are 3-element
            /// vectors.
            /// </summary>
            internal EOptSolver2(int what, cb1VRet1S F1, cb2V F2, ExtendedVec X)
            {
                what_ = what;
                matX_ = new ExtendedVec(X.Size);
                matGrad_ = new ExtendedVec(X.Size);

                X_ = X;

                F1_ = F1;
                F2_ = F2;
            }

            /// <summary>
            /// Scalar objective: the native output's element 0 receives F1_'s value.
            /// </summary>
            public void funcptr1(nint xPtr, nint fxPtr)
            {
                var x = matX1.mpPtr;
                matX1.mpPtr = xPtr;
                var y = matY1.mpPtr;
                matY1.mpPtr = fxPtr;
                matY1[0] = F1_(matX1);
                matX1.mpPtr = x;
                matY1.mpPtr = y;
                return;
            }

            /// <summary>
            /// F2_ receives the input vector and writes a vector result in place through matY2,
            /// which is pointed at the native output.
            /// </summary>
            public void funcptr2(nint xPtr, nint fxPtr)
            {
                var x = matX2.mpPtr;
                matX2.mpPtr = xPtr;
                var y = matY2.mpPtr;
                matY2.mpPtr = fxPtr;
                F2_(matX2, matY2);
                matX2.mpPtr = x;
                matY2.mpPtr = y;
                return;
            }

            /// <summary>
            /// The native call receives the two callbacks, matX_, matGrad_, matNorm_, X_ and FX_;
            /// only matX_ is returned.
            /// </summary>
            internal ExtendedVec Solve()
            {
                Lib_Eigen_XReal_Real_CppOptLib2(what_, funcptr1, funcptr2,
                    matX_.mpPtr, matGrad_.mpPtr, matNorm_.mpPtr, X_.mpPtr, FX_.mpPtr);
                return matX_;
            }

            private ExtendedVec matX1 = new ExtendedVec();
            private ExtendedVec matY1 = new ExtendedVec();

            private ExtendedVec matX2 = new ExtendedVec();
            private ExtendedVec matY2 = new ExtendedVec();
        }

        unsafe internal class EOptSolver3
        {
            int what_;
            cb1VRet1S F1_;
            cb2V F2_;
            cb1V1M F3_;

            ExtendedVec matX_ = new ExtendedVec();
            ExtendedVec matGrad_ = new ExtendedVec();

            ExtendedVec matNorm_ = new ExtendedVec();

            ExtendedMat matHessian_ = new ExtendedMat();

            ExtendedVec X_ = new ExtendedVec();
            ExtendedVec FX_ = new ExtendedVec();

            /// <summary>
            /// Besides the two X.Size vectors, matHessian_ is resized to X.Size × X.Size, for
            /// example 3×3 for a 3-element X.
            /// </summary>
            internal EOptSolver3(int what, cb1VRet1S F1, cb2V F2, cb1V1M F3, ExtendedVec X)
            {
                what_ = what;
                matX_ = new ExtendedVec(X.Size);
                matGrad_ = new ExtendedVec(X.Size);
                matHessian_.Resize(X.Size, X.Size);

                X_ = X;

                F1_ = F1;
                F2_ = F2;
                F3_ = F3;
            }

            public void funcptr1(nint xPtr, nint fxPtr)
            {
                var x = matX1.mpPtr;
                matX1.mpPtr = xPtr;
                var y = matY1.mpPtr;
                matY1.mpPtr = fxPtr;
                matY1[0] = F1_(matX1);
                matX1.mpPtr = x;
                matY1.mpPtr = y;
                return;
            }

            public void funcptr2(nint xPtr, nint fxPtr)
            {
                var x = matX2.mpPtr;
                matX2.mpPtr = xPtr;
                var y = matY2.mpPtr;
                matY2.mpPtr = fxPtr;
                F2_(matX2, matY2);
                matX2.mpPtr = x;
                matY2.mpPtr = y;
                return;
            }

            /// <summary>
            /// F3_ takes a vector and writes a matrix. matY3 is an ExtendedMat pointed at the
            /// native matrix buffer for the length of the call.
            /// </summary>
            public void funcptr3(nint xPtr, nint fxPtr)
            {
                var x = matX3.mpPtr;
                matX3.mpPtr = xPtr;
                var y = matY3.mpPtr;
                matY3.mpPtr = fxPtr;
                F3_(matX3, matY3);
                matX3.mpPtr = x;
                matY3.mpPtr = y;
                return;
            }

            internal ExtendedVec Solve()
            {
                // matHessian_ is passed before matGrad_ in the argument list, unlike the order of
                // the fields. The solution is returned through matX_.
                Lib_Eigen_XReal_Real_CppOptLib3(what_, funcptr1, funcptr2, funcptr3,
                    matX_.mpPtr, matHessian_.mpPtr, matGrad_.mpPtr, matNorm_.mpPtr, X_.mpPtr, FX_.mpPtr);
                return matX_;
            }

            private ExtendedVec matX1 = new ExtendedVec();
            private ExtendedVec matY1 = new ExtendedVec();

            private ExtendedVec matX2 = new ExtendedVec();
            private ExtendedVec matY2 = new ExtendedVec();

            private ExtendedVec matX3 = new ExtendedVec();
            /// <summary>
            /// A matrix, not a vector, because funcptr3's output buffer holds a matrix.
            /// </summary>
            private ExtendedMat matY3 = new ExtendedMat();
        }
    } // class ereal
} // namespace FixedPrecNet
