/*
 * Wraps a natively allocated one-column matrix of Quadruple values, held through the opaque handle
 * mpPtr, and reaches it only through the DLL imports. Both constructors call xcn.Init() before
 * creating the native object. Every call passes category 1 and type 24, which must match between
 * creation, queries and Clear. The indexer reads and writes single entries by exchanging native
 * pointers with Quadruple instances.
 */
using System;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
public class QuadrupleVec
{
    // Dll import static functions
    //
    //#**************************************************
    //#   Eigen::Matrix<Quadruple,Dynamic,Dynamic> (1D, 2D)
    //#
    //#   Setup & Common Functions
    //#**************************************************
    [DllImport("FixedPrecGCC64K8.dll", CallingConvention=CallingConvention.Cdecl)] 
    internal static extern IntPtr Lib_Eigen_QReal_Init_Func(int mpCat, int mpType); 

    [DllImport("FixedPrecGCC64K8.dll", CallingConvention=CallingConvention.Cdecl)] 
    internal static extern void Lib_Eigen_QReal_SetSpecialValue(int mpCat, int mpType, IntPtr MatrixPtr_result, int what, int m, int n);

    [DllImport("FixedPrecGCC64K8.dll", CallingConvention=CallingConvention.Cdecl)] 
    internal static extern void Lib_Eigen_QReal_Clear(int mpCat, int mpType, IntPtr AnyPtr);

    [DllImport("FixedPrecGCC64K8.dll", CallingConvention=CallingConvention.Cdecl)] 
    internal static extern int Lib_Eigen_QReal_GetInfo(int mpCat, int mpType, int what, IntPtr MatrixPtr_source);

    //#**************************************************
    //#   Element Access, Modification and Attaching
    //#
    //#**************************************************
    [DllImport("FixedPrecGCC64K8.dll", EntryPoint="Lib_Eigen_QReal_GetCoeff", CallingConvention=CallingConvention.Cdecl)] 
    internal static extern void Eigen_QReal_GetCoeff(IntPtr result, int row, int col, IntPtr MatrixPtr_source);

    [DllImport("FixedPrecGCC64K8.dll", EntryPoint="Lib_Eigen_QReal_SetCoeff", CallingConvention=CallingConvention.Cdecl)] 
    internal static extern void Eigen_QReal_SetCoeff(IntPtr MatrixPtr_result, IntPtr in1, int row, int col);

    /// <summary>
    /// Owned by this instance from construction until the finalizer passes it to Clear, so code
    /// that borrows it must not outlive this object.
    /// </summary>
    public IntPtr mpPtr = IntPtr.Zero;

    public QuadrupleVec()
    {
        xcn.Init();
        mpPtr = Lib_Eigen_QReal_Init_Func(1, 24);
    }

    public QuadrupleVec(int N)
    {
        xcn.Init();
        mpPtr = Lib_Eigen_QReal_Init_Func(1, 24);
        // Shapes the new vector as N rows by 1 column, which is why the indexer always uses column
        // 0.
        Lib_Eigen_QReal_SetSpecialValue(1, 24, mpPtr, 7, N, 1);
    }

    ~QuadrupleVec()
    {
        // No Dispose is offered, so native memory is released only when the garbage collector runs
        // this finalizer.
        Lib_Eigen_QReal_Clear(1, 24, mpPtr);
    }

    public int Size
    {
        get
        {
            return Lib_Eigen_QReal_GetInfo(1, 24, 1, mpPtr);
        }
    }

    public Quadruple this[int row_i]
    {
        get
        {
            Quadruple result = new FixedPrecNet.Quadruple();
            // Fills a freshly constructed Quadruple through its own handle. The C# side does no
            // range check on row_i.
            FixedPrecNet.QuadrupleVec.Eigen_QReal_GetCoeff(result.mpPtr, row_i, 0, this.mpPtr);
            return result;
        }
        set
        {
            FixedPrecNet.QuadrupleVec.Eigen_QReal_SetCoeff(this.mpPtr, value.mpPtr, row_i, 0);
        }
    }
}

} // end of namespace
