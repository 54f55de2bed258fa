/*
 * Binds native sparse matrix routines for OReal elements, in a real set and a complex (Cplx) set,
 * to one native library through P/Invoke with the Cdecl convention. Each matrix crosses the
 * boundary as an untyped IntPtr: an init entry returns one, and the other entries take such
 * pointers, with the result pointer first wherever there is one and sources after it. Nothing here
 * wraps or checks arguments, so callers in this assembly must match handles, codes and sizes
 * themselves.
 */
using System;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    /// <summary>
    /// Static and internal, so it holds no state and only this assembly can call it; the library
    /// loads and each export resolves on first call, so a missing DLL or entry shows up then as
    /// DllNotFoundException or EntryPointNotFoundException, not at startup.
    /// </summary>
    internal static class OLibSparse
    {
        #region import_EigenSparse
        /// <summary>
        /// Takes no argument and returns an IntPtr; the runtime does not track what such a pointer
        /// refers to, so the garbage collector never releases it and its lifetime rests with the
        /// caller.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr Lib_EigenSparse_OReal_Init_Func();
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_EigenSparse_OReal_Clear(IntPtr a);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_EigenSparse_OReal_GetInfo(Int32 what, IntPtr MatrixPtr_source);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OReal_PrintSparseMatrix(IntPtr MatrixPtr_source);
        /// <summary>
        /// The block indices i, j, p and q pass by value as Int32 and nothing here compares them
        /// with the matrix shape, so keeping them in range is the caller's job.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_EigenSparse_OReal_Get_Block(IntPtr MatrixPtr_result, Int32 what, Int32 i, Int32 j, Int32 p, Int32 q, IntPtr MatrixPtr_source);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_EigenSparse_OReal_Put_Block(IntPtr MatrixPtr_result, Int32 what, Int32 i, Int32 j, Int32 p, Int32 q, IntPtr MatrixPtr_source);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_EigenSparse_OReal_SetSpecialValue(IntPtr MatrixPtr_result, Int32 what, Int32 m, Int32 n);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_EigenSparse_OReal_SetSpecialValue2(IntPtr MatrixPtr_result, Int32 what, Int32 Vertical, Int32 Horizontal, Int32 PartialMode, IntPtr MatrixPtr_source);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_EigenSparse_OReal_BasicArithmetic(IntPtr MatrixPtr_result, Int32 what, IntPtr MatrixPtr_X, IntPtr MatrixPtr_Y);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_EigenSparse_OReal_Stats(IntPtr MatrixPtr_result, Int32 what, Int32 PartialMode, IntPtr MatrixPtr_source);
        /// <summary>
        /// Solve returns void, so whether it succeeded is not reported through this signature; the
        /// Decomposition argument goes across as a plain integer code.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void EigenSparseLib_OReal_Solve(IntPtr MatrixPtr_result, IntPtr MatrixPtr_A, IntPtr MatrixPtr_b, Int32 Decomposition);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void EigenSparseLib_OReal_DenseFromSparse(IntPtr MatrixPtr_result, IntPtr MatrixPtr_X);
        /// <summary>
        /// DenseFromSparse and SparseFromDense both take bare IntPtr values, so the marshaler
        /// cannot tell a dense handle from a sparse one and passing the wrong kind is not caught
        /// here.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void EigenSparseLib_OReal_SparseFromDense(IntPtr MatrixPtr_result, IntPtr MatrixPtr_X);

        /// <summary>
        /// The Cplx set has its own init and clear entries and no Stats or print entry; because
        /// IntPtr carries no type, handing a Cplx pointer to a real entry is not caught here.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr Lib_EigenSparse_OReal_Cplx_Init_Func();
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_EigenSparse_OReal_Cplx_Clear(IntPtr a);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_EigenSparse_OReal_Cplx_GetInfo(Int32 what, IntPtr MatrixPtr_source);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_EigenSparse_OReal_Cplx_Get_Block(IntPtr MatrixPtr_result, Int32 what, Int32 i, Int32 j, Int32 p, Int32 q, IntPtr MatrixPtr_source);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_EigenSparse_OReal_Cplx_Put_Block(IntPtr MatrixPtr_result, Int32 what, Int32 i, Int32 j, Int32 p, Int32 q, IntPtr MatrixPtr_source);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_EigenSparse_OReal_Cplx_SetSpecialValue(IntPtr MatrixPtr_result, Int32 what, Int32 m, Int32 n);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_EigenSparse_OReal_Cplx_SetSpecialValue2(IntPtr MatrixPtr_result, Int32 what, Int32 Vertical, Int32 Horizontal, Int32 PartialMode, IntPtr MatrixPtr_source);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_EigenSparse_OReal_Cplx_BasicArithmetic(IntPtr MatrixPtr_result, Int32 what, IntPtr MatrixPtr_X, IntPtr MatrixPtr_Y);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void EigenSparseLib_OReal_Cplx_Solve(IntPtr MatrixPtr_result, IntPtr MatrixPtr_A, IntPtr MatrixPtr_b, Int32 Decomposition);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void EigenSparseLib_OReal_Cplx_DenseFromSparse(IntPtr MatrixPtr_result, IntPtr MatrixPtr_X);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void EigenSparseLib_OReal_Cplx_SparseFromDense(IntPtr MatrixPtr_result, IntPtr MatrixPtr_X);
        #endregion

    }
}
