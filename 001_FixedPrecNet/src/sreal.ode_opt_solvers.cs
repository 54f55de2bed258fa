/*
 * Hands caller-supplied managed callbacks to pointer-based ODE, nonlinear-system and optimization
 * routines and returns the buffers those routines fill. Each solver class keeps private scratch
 * SingleMat or SingleVec objects; when a routine calls back with raw pointers, the matching
 * funcptr method briefly points a scratch object's mpPtr at those buffers, runs the user delegate
 * on it, and then restores the old pointer. Constructors size the result buffers from the input
 * and store the delegates. Solve wraps the funcptr methods in cbProc2Ptr delegates, passes them
 * with the buffer pointers in one call, and returns the result buffer.
 */
#pragma warning disable
using System;

namespace FixedPrecNet
{
    public partial class sreal
    {
        internal partial class SOdeintAdaptiveDenseOutput
        {
            /// <summary>
            /// Dispatches on what_ to one of six integration routines. Every branch gets the same
            /// arguments: the callback pair, the initial matrix, start and end times, step size and
            /// the absolute and relative tolerances. Nothing is returned from here.
            /// </summary>
            internal void Integrate()
            {
                switch (what_)
                {
                    // what_ values 1 through 6 each pick one routine; any other value only prints
                    // a message and integrates nothing.
                    case 1:
                        {
                            // Fresh delegate objects wrap this instance's funcptr1 and funcptr2 on
                            // each call, so the routine calls back into this object's state.
                            sreal.SReal_Adaptive_RungeKuttaDopri5(new cb2Ptr1RefSingle(funcptr1), new cb1Ptr1RefSingle(funcptr2), matInit_, StartTime_, EndTime_, dt_, epsabs_, epsrel_);
                            break;
                        }
                    case 2:
                        {
                            sreal.SReal_Adaptive_CashKarp54(new cb2Ptr1RefSingle(funcptr1), new cb1Ptr1RefSingle(funcptr2), matInit_, StartTime_, EndTime_, dt_, epsabs_, epsrel_);
                            break;
                        }
                    case 3:
                        {
                            sreal.SReal_Adaptive_Fehlberg78(new cb2Ptr1RefSingle(funcptr1), new cb1Ptr1RefSingle(funcptr2), matInit_, StartTime_, EndTime_, dt_, epsabs_, epsrel_);
                            break;
                        }
                    case 4:
                        {
                            sreal.SReal_Adaptive_BulirschStoer(new cb2Ptr1RefSingle(funcptr1), new cb1Ptr1RefSingle(funcptr2), matInit_, StartTime_, EndTime_, dt_, epsabs_, epsrel_);
                            break;
                        }
                    case 5:
                        {
                            sreal.SReal_DenseOutput_Dopri5(new cb2Ptr1RefSingle(funcptr1), new cb1Ptr1RefSingle(funcptr2), matInit_, StartTime_, EndTime_, dt_, epsabs_, epsrel_);
                            break;
                        }
                    case 6:
                        {
                            sreal.SReal_DenseOutput_BulirschStoer(new cb2Ptr1RefSingle(funcptr1), new cb1Ptr1RefSingle(funcptr2), matInit_, StartTime_, EndTime_, dt_, epsabs_, epsrel_);
                            break;
                        }
                    default:
                        Console.WriteLine("Not found");
                        break;
                }
            }
        }
        /// <summary>
        /// Nonlinear-system solver for a square system: the unknown vector, the residual vector and
        /// the Jacobian are all sized from the input's row count.
        /// </summary>
        internal class SPowellHybrd
        {
            /// <summary>
            /// Adapts F1_ to a pointer callback. The scratch pair is aimed at the caller's x and
            /// f(x) buffers, so whatever F1_ writes into matY1 lands directly in the fxPtr buffer
            /// with no copy.
            /// </summary>
            public void funcptr1(IntPtr xPtr, IntPtr fxPtr)
            {
                // The previous pointer is saved so that the scratch matrix points back at its own
                // buffer once the call finishes.
                IntPtr oldX = matX1.mpPtr;
                matX1.mpPtr = xPtr;
                IntPtr oldY = matY1.mpPtr;
                matY1.mpPtr = fxPtr;
                F1_(matX1, matY1);
                // Restoring both pointers afterwards means a later callback or use of matX1/matY1
                // never sees a buffer from an earlier call.
                matX1.mpPtr = oldX;
                matY1.mpPtr = oldY;
            }
            /// <summary>
            /// Same adapter for F2_, but it uses its own scratch pair, so views set up for one
            /// callback never overwrite those of the other.
            /// </summary>
            public void funcptr2(IntPtr xPtr, IntPtr fxPtr)
            {
                IntPtr oldX = matX2.mpPtr;
                matX2.mpPtr = xPtr;
                IntPtr oldY = matY2.mpPtr;
                matY2.mpPtr = fxPtr;
                F2_(matX2, matY2);
                matX2.mpPtr = oldX;
                matY2.mpPtr = oldY;
            }
            /// <summary>
            /// Scratch matrices whose pointers are only swapped during callbacks; their own
            /// contents are not the results.
            /// </summary>
            private SingleMat matX1 = new SingleMat();
            private SingleMat matY1 = new SingleMat();
            private SingleMat matX2 = new SingleMat();
            private SingleMat matY2 = new SingleMat();
            private SingleMat matInput_ = new SingleMat();
            private SingleMat matX = new SingleMat();
            private SingleMat matFvec = new SingleMat();
            private SingleMat matFjac = new SingleMat();
            private cb2M F1_;
            private cb2M F2_;
            /// <summary>
            /// With a 3-row input, matX and matFvec become 3x1 and matFjac 3x3. The input matrix is
            /// stored as the starting data for Solve.
            /// </summary>
            internal SPowellHybrd(cb2M F1, cb2M F2, SingleMat matInput)
            {
                int rN = matInput.rows;
                matX.Resize(rN, 1);
                matFvec.Resize(rN, 1);
                matFjac.Resize(rN, rN);
                this.matInput_ = matInput;
                this.F1_ = F1;
                this.F2_ = F2;
            }
            internal SingleMat Solve()
            {
                // The status value from testHybrj_ext goes to NonlinearStatus.Hybrj, and matX is
                // returned after that call whatever the status was.
                NonlinearStatus.Hybrj(slib.testHybrj_ext(new cbProc2Ptr(funcptr1), new cbProc2Ptr(funcptr2), matX, matFvec, matFjac, matInput_));
                return matX;
            }
        }
        internal class SLevenberg
        {
            public void funcptr1(IntPtr xPtr, IntPtr fxPtr)
            {
                IntPtr oldX = matX1.mpPtr;
                matX1.mpPtr = xPtr;
                IntPtr oldY = matY1.mpPtr;
                matY1.mpPtr = fxPtr;
                F1_(matX1, matY1);
                matX1.mpPtr = oldX;
                matY1.mpPtr = oldY;
            }
            public void funcptr2(IntPtr xPtr, IntPtr fxPtr)
            {
                IntPtr oldX = matX2.mpPtr;
                matX2.mpPtr = xPtr;
                IntPtr oldY = matY2.mpPtr;
                matY2.mpPtr = fxPtr;
                F2_(matX2, matY2);
                matX2.mpPtr = oldX;
                matY2.mpPtr = oldY;
            }
            private SingleMat matX1 = new SingleMat();
            private SingleMat matY1 = new SingleMat();
            private SingleMat matX2 = new SingleMat();
            private SingleMat matY2 = new SingleMat();
            private SingleMat matInput_ = new SingleMat();
            private SingleMat matX = new SingleMat();
            private SingleMat matFvec = new SingleMat();
            private SingleMat matFjac = new SingleMat();
            private cb2M F1_;
            private cb2M F2_;
            /// <summary>
            /// n sets the length of the unknown vector and m the length of the residual vector.
            /// With n = 2 and m = 5, matX is 2x1, matFvec 5x1 and matFjac 2x2.
            /// </summary>
            internal SLevenberg(cb2M F1, cb2M F2, SingleMat matInput, int n, int m)
            {
                matX.Resize(n, 1);
                matFvec.Resize(m, 1);
                matFjac.Resize(n, n);
                this.matInput_ = matInput;
                this.F1_ = F1;
                this.F2_ = F2;
            }
            internal SingleMat Solve()
            {
                // Same pattern as the square solver: the status goes to NonlinearStatus.Lmder,
                // then matX, filled by the call, is returned.
                NonlinearStatus.Lmder(slib.testLmder_ext(new cbProc2Ptr(funcptr1), new cbProc2Ptr(funcptr2), matX, matFvec, matFjac, matInput_));
                return matX;
            }
        }
        /// <summary>
        /// Optimizer that uses only a scalar objective. The start point and result are vectors
        /// instead of matrices.
        /// </summary>
        internal class SOptSolver1
        {
            /// <summary>
            /// The objective returns one value, so this adapter writes it into element 0 of the
            /// output buffer rather than passing the buffer to the delegate.
            /// </summary>
            public void funcptr1(IntPtr xPtr, IntPtr fxPtr)
            {
                IntPtr oldX = matX1.mpPtr;
                matX1.mpPtr = xPtr;
                IntPtr oldY = matY1.mpPtr;
                matY1.mpPtr = fxPtr;
                matY1[0] = F1_(matX1);
                matX1.mpPtr = oldX;
                matY1.mpPtr = oldY;
            }
            /// <summary>
            /// matNorm_ and FX_ keep their default empty vectors; only their pointers are passed to
            /// the routine.
            /// </summary>
            private SingleVec matX1 = new SingleVec();
            private SingleVec matY1 = new SingleVec();
            private SingleVec matX_ = new SingleVec();
            private SingleVec matNorm_ = new SingleVec();
            private SingleVec X_ = new SingleVec();
            private SingleVec FX_ = new SingleVec();
            private int what_;
            private cb1VRet1S F1_;
            /// <summary>
            /// what_ is passed on unchanged to choose the algorithm. matX_ gets the same length as
            /// the start vector X so that it can receive the result.
            /// </summary>
            internal SOptSolver1(int what, cb1VRet1S F1, SingleVec X)
            {
                this.what_ = what;
                matX_ = new SingleVec(X.Size);
                this.X_ = X;
                this.F1_ = F1;
            }
            internal SingleVec Solve()
            {
                // The routine reads the start point through X_.mpPtr and writes the result through
                // matX_.mpPtr, which is why matX_ is returned.
                sreal.Lib_Eigen_SReal_Real_CppOptLib1(what_, new cbProc2Ptr(funcptr1), matX_.mpPtr, matNorm_.mpPtr, X_.mpPtr, FX_.mpPtr);
                return matX_;
            }
        }
        /// <summary>
        /// Like the scalar-objective optimizer but also supplies a gradient. F2_ fills an output
        /// vector in place through funcptr2.
        /// </summary>
        internal class SOptSolver2
        {
            public void funcptr1(IntPtr xPtr, IntPtr fxPtr)
            {
                IntPtr oldX = matX1.mpPtr;
                matX1.mpPtr = xPtr;
                IntPtr oldY = matY1.mpPtr;
                matY1.mpPtr = fxPtr;
                matY1[0] = F1_(matX1);
                matX1.mpPtr = oldX;
                matY1.mpPtr = oldY;
            }
            public void funcptr2(IntPtr xPtr, IntPtr fxPtr)
            {
                IntPtr oldX = matX2.mpPtr;
                matX2.mpPtr = xPtr;
                IntPtr oldY = matY2.mpPtr;
                matY2.mpPtr = fxPtr;
                F2_(matX2, matY2);
                matX2.mpPtr = oldX;
                matY2.mpPtr = oldY;
            }
            private SingleVec matX1 = new SingleVec();
            private SingleVec matY1 = new SingleVec();
            private SingleVec matX2 = new SingleVec();
            private SingleVec matY2 = new SingleVec();
            private SingleVec matX_ = new SingleVec();
            private SingleVec matGrad_ = new SingleVec();
            private SingleVec matNorm_ = new SingleVec();
            private SingleVec X_ = new SingleVec();
            private SingleVec FX_ = new SingleVec();
            private int what_;
            private cb1VRet1S F1_;
            private cb2V F2_;
            /// <summary>
            /// Both the result vector and the gradient buffer are sized to X.Size, so for a
            /// 5-element start point each holds 5 entries.
            /// </summary>
            internal SOptSolver2(int what, cb1VRet1S F1, cb2V F2, SingleVec X)
            {
                this.what_ = what;
                matX_ = new SingleVec(X.Size);
                matGrad_ = new SingleVec(X.Size);
                this.X_ = X;
                this.F1_ = F1;
                this.F2_ = F2;
            }
            internal SingleVec Solve()
            {
                // Callback order matters: the objective adapter comes first, then the gradient
                // adapter, followed by the result, gradient, norm, start and value pointers.
                sreal.Lib_Eigen_SReal_Real_CppOptLib2(what_, new cbProc2Ptr(funcptr1), new cbProc2Ptr(funcptr2), matX_.mpPtr, matGrad_.mpPtr, matNorm_.mpPtr, X_.mpPtr, FX_.mpPtr);
                return matX_;
            }
        }
        /// <summary>
        /// Adds a third callback that fills a square matrix, so its output scratch object is a
        /// SingleMat while the inputs stay vectors.
        /// </summary>
        internal class SOptSolver3
        {
            public void funcptr1(IntPtr xPtr, IntPtr fxPtr)
            {
                IntPtr oldX = matX1.mpPtr;
                matX1.mpPtr = xPtr;
                IntPtr oldY = matY1.mpPtr;
                matY1.mpPtr = fxPtr;
                matY1[0] = F1_(matX1);
                matX1.mpPtr = oldX;
                matY1.mpPtr = oldY;
            }
            public void funcptr2(IntPtr xPtr, IntPtr fxPtr)
            {
                IntPtr oldX = matX2.mpPtr;
                matX2.mpPtr = xPtr;
                IntPtr oldY = matY2.mpPtr;
                matY2.mpPtr = fxPtr;
                F2_(matX2, matY2);
                matX2.mpPtr = oldX;
                matY2.mpPtr = oldY;
            }
            /// <summary>
            /// Adapter for F3_: the input is viewed as a vector and the output as a matrix over the
            /// caller's fxPtr buffer.
            /// </summary>
            public void funcptr3(IntPtr xPtr, IntPtr fxPtr)
            {
                IntPtr oldX = matX3.mpPtr;
                matX3.mpPtr = xPtr;
                IntPtr oldY = matY3.mpPtr;
                matY3.mpPtr = fxPtr;
                F3_(matX3, matY3);
                matX3.mpPtr = oldX;
                matY3.mpPtr = oldY;
            }
            private SingleVec matX1 = new SingleVec();
            private SingleVec matY1 = new SingleVec();
            private SingleVec matX2 = new SingleVec();
            private SingleVec matY2 = new SingleVec();
            private SingleVec matX3 = new SingleVec();
            private SingleMat matY3 = new SingleMat();
            private SingleVec matX_ = new SingleVec();
            private SingleVec matGrad_ = new SingleVec();
            private SingleVec matNorm_ = new SingleVec();
            private SingleMat matHessian_ = new SingleMat();
            private SingleVec X_ = new SingleVec();
            private SingleVec FX_ = new SingleVec();
            private int what_;
            private cb1VRet1S F1_;
            private cb2V F2_;
            private cb1V1M F3_;
            internal SOptSolver3(int what, cb1VRet1S F1, cb2V F2, cb1V1M F3, SingleVec X)
            {
                this.what_ = what;
                matX_ = new SingleVec(X.Size);
                matGrad_ = new SingleVec(X.Size);
                // The matrix buffer is square in the problem size; a 4-element start point gives a
                // 4x4 matrix beside a 4-element gradient.
                matHessian_.Resize(X.Size, X.Size);
                this.X_ = X;
                this.F1_ = F1;
                this.F2_ = F2;
                this.F3_ = F3;
            }
            internal SingleVec Solve()
            {
                // Passes three adapters and six buffer pointers in one call. matX_ then holds the
                // result written by the routine.
                sreal.Lib_Eigen_SReal_Real_CppOptLib3(what_, new cbProc2Ptr(funcptr1), new cbProc2Ptr(funcptr2), new cbProc2Ptr(funcptr3), matX_.mpPtr, matHessian_.mpPtr, matGrad_.mpPtr, matNorm_.mpPtr, X_.mpPtr, FX_.mpPtr);
                return matX_;
            }
        }
    }
}
