using System;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    // Nonlinear systems and least squares (MINPACK hybrj / lmder, done natively by Eigen's
    // unsupported NonLinearOptimization module).
    //
    // Native convention, the same for every precision:
    //   F1(x, fvec) : the callback fills the residual vector fvec (a dense handle) from x;
    //   F2(x, fjac) : the callback fills the Jacobian fjac (rows = residuals, cols = unknowns) from x.
    //   matX  (out) : the solution, resized to n x 1;
    //   matFvec (out): the residuals at the solution (m x 1);
    //   matFjac (out): the Jacobian at the solution (m x n);
    //   matInput (in): the starting point (n x 1).
    //   The return value is Eigen's status code (HybridNonLinearSolverSpace::Status /
    //   LevenbergMarquardtSpace::Status); -1 means that the native call failed.

    // The solvers' Solve methods hand the status here: a status that is no solution throws.
    internal static class NonlinearStatus
    {
        // Powell hybrid: 1 and 3 converged; -1 failed call, 0 improper input, 2 too many evaluations, 4 and 5 no progress
        internal static void Hybrj(int info)
        {
            // Only statuses 1 and 3 count as success. For example, status 2 (too many evaluations)
            // or -1 (failed call) throws.
            if (info != 1 && info != 3) throw new ArithmeticException("Powell's hybrid method found no root (status " + info + ")");
        }

        // Levenberg-Marquardt: -1 failed call, 0 improper input, 5 too many evaluations
        internal static void Lmder(int info)
        {
            // Any status above 0 except 5 passes, so 1 to 4 and anything above 5 return normally.
            // For example, 0 or 5 throws.
            if (info <= 0 || info == 5) throw new ArithmeticException("Levenberg-Marquardt did not converge (status " + info + ")");
        }
    }

    public static partial class elib
    {
        /// <summary>
        /// Extended-precision entry points. They follow the same argument order as the dlib and
        /// slib ones below.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Eigen_XReal_Hybrj(cbProc2Ptr F1, cbProc2Ptr F2, IntPtr matXPtr, IntPtr matFvecPtr, IntPtr matFjacPtr, IntPtr matInputPtr);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Eigen_XReal_Lmder(cbProc2Ptr F1, cbProc2Ptr F2, IntPtr matXPtr, IntPtr matFvecPtr, IntPtr matFjacPtr, IntPtr matInputPtr);

        /// <summary>Powell hybrid method with a user Jacobian (MINPACK hybrj): solves F(x) = 0 from matInput.</summary>
        public static int testHybrj_ext(cbProc2Ptr F1, cbProc2Ptr F2, ExtendedMat matX, ExtendedMat matFvec, ExtendedMat matFjac, ExtendedMat matInput)
        {
            // The delegates are handed to native code as function pointers, and the native code
            // calls them back during this call.
            int info = Lib_Eigen_XReal_Hybrj(F1, F2, matX.mpPtr, matFvec.mpPtr, matFjac.mpPtr, matInput.mpPtr);
            // The delegates and matrix wrappers must stay reachable until the native call returns.
            // Otherwise the collector could reclaim a delegate or finalize a wrapper while native
            // code still uses its pointer.
            GC.KeepAlive(F1); GC.KeepAlive(F2);
            GC.KeepAlive(matX); GC.KeepAlive(matFvec); GC.KeepAlive(matFjac); GC.KeepAlive(matInput);
            // The raw status is returned unchecked. Callers pass it to NonlinearStatus to turn a
            // failed solve into an exception.
            return info;
        }

        /// <summary>Levenberg-Marquardt with a user Jacobian (MINPACK lmder): minimises |F(x)|^2 from matInput.</summary>
        public static int testLmder_ext(cbProc2Ptr F1, cbProc2Ptr F2, ExtendedMat matX, ExtendedMat matFvec, ExtendedMat matFjac, ExtendedMat matInput)
        {
            int info = Lib_Eigen_XReal_Lmder(F1, F2, matX.mpPtr, matFvec.mpPtr, matFjac.mpPtr, matInput.mpPtr);
            GC.KeepAlive(F1); GC.KeepAlive(F2);
            GC.KeepAlive(matX); GC.KeepAlive(matFvec); GC.KeepAlive(matFjac); GC.KeepAlive(matInput);
            return info;
        }
    }

    public static partial class dlib
    {
        /// <summary>
        /// Double-precision counterparts of the elib imports, with the same argument order and
        /// status codes.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Eigen_FReal_Hybrj(cbProc2Ptr F1, cbProc2Ptr F2, IntPtr matXPtr, IntPtr matFvecPtr, IntPtr matFjacPtr, IntPtr matInputPtr);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Eigen_FReal_Lmder(cbProc2Ptr F1, cbProc2Ptr F2, IntPtr matXPtr, IntPtr matFvecPtr, IntPtr matFjacPtr, IntPtr matInputPtr);

        /// <summary>Powell hybrid method with a user Jacobian (MINPACK hybrj): solves F(x) = 0 from matInput.</summary>
        public static int testHybrj_ext(cbProc2Ptr F1, cbProc2Ptr F2, DoubleMat matX, DoubleMat matFvec, DoubleMat matFjac, DoubleMat matInput)
        {
            int info = Lib_Eigen_FReal_Hybrj(F1, F2, matX.mpPtr, matFvec.mpPtr, matFjac.mpPtr, matInput.mpPtr);
            // Keeps the delegates and wrappers alive past the native call, as in elib.
            GC.KeepAlive(F1); GC.KeepAlive(F2);
            GC.KeepAlive(matX); GC.KeepAlive(matFvec); GC.KeepAlive(matFjac); GC.KeepAlive(matInput);
            return info;
        }

        /// <summary>Levenberg-Marquardt with a user Jacobian (MINPACK lmder): minimises |F(x)|^2 from matInput.</summary>
        public static int testLmder_ext(cbProc2Ptr F1, cbProc2Ptr F2, DoubleMat matX, DoubleMat matFvec, DoubleMat matFjac, DoubleMat matInput)
        {
            int info = Lib_Eigen_FReal_Lmder(F1, F2, matX.mpPtr, matFvec.mpPtr, matFjac.mpPtr, matInput.mpPtr);
            GC.KeepAlive(F1); GC.KeepAlive(F2);
            GC.KeepAlive(matX); GC.KeepAlive(matFvec); GC.KeepAlive(matFjac); GC.KeepAlive(matInput);
            return info;
        }
    }

    public static partial class slib
    {
        /// <summary>
        /// Single-precision counterparts of the elib imports, with the same argument order and
        /// status codes.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Eigen_SReal_Hybrj(cbProc2Ptr F1, cbProc2Ptr F2, IntPtr matXPtr, IntPtr matFvecPtr, IntPtr matFjacPtr, IntPtr matInputPtr);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Eigen_SReal_Lmder(cbProc2Ptr F1, cbProc2Ptr F2, IntPtr matXPtr, IntPtr matFvecPtr, IntPtr matFjacPtr, IntPtr matInputPtr);

        /// <summary>Powell hybrid method with a user Jacobian (MINPACK hybrj): solves F(x) = 0 from matInput.</summary>
        public static int testHybrj_ext(cbProc2Ptr F1, cbProc2Ptr F2, SingleMat matX, SingleMat matFvec, SingleMat matFjac, SingleMat matInput)
        {
            int info = Lib_Eigen_SReal_Hybrj(F1, F2, matX.mpPtr, matFvec.mpPtr, matFjac.mpPtr, matInput.mpPtr);
            // Keeps the delegates and wrappers alive past the native call, as in elib.
            GC.KeepAlive(F1); GC.KeepAlive(F2);
            GC.KeepAlive(matX); GC.KeepAlive(matFvec); GC.KeepAlive(matFjac); GC.KeepAlive(matInput);
            return info;
        }

        /// <summary>Levenberg-Marquardt with a user Jacobian (MINPACK lmder): minimises |F(x)|^2 from matInput.</summary>
        public static int testLmder_ext(cbProc2Ptr F1, cbProc2Ptr F2, SingleMat matX, SingleMat matFvec, SingleMat matFjac, SingleMat matInput)
        {
            int info = Lib_Eigen_SReal_Lmder(F1, F2, matX.mpPtr, matFvec.mpPtr, matFjac.mpPtr, matInput.mpPtr);
            GC.KeepAlive(F1); GC.KeepAlive(F2);
            GC.KeepAlive(matX); GC.KeepAlive(matFvec); GC.KeepAlive(matFjac); GC.KeepAlive(matInput);
            return info;
        }
    }
}
