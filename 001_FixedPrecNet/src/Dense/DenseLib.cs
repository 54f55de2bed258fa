// Dense Eigen matrices over the native FixedPrecGCC64K8.dll (Lib_Eigen_<P>_* exports).
using System;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public static partial class slib
    {
        /// <summary>
        /// Single-precision float matrices go through these SReal exports, and the (mpCat, mpType)
        /// pair selects the object kind using the codes of the enums at the end of this file.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Lib_Eigen_SReal_Init_Func(int mpCat, int mpType);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_SReal_Clear(int mpCat, int mpType, IntPtr AnyPtr);
        /// <summary>
        /// Applies a what code with two sizes to an existing object in place, and DoubleMat uses
        /// the FReal twin with 7 and 8 for its resizes.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_SReal_SetSpecialValue(int mpCat, int mpType, IntPtr MatrixPtr_result, int what, int m, int n);
        /// <summary>
        /// Returns one integer property chosen by what, and DoubleMat's size, rows and cols use
        /// what = 1, 2 and 3 on the FReal twin.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Lib_Eigen_SReal_GetInfo(int mpCat, int mpType, int what, IntPtr MatrixPtr_source);
        /// <summary>
        /// The float result crosses by ref, which marshals as a pointer to the caller's float, and
        /// the native side fills it.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_SReal_GetCoeff(ref float result, int row, int col, IntPtr MatrixPtr_source);
        /// <summary>
        /// in1 is also passed by ref, so native code receives a pointer to a float rather than the
        /// value itself.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_SReal_SetCoeff(IntPtr MatrixPtr_result, ref float in1, int row, int col);
        /// <summary>
        /// Writes into an already created result object, and the FReal twin is called with 10 and
        /// MatrixPtr_Y = IntPtr.Zero for a one-operand case and with 11 or 12 for concatenation.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_SReal_BasicArithmetic(int mpCat, int mpType, IntPtr MatrixPtr_result, int what, IntPtr MatrixPtr_X, IntPtr MatrixPtr_Y);
        /// <summary>
        /// Supports a size probe: DenseText.Get first calls it with a null buffer and buflen 0,
        /// then uses the returned length to size the real buffer.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Lib_Eigen_SReal_ToStr(int mpCat, int mpType, IntPtr Ptr_source, int digits, byte[] buffer, int buflen);
        /// <summary>
        /// i, j, p and q are positional arguments whose use depends on what, and DoubleMat's table
        /// for the FReal twin puts a row or column index in p and a diagonal index in q.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_SReal_Get_Block(IntPtr MatrixPtr_result, int what, int i, int j, int p, int q, IntPtr MatrixPtr_source);
        /// <summary>
        /// Uses the same argument layout as Get_Block, but MatrixPtr_result is the matrix being
        /// modified and MatrixPtr_source is the block written into it.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_SReal_Put_Block(IntPtr MatrixPtr_result, int what, int i, int j, int p, int q, IntPtr MatrixPtr_source);
        /// <summary>
        /// Vertical and Horizontal carry replication counts and PartialMode the full, rowwise or
        /// colwise choice, and codes that use neither receive zeros from DoubleMat.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_SReal_SetSpecialValue2(IntPtr MatrixPtr_result, int what, int Vertical, int Horizontal, int PartialMode, IntPtr MatrixPtr_source);
        /// <summary>
        /// The result goes into a matrix object, even when PartialMode asks for a single
        /// whole-matrix statistic.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_SReal_Stats(IntPtr MatrixPtr_result, int what, int PartialMode, IntPtr MatrixPtr_source);
        /// <summary>
        /// Sorts the given matrix in place, and DoubleMat passes col = -1 for its whole-matrix Sort
        /// and a column index for SortRowsByCol.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_SReal_Sort(IntPtr MatrixPtr_result, int col, int order, int criterion);
        /// <summary>
        /// what selects the direction of the conversion, so the result and source objects are real
        /// or complex depending on it, and ComplexMat lists the FReal codes.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_SReal_Cplx_Convert(int what, IntPtr MatrixPtr_result, IntPtr MatrixPtr_source);
        /// <summary>
        /// The real and imaginary parts come back through two separate ref floats rather than a
        /// struct.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_SReal_Cplx_GetCoeff(ref float re, ref float im, int row, int col, IntPtr MatrixPtr_source);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_SReal_Cplx_SetCoeff(IntPtr MatrixPtr_result, ref float re, ref float im, int row, int col);
        /// <summary>
        /// With no CharSet on the attribute, the key marshals as a null-terminated ANSI string, and
        /// the named entry is written into MatrixPtr_result.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_SReal_Map_GetItemValue(int mpCat, int mpType, IntPtr MatrixPtr_result, IntPtr MapPtr_source, string key);
        /// <summary>
        /// Fills the map object MapPtr_result, and MatrixPtr_B is IntPtr.Zero whenever DoubleMat
        /// has no second matrix. query is marshalled as a narrow string like the key above.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_SReal_Decomp(int what, IntPtr MapPtr_result, IntPtr MatrixPtr_A, IntPtr MatrixPtr_B, string query);
        /// <summary>
        /// p is a double even for float matrices, and in DoubleMat only the power function gives it
        /// a value while the others pass 0.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_SReal_MatFunc(int what, IntPtr MatrixPtr_result, IntPtr MatrixPtr_A, double p);
        /// <summary>
        /// what chooses the transform direction, and DoubleMat uses 1 for real to complex while
        /// ComplexMat uses 2 for the inverse.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_SReal_FFT(int what, IntPtr MatrixPtr_result, IntPtr MatrixPtr_source);
        /// <summary>
        /// In DoubleMat's calls, MatrixPtr_B carries the evaluation points for some codes and is
        /// IntPtr.Zero for the others.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_SReal_Poly(int what, IntPtr MatrixPtr_result, IntPtr MatrixPtr_A, IntPtr MatrixPtr_B);
        /// <summary>
        /// Takes the managed wrapper and forwards its mpPtr so callers need not handle the pointer,
        /// and dlib and elib declare the same helper for DoubleMat and ExtendedMat.
        /// </summary>
        public static void Call_Eigen_SetSpecialValue(int mpCat, int mpType, SingleMat A, int what, int m, int n)
            => Lib_Eigen_SReal_SetSpecialValue(mpCat, mpType, A.mpPtr, what, m, n);
    }
    public static partial class dlib
    {
        /// <summary>
        /// Double matrices use the FReal exports, and DoubleMat, ComplexMat and DoubleMatMap call
        /// Init_Func and Clear with the same pair: (1, 24) for a real matrix, (2, 24) for a complex
        /// one, (1, 25) for a real map.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Lib_Eigen_FReal_Init_Func(int mpCat, int mpType);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_FReal_Clear(int mpCat, int mpType, IntPtr AnyPtr);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_FReal_SetSpecialValue(int mpCat, int mpType, IntPtr MatrixPtr_result, int what, int m, int n);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Lib_Eigen_FReal_GetInfo(int mpCat, int mpType, int what, IntPtr MatrixPtr_source);
        /// <summary>
        /// Has the same shape as the float version with double in place of float, and DoubleMat's
        /// indexer starts the result at 0 because a ref argument must be definitely assigned.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_FReal_GetCoeff(ref double result, int row, int col, IntPtr MatrixPtr_source);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_FReal_SetCoeff(IntPtr MatrixPtr_result, ref double in1, int row, int col);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_FReal_BasicArithmetic(int mpCat, int mpType, IntPtr MatrixPtr_result, int what, IntPtr MatrixPtr_X, IntPtr MatrixPtr_Y);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Lib_Eigen_FReal_ToStr(int mpCat, int mpType, IntPtr Ptr_source, int digits, byte[] buffer, int buflen);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_FReal_Get_Block(IntPtr MatrixPtr_result, int what, int i, int j, int p, int q, IntPtr MatrixPtr_source);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_FReal_Put_Block(IntPtr MatrixPtr_result, int what, int i, int j, int p, int q, IntPtr MatrixPtr_source);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_FReal_SetSpecialValue2(IntPtr MatrixPtr_result, int what, int Vertical, int Horizontal, int PartialMode, IntPtr MatrixPtr_source);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_FReal_Stats(IntPtr MatrixPtr_result, int what, int PartialMode, IntPtr MatrixPtr_source);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_FReal_Sort(IntPtr MatrixPtr_result, int col, int order, int criterion);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_FReal_Cplx_Convert(int what, IntPtr MatrixPtr_result, IntPtr MatrixPtr_source);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_FReal_Cplx_GetCoeff(ref double re, ref double im, int row, int col, IntPtr MatrixPtr_source);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_FReal_Cplx_SetCoeff(IntPtr MatrixPtr_result, ref double re, ref double im, int row, int col);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_FReal_Map_GetItemValue(int mpCat, int mpType, IntPtr MatrixPtr_result, IntPtr MapPtr_source, string key);
        /// <summary>
        /// DoubleMat reaches decomposition codes 1 to 24 through its LDLT to GenEigenSystem
        /// wrappers, and 19, 20, 23 and 24 fill a complex map.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_FReal_Decomp(int what, IntPtr MapPtr_result, IntPtr MatrixPtr_A, IntPtr MatrixPtr_B, string query);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_FReal_MatFunc(int what, IntPtr MatrixPtr_result, IntPtr MatrixPtr_A, double p);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_FReal_FFT(int what, IntPtr MatrixPtr_result, IntPtr MatrixPtr_source);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_FReal_Poly(int what, IntPtr MatrixPtr_result, IntPtr MatrixPtr_A, IntPtr MatrixPtr_B);
        public static void Call_Eigen_SetSpecialValue(int mpCat, int mpType, DoubleMat A, int what, int m, int n)
            => Lib_Eigen_FReal_SetSpecialValue(mpCat, mpType, A.mpPtr, what, m, n);
    }
    public static partial class elib
    {
        /// <summary>
        /// Extended matrices use the XReal exports, with the same argument layout as the FReal ones
        /// up to Cplx_Convert.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Lib_Eigen_XReal_Init_Func(int mpCat, int mpType);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_XReal_Clear(int mpCat, int mpType, IntPtr AnyPtr);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_XReal_SetSpecialValue(int mpCat, int mpType, IntPtr MatrixPtr_result, int what, int m, int n);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Lib_Eigen_XReal_GetInfo(int mpCat, int mpType, int what, IntPtr MatrixPtr_source);
        /// <summary>
        /// Unlike the float and double versions, the coefficient travels as an IntPtr, a handle to
        /// a native scalar object that the call fills.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_XReal_GetCoeff(IntPtr result, int row, int col, IntPtr MatrixPtr_source);
        /// <summary>
        /// in1 is likewise a scalar handle, not a ref value.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_XReal_SetCoeff(IntPtr MatrixPtr_result, IntPtr in1, int row, int col);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_XReal_BasicArithmetic(int mpCat, int mpType, IntPtr MatrixPtr_result, int what, IntPtr MatrixPtr_X, IntPtr MatrixPtr_Y);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Lib_Eigen_XReal_ToStr(int mpCat, int mpType, IntPtr Ptr_source, int digits, byte[] buffer, int buflen);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_XReal_Get_Block(IntPtr MatrixPtr_result, int what, int i, int j, int p, int q, IntPtr MatrixPtr_source);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_XReal_Put_Block(IntPtr MatrixPtr_result, int what, int i, int j, int p, int q, IntPtr MatrixPtr_source);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_XReal_SetSpecialValue2(IntPtr MatrixPtr_result, int what, int Vertical, int Horizontal, int PartialMode, IntPtr MatrixPtr_source);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_XReal_Stats(IntPtr MatrixPtr_result, int what, int PartialMode, IntPtr MatrixPtr_source);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_XReal_Sort(IntPtr MatrixPtr_result, int col, int order, int criterion);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_XReal_Cplx_Convert(int what, IntPtr MatrixPtr_result, IntPtr MatrixPtr_source);
        /// <summary>
        /// Unwraps an ExtendedMat for SetSpecialValue, like the other Call_Eigen_SetSpecialValue
        /// helpers.
        /// </summary>
        public static void Call_Eigen_SetSpecialValue(int mpCat, int mpType, ExtendedMat A, int what, int m, int n)
            => Lib_Eigen_XReal_SetSpecialValue(mpCat, mpType, A.mpPtr, what, m, n);
    }
    public static partial class qlib
    {
        /// <summary>
        /// Quadruple matrices declare only creation, clearing, sizing, information, coefficient
        /// access through scalar handles, arithmetic and text.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Lib_Eigen_QReal_Init_Func(int mpCat, int mpType);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_QReal_Clear(int mpCat, int mpType, IntPtr AnyPtr);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_QReal_SetSpecialValue(int mpCat, int mpType, IntPtr MatrixPtr_result, int what, int m, int n);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Lib_Eigen_QReal_GetInfo(int mpCat, int mpType, int what, IntPtr MatrixPtr_source);
        /// <summary>
        /// As in elib, the coefficient crosses as a scalar handle.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_QReal_GetCoeff(IntPtr result, int row, int col, IntPtr MatrixPtr_source);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_QReal_SetCoeff(IntPtr MatrixPtr_result, IntPtr in1, int row, int col);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_QReal_BasicArithmetic(int mpCat, int mpType, IntPtr MatrixPtr_result, int what, IntPtr MatrixPtr_X, IntPtr MatrixPtr_Y);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Lib_Eigen_QReal_ToStr(int mpCat, int mpType, IntPtr Ptr_source, int digits, byte[] buffer, int buflen);
    }
    public static partial class olib
    {
        /// <summary>
        /// olib mirrors qlib export for export, with the OReal prefix.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Lib_Eigen_OReal_Init_Func(int mpCat, int mpType);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_OReal_Clear(int mpCat, int mpType, IntPtr AnyPtr);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_OReal_SetSpecialValue(int mpCat, int mpType, IntPtr MatrixPtr_result, int what, int m, int n);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Lib_Eigen_OReal_GetInfo(int mpCat, int mpType, int what, IntPtr MatrixPtr_source);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_OReal_GetCoeff(IntPtr result, int row, int col, IntPtr MatrixPtr_source);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_OReal_SetCoeff(IntPtr MatrixPtr_result, IntPtr in1, int row, int col);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Lib_Eigen_OReal_BasicArithmetic(int mpCat, int mpType, IntPtr MatrixPtr_result, int what, IntPtr MatrixPtr_X, IntPtr MatrixPtr_Y);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Lib_Eigen_OReal_ToStr(int mpCat, int mpType, IntPtr Ptr_source, int digits, byte[] buffer, int buflen);
    }

    // mpCat of Lib_Eigen_<P>_Init_Func/Clear/SetSpecialValue/GetInfo/ToStr: 1 real, 2 complex
    public enum FloatTypeDefine { Eigen = 1, Complex = 2 }
    // mpType: 24 matrix, 25 map of real matrices, 26 map of complex matrices
    public enum ContainerType { Matrix = 24, Map = 25, ComplexMap = 26 }
    /// <summary>
    /// A single-member enum whose one value, 24, equals ContainerType.Matrix.
    /// </summary>
    public enum MAT_OUT_MODE { 矩阵_左 = 24 }

    /// <summary>
    /// Turns a native export that reports a length and then fills a buffer into a managed string.
    /// </summary>
    internal static class DenseText
    {
        // f(buffer, length) writes at most length bytes (with NUL) and returns the full length
        internal static string Get(Func<byte[], int, int> f)
        {
            // The probe call passes a null buffer and length 0 to ask only for the full text
            // length, for example 12 bytes.
            int n = f(null, 0);
            // A zero or negative length, including any error result, gives an empty string without
            // allocating.
            if (n <= 0) return "";
            // One extra byte leaves room for the terminating NUL, so 12 bytes of text get a
            // 13-byte buffer.
            byte[] b = new byte[n + 1];
            // The second call may report a different length, and clamping to the probed n keeps
            // decoding inside the first measurement. If it reports 15, only 12 bytes are decoded,
            // and if it reports 10, only those 10 are.
            n = Math.Min(f(b, b.Length), n);
            // Decodes as UTF-8 and stops before the NUL, which lies at index n or later.
            return System.Text.Encoding.UTF8.GetString(b, 0, n);
        }
    }
}
