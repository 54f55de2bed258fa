/*
 * Runs double-precision minimisers through native entry points that take one, two or three managed
 * callbacks, and finishes DLevenberg's least-squares setup. Each DOptSolverN stores the user's
 * delegates and sizes its result buffers from the length of the starting point. Its Solve wraps
 * the class's own funcptr methods in cbProc2Ptr delegates and passes them, with raw buffer
 * pointers, to the native. While the native runs, each funcptr briefly points a private scratch
 * wrapper at the native's memory, so the user's delegate reads and writes that memory in place.
 * DLevenberg is built the same way but solves through dlib.testLmder_ext and returns its matX.
 */
using System;

namespace FixedPrecNet
{
    // dreal: the double-precision optimisers (CppOptLib-style natives Lib_Eigen_FReal_Real_CppOptLib1/2/3,
    // declared in dreal.native.cs) and the rest of DLevenberg
    // (its callbacks are in dreal.dist_classes_solvers.cs).
    //
    // Native convention: X_ holds the starting point; the native writes the minimiser into matX_,
    // the function value there into FX_ (1 x 1) and the final gradient norm into matNorm_ (1 x 1).
    // The callbacks receive native handles: funcptr1(x, fx) stores f(x) in fx[0]; funcptr2(x, g)
    // fills the gradient g (n x 1); funcptr3(x, H) fills the Hessian H (n x n).
    public partial class dreal
    {
        /// <summary>
        /// Solver that needs only the objective value; DOptSolver2 adds a gradient callback and
        /// DOptSolver3 a Hessian callback, on the same pattern.
        /// </summary>
        internal class DOptSolver1
        {
            /// <summary>
            /// Passed unchanged as the native's first argument; nothing else in the class reads it.
            /// </summary>
            int what_;
            cb1VRet1S F1_;

            DoubleVec matX_ = new DoubleVec();
            DoubleVec matNorm_ = new DoubleVec();
            DoubleVec X_ = new DoubleVec();
            DoubleVec FX_ = new DoubleVec();

            internal DOptSolver1(int what, cb1VRet1S F1, DoubleVec X)
            {
                what_ = what;
                // The result buffer gets the same length as the starting point, so a 3-element X
                // gives a 3-element matX_ for the native to fill.
                matX_ = new DoubleVec(X.Size);
                // Its pointer becomes the native's xPtr in Solve, so X must already hold the
                // starting values when Solve is called.
                X_ = X;
                F1_ = F1;
            }

            public void funcptr1(IntPtr xPtr, IntPtr fxPtr)
            {
                // Saves the scratch wrappers' own pointers, then retargets them at the native's x
                // and fx buffers, so F1_ sees the native vector with no element-by-element copy.
                IntPtr x = matX1.mpPtr;
                IntPtr y = matY1.mpPtr;
                matX1.mpPtr = xPtr;
                matY1.mpPtr = fxPtr;
                // The returned scalar lands in element 0 of the native fx buffer. The finally
                // block puts the saved pointers back even when F1_ throws, so matX1 and matY1 are
                // on their own pointers again after every call.
                try { matY1[0] = F1_(matX1); }
                finally { matX1.mpPtr = x; matY1.mpPtr = y; }
            }

            internal DoubleVec Solve()
            {
                // The delegate is held in a local so that GC.KeepAlive below can keep it
                // reachable; if it were collected while the native still held its function
                // pointer, the native would call into a dead thunk.
                cbProc2Ptr f1 = new cbProc2Ptr(funcptr1);
                Lib_Eigen_FReal_Real_CppOptLib1(what_, f1, matX_.mpPtr, matNorm_.mpPtr, X_.mpPtr, FX_.mpPtr);
                // These calls come after the native call returns, so f1 and X_ stay reachable for
                // its whole run; only a function pointer and a raw data pointer crossed into
                // native code.
                GC.KeepAlive(f1);
                GC.KeepAlive(X_);
                // matX_ holds the minimiser the native wrote through matX_.mpPtr, and the same
                // object is returned by every call to Solve.
                return matX_;
            }

