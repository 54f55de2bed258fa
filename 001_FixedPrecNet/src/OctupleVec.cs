/*
 * Wraps a native handle to a one-column matrix of Octuple values kept by an external library, so
 * the vector's storage lives outside the managed heap. Every native call here passes the same
 * category and type codes, 1 and 24. Construction calls xcn.Init and then allocates the handle,
 * the finalizer releases it, and the indexer moves single coefficients between this handle and an
 * Octuple's own handle.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    /// <summary>
    /// Vector of Octuple
    /// </summary>
    public class OctupleVec
    {
        #region DllImport
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern nint Lib_Eigen_OReal_Init_Func(int mpCat, int mpType);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Eigen_OReal_SetSpecialValue(int mpCat, int mpType, nint MatrixPtr_result, int what, int m, int n);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Eigen_OReal_Clear(int mpCat, int mpType, nint AnyPtr);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Eigen_OReal_GetInfo(int mpCat, int mpType, int what, nint MatrixPtr_source);
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_Eigen_OReal_GetCoeff", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Eigen_OReal_GetCoeff(nint result, int row, int col, nint MatrixPtr_source);
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_Eigen_OReal_SetCoeff", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Eigen_OReal_SetCoeff(nint MatrixPtr_result, nint in1, int row, int col);
        #endregion

        /// <summary>
        /// PtrType
        /// </summary>
        public nint mpPtr = IntPtr.Zero;

        /// <summary>
        /// Constructor
        /// </summary>
        public OctupleVec()
        {
            xcn.Init();
            // The returned handle is stored in mpPtr, which every later member passes back to the
            // library.
            mpPtr = Lib_Eigen_OReal_Init_Func(1, 24);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public OctupleVec(int N)
        {
            xcn.Init();
            mpPtr = Lib_Eigen_OReal_Init_Func(1, 24);
            // Passes N rows and 1 column with selector 7, giving the column shape that the indexer
            // relies on by always addressing column 0.
            Lib_Eigen_OReal_SetSpecialValue(1, 24,
                this.mpPtr, 7, N, 1);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~OctupleVec()
        {
            // Runs only when the garbage collector finalizes this object, so the native memory
            // stays held until then.
            Lib_Eigen_OReal_Clear(1, 24, this.mpPtr);
        }

        /// <summary>
        /// Size of this Vector
        /// </summary>
        public int Size
        {
            // Queries the library with selector 1, so the count comes from native state rather
            // than a managed field.
            get { return Lib_Eigen_OReal_GetInfo(1, 24, 1, this.mpPtr); }
        }
        /// <summary>
        /// elemnt access
        /// </summary>
        public Octuple this[int row_i]
        {
            get
            {
                Octuple result = new Octuple();
                // Each read allocates a new Octuple and has the library write the coefficient at
                // (row_i, 0) into that Octuple's handle.
                Eigen_OReal_GetCoeff(result.mpPtr, row_i, 0, this.mpPtr);
                return result;
            }
            set
            {
                // row_i is passed on unchecked, so callers must keep it between 0 and Size minus
                // 1.
                Eigen_OReal_SetCoeff(this.mpPtr, value.mpPtr, row_i, 0);
            }
        }
    }
}
