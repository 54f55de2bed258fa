/*
 * Wraps a native single-precision vector from FixedPrecGCC64K8.dll behind an IntPtr handle. The
 * DllImport declarations give the entry points. The constructors run xcn.Init and create the
 * handle, the finalizer hands it to Clear, and the indexer reads and writes elements in column 0.
 */
using System;
using System.Runtime.InteropServices;
namespace FixedPrecNet
{
    using mp_prec_t = Int64;
    //MultiPrecision ビット幅
    public partial class SingleVec
    {
        /// <summary>
        /// All entry points use Cdecl; the calls that take mpCat and mpType always receive 1 and 24
        /// here, and they must agree for a given handle.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static IntPtr Lib_Eigen_SReal_Init_Func(int mpCat, int mpType);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_Eigen_SReal_SetSpecialValue(int mpCat, int mpType,IntPtr MatrixPtr_result, int what, int m,int n);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_Eigen_SReal_Clear(int mpCat, int mpType,IntPtr AnyPtr);
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_Eigen_SReal_GetInfo(int mpCat, int mpType,int what, IntPtr MatrixPtr_source);
        /// <summary>
        /// The coefficient calls take no mpCat or mpType, and they pass the float by ref so the
        /// native side can write the result or read the input.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_Eigen_SReal_GetCoeff", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Eigen_SReal_GetCoeff(ref float result, int row,int col, IntPtr MatrixPtr_source);
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_Eigen_SReal_SetCoeff", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Eigen_SReal_SetCoeff(IntPtr MatrixPtr_result, ref float in1, int row, int col);
    }
    public partial class SingleVec
    {
        /// <summary>
        /// Public here, unlike the internal handle in SingleSpMatC; it stays IntPtr.Zero until a
        /// constructor runs.
        /// </summary>
        public IntPtr mpPtr = IntPtr.Zero;
        public SingleVec()
        {
            xcn.Init();
            mpPtr = Lib_Eigen_SReal_Init_Func(1, 24);
        }
        /// <summary>
        /// Sizing uses code 7 with N rows and 1 column, which keeps the vector as a single-column
        /// matrix that the indexer addresses at column 0.
        /// </summary>
        public SingleVec(int N)
        {
            xcn.Init();
            mpPtr = Lib_Eigen_SReal_Init_Func(1, 24);
            Lib_Eigen_SReal_SetSpecialValue(1, 24, mpPtr, 7, N,1);
        }
        /// <summary>
        /// Without Dispose, the native vector is handed to Clear only on finalization.
        /// </summary>
        ~SingleVec()
        {
            Lib_Eigen_SReal_Clear(1, 24, mpPtr);
        }
    }
    //Matrix オペレータ
    public partial class SingleVec
    {
        public int Size
        {
            get
            {
                return Lib_Eigen_SReal_GetInfo(1, 24, 1, mpPtr);
            }
        }
        /// <summary>
        /// Row bounds are not checked here; row_i goes straight to the native call together with
        /// column 0.
        /// </summary>
        public float this[int row_i]
        {
            get
            {
                float result = 0;
                Eigen_SReal_GetCoeff(ref result, row_i, 0, mpPtr );
                return result;
            }
            set
            {
                // value is passed by ref only because the native signature takes a pointer to the
                // float.
                Eigen_SReal_SetCoeff(mpPtr, ref value, row_i, 0);
            }
        }
    }
}