            /// <summary>
            /// Scratch wrappers used only by funcptr1; their pointers are swapped in just for the
            /// length of one callback.
            /// </summary>
            private DoubleVec matX1 = new DoubleVec();
            private DoubleVec matY1 = new DoubleVec();
        }

        internal class DOptSolver2
        {
            int what_;
            cb1VRet1S F1_;
            cb2V F2_;

            DoubleVec matX_ = new DoubleVec();
            DoubleVec matGrad_ = new DoubleVec();
            DoubleVec matNorm_ = new DoubleVec();
            DoubleVec X_ = new DoubleVec();
            DoubleVec FX_ = new DoubleVec();

            internal DOptSolver2(int what, cb1VRet1S F1, cb2V F2, DoubleVec X)
            {
                what_ = what;
                matX_ = new DoubleVec(X.Size);
                matGrad_ = new DoubleVec(X.Size);
                X_ = X;
                F1_ = F1;
                F2_ = F2;
            }

            public void funcptr1(IntPtr xPtr, IntPtr fxPtr)
            {
                IntPtr x = matX1.mpPtr;
                IntPtr y = matY1.mpPtr;
                matX1.mpPtr = xPtr;
                matY1.mpPtr = fxPtr;
                try { matY1[0] = F1_(matX1); }
                finally { matX1.mpPtr = x; matY1.mpPtr = y; }
            }

            /// <summary>
            /// Gradient callback: F2_ gets x and the native gradient buffer and must fill that
            /// buffer itself, while funcptr1 stores a returned value.
            /// </summary>
            public void funcptr2(IntPtr xPtr, IntPtr fxPtr)
            {
                IntPtr x = matX2.mpPtr;
                IntPtr y = matY2.mpPtr;
                matX2.mpPtr = xPtr;
                matY2.mpPtr = fxPtr;
                try { F2_(matX2, matY2); }
                finally { matX2.mpPtr = x; matY2.mpPtr = y; }
            }

            internal DoubleVec Solve()
            {
                cbProc2Ptr f1 = new cbProc2Ptr(funcptr1);
                cbProc2Ptr f2 = new cbProc2Ptr(funcptr2);
                // Each callback has its own delegate and its own scratch pair, so the objective
                // and gradient callbacks never swap the same wrapper's pointer.
                Lib_Eigen_FReal_Real_CppOptLib2(what_, f1, f2,
                    matX_.mpPtr, matGrad_.mpPtr, matNorm_.mpPtr, X_.mpPtr, FX_.mpPtr);
                GC.KeepAlive(f1);
                GC.KeepAlive(f2);
                GC.KeepAlive(X_);
                return matX_;
            }

            private DoubleVec matX1 = new DoubleVec();
            private DoubleVec matY1 = new DoubleVec();

            private DoubleVec matX2 = new DoubleVec();
            private DoubleVec matY2 = new DoubleVec();
        }

        internal class DOptSolver3
        {
            int what_;
            cb1VRet1S F1_;
            cb2V F2_;
            cb1V1M F3_;

            DoubleVec matX_ = new DoubleVec();
            DoubleVec matGrad_ = new DoubleVec();
            DoubleVec matNorm_ = new DoubleVec();
            DoubleMat matHessian_ = new DoubleMat();
            DoubleVec X_ = new DoubleVec();
            DoubleVec FX_ = new DoubleVec();

            internal DOptSolver3(int what, cb1VRet1S F1, cb2V F2, cb1V1M F3, DoubleVec X)
            {
                what_ = what;
                matX_ = new DoubleVec(X.Size);
                matGrad_ = new DoubleVec(X.Size);
                // The Hessian buffer is sized n x n from the starting point, so 4 unknowns give a
                // 4 x 4 matrix; for the same reason matY3 is a DoubleMat.
                matHessian_.Resize(X.Size, X.Size);
                X_ = X;
                F1_ = F1;
                F2_ = F2;
                F3_ = F3;
            }

            public void funcptr1(IntPtr xPtr, IntPtr fxPtr)
            {
                IntPtr x = matX1.mpPtr;
                IntPtr y = matY1.mpPtr;
                matX1.mpPtr = xPtr;
                matY1.mpPtr = fxPtr;
                try { matY1[0] = F1_(matX1); }
                finally { matX1.mpPtr = x; matY1.mpPtr = y; }
            }

