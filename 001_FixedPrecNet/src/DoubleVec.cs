using nint = System.IntPtr;
using System;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    /// <summary>
    /// Column vector over a native dense matrix of category 1, type 24. Every native call here
    /// passes that same pair, so a change must be made in all of them.
    /// </summary>
    public class DoubleVec
    {
        // nx C-Pointer to Eigen::Matrix< mpReal, Eigen::Dynamic, Eigen::Dynamic - Column Major - >
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern nint Lib_Eigen_FReal_Init_Func(
            int mpCat, int mpType);

        // nx Fills/Resizes Mat corresponding to "what" value: 1 -> Zero | 2 -> Ones | 3 -> Identity | 7 -> Resize | 8 -> CResize
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Eigen_FReal_SetSpecialValue(
            int mpCat, int mpType,
            nint MatrixPtr_result,
            int what, int m, int n);
        // nx Releases memory: Eigen::Matrix< mpReal, Eigen::Dynamic, Eigen::Dynamic >
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Eigen_FReal_Clear(
            int mpCat, int mpType,
            nint AnyPtr);
        // nx Method to get rowssize or colssize from Eigen::Matrix< mpReal, Eigen::Dynamic, Eigen::Dynamic >
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Eigen_FReal_GetInfo(
            int mpCat, int mpType,
            int what,
            nint MatrixPtr_source);
        // nx Method to get 1 coeff value from Eigen::Matrix< mpReal, Eigen::Dynamic, Eigen::Dynamic >
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_Eigen_FReal_GetCoeff", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Eigen_FReal_GetCoeff(
            ref double result,
            int row, int col,
            nint MatrixPtr_source);
        // nx Method to set 1 coeff value from Eigen::Matrix< mpReal, Eigen::Dynamic, Eigen::Dynamic >
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_Eigen_FReal_SetCoeff", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void  Eigen_FReal_SetCoeff(
            nint MatrixPtr_result,
            ref double in1,
            int row, int col);

        public nint mpPtr = IntPtr.Zero;
        public DoubleVec()
        {
            FixedPrecNet.xcn.Init();
            mpPtr = Lib_Eigen_FReal_Init_Func(1, 24);
        }

        public DoubleVec(int N)
        {
            FixedPrecNet.xcn.Init();
            mpPtr = Lib_Eigen_FReal_Init_Func(1, 24);
            // Resize code 7 gives N rows and 1 column. The indexer reads and writes column 0 only.
            Lib_Eigen_FReal_SetSpecialValue(1, 24, mpPtr, /* resize*/ 7, N, 1);
        }

        /// <summary>
        /// The only release of the native storage; it runs on the finalizer thread.
        /// </summary>
        ~DoubleVec()
        {
            Lib_Eigen_FReal_Clear(1, 24, mpPtr);
        }

        public int Size => Lib_Eigen_FReal_GetInfo(1, 24, /*size*/1, this.mpPtr);
        /// <summary>
        /// row_i goes to native with no managed bounds check.
        /// </summary>
        public double this[int row_i]
        {
            get
            {
                double result = 0;
                Eigen_FReal_GetCoeff(ref result, row_i,0, this.mpPtr);
                // Keeps this reachable until the native call returns, so the finalizer cannot
                // clear mpPtr while it is in use.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Eigen_FReal_SetCoeff(this.mpPtr, ref value, row_i, 0);
                GC.KeepAlive(this);
            }
        }
    }
}
