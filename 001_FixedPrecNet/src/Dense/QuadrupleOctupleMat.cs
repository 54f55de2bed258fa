// Dense Eigen matrices over the native FixedPrecGCC64K8.dll (Lib_Eigen_<P>_* exports).
using System;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    /// <summary>
    /// Wraps native dense matrices of Quadruple and Octuple values in the same way as the other
    /// dense types. The constructor calls xcn.Init and allocates a handle through qlib or olib, and
    /// the finalizer frees it. size, rows, cols, the indexer, negation and text output each forward
    /// that handle. The two classes differ only in library and element type, and they offer a small
    /// part of the API that ExtendedMat has.
    /// </summary>
    public class QuadrupleMat
    {
        public IntPtr mpPtr = IntPtr.Zero;
        public QuadrupleMat() { xcn.Init(); mpPtr = qlib.Lib_Eigen_QReal_Init_Func(1, 24); }
        ~QuadrupleMat() { qlib.Lib_Eigen_QReal_Clear(1, 24, mpPtr); }
        public int size => qlib.Lib_Eigen_QReal_GetInfo(1, 24, 1, mpPtr);
        public int rows => qlib.Lib_Eigen_QReal_GetInfo(1, 24, 2, mpPtr);
        public int cols => qlib.Lib_Eigen_QReal_GetInfo(1, 24, 3, mpPtr);
        /// <summary>
        /// Each read allocates a new Quadruple for the native call to fill, so reading in a loop
        /// creates one wrapper per coefficient.
        /// </summary>
        public Quadruple this[int i, int j]
        {
            get { Quadruple r = new Quadruple(); qlib.Lib_Eigen_QReal_GetCoeff(r.mpPtr, i, j, mpPtr); return r; }
            set { qlib.Lib_Eigen_QReal_SetCoeff(mpPtr, value.mpPtr, i, j); }
        }
        public static QuadrupleMat operator -(QuadrupleMat A)
        {
            QuadrupleMat r = new QuadrupleMat();
            // Code 10 with IntPtr.Zero as the second operand is the same negation call that
            // ExtendedMat makes.
            qlib.Lib_Eigen_QReal_BasicArithmetic(1, 24, r.mpPtr, 10, A.mpPtr, IntPtr.Zero);
            return r;
        }
        public string ToString(int digits) => DenseText.Get((b, n) => qlib.Lib_Eigen_QReal_ToStr(1, 24, mpPtr, digits, b, n));
        public override string ToString() => ToString(6);
        public void Print(string Title, int digits = 6)
        {
            if (!string.IsNullOrEmpty(Title)) Console.WriteLine(Title);
            Console.WriteLine(ToString(digits));
        }
    }
    public class OctupleMat
    {
        public IntPtr mpPtr = IntPtr.Zero;
        public OctupleMat() { xcn.Init(); mpPtr = olib.Lib_Eigen_OReal_Init_Func(1, 24); }
        /// <summary>
        /// Freed only on finalization, using the same (1, 24) pair given at construction.
        /// </summary>
        ~OctupleMat() { olib.Lib_Eigen_OReal_Clear(1, 24, mpPtr); }
        public int size => olib.Lib_Eigen_OReal_GetInfo(1, 24, 1, mpPtr);
        public int rows => olib.Lib_Eigen_OReal_GetInfo(1, 24, 2, mpPtr);
        public int cols => olib.Lib_Eigen_OReal_GetInfo(1, 24, 3, mpPtr);
        public Octuple this[int i, int j]
        {
            // As in QuadrupleMat, every read returns a separate Octuple filled by the native call.
            get { Octuple r = new Octuple(); olib.Lib_Eigen_OReal_GetCoeff(r.mpPtr, i, j, mpPtr); return r; }
            set { olib.Lib_Eigen_OReal_SetCoeff(mpPtr, value.mpPtr, i, j); }
        }
        public static OctupleMat operator -(OctupleMat A)
        {
            OctupleMat r = new OctupleMat();
            olib.Lib_Eigen_OReal_BasicArithmetic(1, 24, r.mpPtr, 10, A.mpPtr, IntPtr.Zero);
            return r;
        }
        public string ToString(int digits) => DenseText.Get((b, n) => olib.Lib_Eigen_OReal_ToStr(1, 24, mpPtr, digits, b, n));
        public override string ToString() => ToString(6);
        public void Print(string Title, int digits = 6)
        {
            if (!string.IsNullOrEmpty(Title)) Console.WriteLine(Title);
            Console.WriteLine(ToString(digits));
        }
    }
}