            public void funcptr2(IntPtr xPtr, IntPtr fxPtr)
            {
                IntPtr x = matX2.mpPtr;
                IntPtr y = matY2.mpPtr;
                matX2.mpPtr = xPtr;
                matY2.mpPtr = fxPtr;
                try { F2_(matX2, matY2); }
                finally { matX2.mpPtr = x; matY2.mpPtr = y; }
            }

            /// <summary>
            /// Same pointer swap as the other callbacks, but the output wrapper is a matrix, so F3_
            /// can index the native n x n block.
            /// </summary>
            public void funcptr3(IntPtr xPtr, IntPtr fxPtr)
            {
                IntPtr x = matX3.mpPtr;
                IntPtr y = matY3.mpPtr;
                matX3.mpPtr = xPtr;
                matY3.mpPtr = fxPtr;
                try { F3_(matX3, matY3); }
                finally { matX3.mpPtr = x; matY3.mpPtr = y; }
            }

            internal DoubleVec Solve()
            {
                cbProc2Ptr f1 = new cbProc2Ptr(funcptr1);
                cbProc2Ptr f2 = new cbProc2Ptr(funcptr2);
                cbProc2Ptr f3 = new cbProc2Ptr(funcptr3);
                // The pointers go in the order x, Hessian, gradient, norm, start, fx. They must
                // match the native declaration exactly, because the native sees only untyped
                // pointers.
                Lib_Eigen_FReal_Real_CppOptLib3(what_, f1, f2, f3,
                    matX_.mpPtr, matHessian_.mpPtr, matGrad_.mpPtr, matNorm_.mpPtr, X_.mpPtr, FX_.mpPtr);
                GC.KeepAlive(f1);
                GC.KeepAlive(f2);
                GC.KeepAlive(f3);
                GC.KeepAlive(X_);
                return matX_;
            }

            private DoubleVec matX1 = new DoubleVec();
            private DoubleVec matY1 = new DoubleVec();

            private DoubleVec matX2 = new DoubleVec();
            private DoubleVec matY2 = new DoubleVec();

            private DoubleVec matX3 = new DoubleVec();
            private DoubleMat matY3 = new DoubleMat();
        }

        // The rest of DLevenberg (fields F1_/F2_ and the callbacks funcptr1/funcptr2 are in dreal.dist_classes_solvers.cs).
        internal partial class DLevenberg
        {
            /// <summary>
            /// Matrix scratch wrappers for the funcptr1 and funcptr2 callbacks declared in the
            /// other part of this class.
            /// </summary>
            DoubleMat matX1 = new DoubleMat();
            DoubleMat matY1 = new DoubleMat();
            DoubleMat matX2 = new DoubleMat();
            DoubleMat matY2 = new DoubleMat();

            DoubleMat matInput_ = new DoubleMat();
            DoubleMat matX = new DoubleMat();
            DoubleMat matFvec = new DoubleMat();
            DoubleMat matFjac = new DoubleMat();

            /// <param name="n">number of unknowns (rows of matInput)</param>
            /// <param name="m">number of residuals (F1 fills m values, F2 an m x n Jacobian)</param>
            internal DLevenberg(cb2M F1, cb2M F2, DoubleMat matInput, int n, int m)
            {
                // Sizes follow the least-squares shapes: with n = 2 unknowns and m = 5 residuals,
                // matX is 2 x 1, matFvec is 5 x 1 and matFjac is 5 x 2.
                matX.Resize(n, 1);
                matFvec.Resize(m, 1);
                matFjac.Resize(m, n);

                // matInput is stored as given; Solve only passes it on to the native.
                matInput_ = matInput;
                F1_ = F1;
                F2_ = F2;
            }

            internal DoubleMat Solve()
            {
                // The value testLmder_ext returns goes to NonlinearStatus.Lmder. matX, which
                // testLmder_ext receives as the unknowns, is then returned.
                NonlinearStatus.Lmder(dlib.testLmder_ext(new cbProc2Ptr(funcptr1), new cbProc2Ptr(funcptr2), matX, matFvec, matFjac, matInput_));
                return matX;
            }
        }
    }
}
