using System;
using System.Runtime.InteropServices; // for using ['DllImport()']

namespace FixedPrecNet
{
    /// <summary>
    /// Dense vector that owns a native (high-precision) buffer and exposes an
    /// indexer for element access.
    /// The backing buffer is allocated in the constructor and released in the
    /// finalizer.
    /// </summary>
    public class ExtendedVec
    {
        /// <summary>
        /// Native init: allocate and configure a vector of given precision category/type.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr Lib_Eigen_XReal_Init_Func(int mpCat, int mpType);

        /// <summary>
        /// Native bulk set (e.g. init all to value).
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Eigen_XReal_SetSpecialValue(int mpCat, int mpType, IntPtr MatrixPtr_result, int what, int m, int n);

        /// <summary>
        /// Native clear/destructor: free buffer.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Eigen_XReal_Clear(int mpCat, int mpType, IntPtr AnyPtr);

        /// <summary>
        /// Native getter: dimension/size (what selects rows/cols/size).
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_Eigen_XReal_GetInfo(int mpCat, int mpType, int what, IntPtr MatrixPtr_source);

        /// <summary>
        /// Native getter: copy one coeff to result (for indexer get).
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_Eigen_XReal_GetCoeff", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Eigen_XReal_GetCoeff(IntPtr result, int row, int col, IntPtr MatrixPtr_source);

        /// <summary>
        /// Native setter: set one coeff from value (for indexer set).
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_Eigen_XReal_SetCoeff", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Eigen_XReal_SetCoeff(IntPtr MatrixPtr_result, IntPtr in1, int row, int col);

        /// <summary>
        /// Native handle (opaque). Allocated in constructor, freed in finalizer.
        /// </summary>
        public IntPtr mpPtr = IntPtr.Zero;

        /// <summary>
        /// Default constructor: allocates buffer via mpCat 1, type 24.
        /// </summary>
        public ExtendedVec()
        {
            // Runs before the first native call. The sized constructor keeps the same order.
            xcn.Init();

            //+ initialize buffer
            mpPtr = Lib_Eigen_XReal_Init_Func(1, 24);
        }

        /// <summary>
        /// Sized constructor: vector of length N; init all elements to 1.0.
        /// </summary>
        public ExtendedVec(int N)
        {
            xcn.Init();

            //+ initialize buffer
            mpPtr = Lib_Eigen_XReal_Init_Func(1, 24);

            //+ init all element 1.0
            Lib_Eigen_XReal_SetSpecialValue(1, 24, mpPtr, 7, N, 1);
        }

        /// <summary>
        /// Finalizer: release native buffer via mpCat 1, type 24.
        /// </summary>
        ~ExtendedVec() { Lib_Eigen_XReal_Clear(1, 24, mpPtr); }

        /// <summary>
        /// Vector length (number of elements).
        /// </summary>
        public Int32 Size
        {
            // Read from the native buffer on every access. No length is cached on the managed
            // side, so each read calls into the library.
            get { return Lib_Eigen_XReal_GetInfo(1, 24, 1, mpPtr); }
        }

        /// <summary>
        /// Element at row index: get copies native coeff to a new Extended;
        /// set copies given Extended into native buffer at row.
        /// </summary>
        public Extended this[int row_i]
        {
            get
            {
                // Each read allocates a fresh Extended, so the result is a copy. Changing it
                // leaves the vector untouched until it is assigned back through the setter.
                Extended extended_result = new Extended();
                // Column is always 0 because the sized constructor lays the data out as N rows by
                // one column.
                Eigen_XReal_GetCoeff(extended_result.mpPtr, row_i, 0, mpPtr);
                return extended_result;
            }
            set
            {
                // Only row_i varies and the column stays 0 to match the N-by-1 layout. A null
                // value throws NullReferenceException here before any native call.
                Eigen_XReal_SetCoeff(mpPtr, value.mpPtr, row_i, 0);
            }
        }

    }

}
