/*
 * Mirrors OctupleSpMat for complex values: it holds a handle to a native complex sparse matrix and
 * forwards each operation to the Cplx entry points of OLibSparse. It uses the same mode codes as
 * the real-valued class. Init allocates the handle and the finalizer clears it. Block reads,
 * operators and arithmetic write their results through native calls into newly constructed
 * OctupleSpMatC objects. OctupleMatC carries dense data and solve right-hand sides. Compared with
 * the real-valued class, this one adds RandomHermitian, makes the sized Init public and has no
 * reduction methods.
 */
using System;

namespace FixedPrecNet
{
    /// <summary>
    /// Not disposable, so native memory is freed only when the finalizer runs.
    /// </summary>
    public class OctupleSpMatC
    {
        /// <summary>
        /// Internal rather than public, so only code in this assembly can pass the handle to native
        /// calls.
        /// </summary>
        internal IntPtr mpPtr = IntPtr.Zero;

        /// <summary>
        /// Shared by all constructors: xcn.Init() runs first, then the library returns a new
        /// complex sparse handle.
        /// </summary>
        void Init()
        {
            xcn.Init();
            mpPtr = OLibSparse.Lib_EigenSparse_OReal_Cplx_Init_Func(); ;
        }
        public void Init(int m, int n=1)
        {
            Init();
            // Allocates through Init and then applies code 7, the resize code. Because n defaults
            // to 1, Init(5) passes 5 and 1.
            OLibSparse.Lib_EigenSparse_OReal_Cplx_SetSpecialValue(mpPtr, 7, m, n);
        }
        public OctupleSpMatC()
        {
            Init();
        }
        public OctupleSpMatC(int m, int n = 1)
        {
            // n defaults to 1 here too, so new OctupleSpMatC(4) hands the native resize code 4 and
            // 1.
            Init(m, n);
        }
        public OctupleSpMatC(OctupleSpMatC src)
        {
            Init();
            // Mode 0 with zero indices copies from src's handle into a handle this object owns, so
            // each finalizer clears only its own.
            OLibSparse.Lib_EigenSparse_OReal_Cplx_Put_Block(mpPtr, 0, 0, 0, 0, 0, src.mpPtr);
        }
        public OctupleSpMatC(OctupleMatC src)
        {
            Init();
            // The destination handle comes first and the dense source second, the same order
            // ToDense uses in reverse roles.
            OLibSparse.EigenSparseLib_OReal_Cplx_SparseFromDense(mpPtr, src.mpPtr);
        }
        ~OctupleSpMatC()
        {
            // The only release of the native handle, run by the garbage collector at an
            // unspecified time.
            OLibSparse.Lib_EigenSparse_OReal_Cplx_Clear(mpPtr);
        }


        public OctupleMatC ToDense()
        {
            OctupleMatC dense = new OctupleMatC();

            OLibSparse.EigenSparseLib_OReal_Cplx_DenseFromSparse(dense.mpPtr, mpPtr);

            return dense;
        }
        public void Print(string Title, int digits = 6)
        {
            this.ToDense().Print(Title, digits);
            // Unlike the real-valued Print, this one writes a blank line after the dense output.
            Console.WriteLine();
        }


        // Attribute
        public int rows { get { return OLibSparse.Lib_EigenSparse_OReal_Cplx_GetInfo(2, mpPtr); } }
        /// <summary>
        /// rows, cols and size query info codes 2, 3 and 1 on every read, with no caching.
        /// </summary>
        public int cols { get { return OLibSparse.Lib_EigenSparse_OReal_Cplx_GetInfo(3, mpPtr); } }
        public int size{get { return OLibSparse.Lib_EigenSparse_OReal_Cplx_GetInfo(1, mpPtr); } }

        // block operations
        /// Get_Block parameter ///
        /// Mode
        ///  1,           i,   j,    p,         q       : get_ Sparse block
        /// [10,          0,   0,    0,         q       : diagonal with q. when p=0, a vector is given (ignored option),     Dense_Mat block = S_Block( )  
        /// [11,          0,   0,    i,         1       : Row(i)]                                                       ,     Dense_Mat block = S_Row(   i)
        /// [12,          0,   0,    j,         1       : col(j)]                                                       ,     Dense_Mat block = S_Col(   j)
        /// [13,          0,   0,    0,         q       : triangularView(i) where i is the triangular mode
        public OctupleSpMatC get_block(int i, int j, int p, int q)
        {
            OctupleSpMatC block = new OctupleSpMatC();
            // Mode 1 takes i, j, p, q as in the table. set_block uses the same layout, so
            // coordinates from one call fit the other.
            OLibSparse.Lib_EigenSparse_OReal_Cplx_Get_Block(block.mpPtr, 1, i, j, p, q, mpPtr);
            return block;
        }
        public void set_block(int i, int j, int p, int q, OctupleSpMatC value)
        {
            OLibSparse.Lib_EigenSparse_OReal_Cplx_Put_Block(mpPtr, 1, i, j, p, q, value.mpPtr);
        }
        public OctupleSpMatC get_row(int i)
        {
            OctupleSpMatC block = new OctupleSpMatC();
            // The row index goes in the p slot and q is fixed at 1 (mode 11). The column methods
            // do the same with mode 12.
            OLibSparse.Lib_EigenSparse_OReal_Cplx_Get_Block(block.mpPtr, 11, 0, 0, i, 1, mpPtr);
            return block;
        }
        public void set_row(int i, OctupleSpMatC value)
        {
            OLibSparse.Lib_EigenSparse_OReal_Cplx_Put_Block(mpPtr, 11, 0, 0, i, 1, value.mpPtr);
        }
        public OctupleSpMatC get_col(int j)
        {
            OctupleSpMatC block = new OctupleSpMatC();
            OLibSparse.Lib_EigenSparse_OReal_Cplx_Get_Block(block.mpPtr, 12, 0, 0, j, 1, mpPtr);
            return block;
        }
        public void set_col(int j, OctupleSpMatC value)
        {
            OLibSparse.Lib_EigenSparse_OReal_Cplx_Put_Block(mpPtr, 12, 0, 0, j, 1, value.mpPtr);
        }
        public OctupleSpMatC get_diagonal(int q = 0)
        {
            OctupleSpMatC block = new OctupleSpMatC();
            // q defaults to 0 and is the diagonal selector of mode 10.
            OLibSparse.Lib_EigenSparse_OReal_Cplx_Get_Block(block.mpPtr, 10, 0, 0, 0, q, mpPtr);
            return block;
        }
        public void set_diagonal(int q, OctupleSpMatC value)
        {
            OLibSparse.Lib_EigenSparse_OReal_Cplx_Put_Block(mpPtr, 10, 0, 0, 0, q, value.mpPtr);
        }
        public OctupleSpMatC get_triangularView(int View = 1)
        {
            OctupleSpMatC block = new OctupleSpMatC();
            // View defaults to 1 and goes through unchanged as the code 13 triangular mode.
            OLibSparse.Lib_EigenSparse_OReal_Cplx_Get_Block(block.mpPtr, 13, 0, 0, 0, View, mpPtr);
            return block;
        }
        public void set_triangularView(int View, OctupleSpMatC value)
        {
            OLibSparse.Lib_EigenSparse_OReal_Cplx_Put_Block(mpPtr, 13, 0, 0, 0, View, value.mpPtr);
        }




        /////【Special value】 Below are some special value of matrices:

        public void setZero(int n, int m)
        {
            // The fill and resize methods change this matrix in place, with codes 1, 2, 3, 7, 8,
            // 9, 10, 15 and 16 as in the real-valued class plus Hermitian.
            OLibSparse.Lib_EigenSparse_OReal_Cplx_SetSpecialValue(mpPtr, 1, n, m);
        }

        public void setOnes(int n, int m)
        {
            OLibSparse.Lib_EigenSparse_OReal_Cplx_SetSpecialValue(mpPtr, 2, n, m);
        }

        public void setIdentity(int n, int m)
        {
            OLibSparse.Lib_EigenSparse_OReal_Cplx_SetSpecialValue(mpPtr, 3, n, m);
        }
        public void resize(int rows, int cols)
        {
            OLibSparse.Lib_EigenSparse_OReal_Cplx_SetSpecialValue(mpPtr, 7, rows, cols);
        }
        public void conservative_resize(int rows, int cols)
        {
            OLibSparse.Lib_EigenSparse_OReal_Cplx_SetSpecialValue(mpPtr, 8, rows, cols);
        }

        public void Random(int n, int m = 1)
        {
            // m defaults to 1, so Random(n) requests n by 1.
            OLibSparse.Lib_EigenSparse_OReal_Cplx_SetSpecialValue(mpPtr, 9, n, m);
        }
        public void RandomSymmetric(int n)
        {
            OLibSparse.Lib_EigenSparse_OReal_Cplx_SetSpecialValue(mpPtr, 15, n, n);
        }
        public void RandomHermitian(int n)
        {
            // Code 16 has no counterpart in the real-valued class. Like RandomSymmetric it passes
            // n for both dimensions.
            OLibSparse.Lib_EigenSparse_OReal_Cplx_SetSpecialValue(mpPtr, 16, n, n);
        }
        public void FillLinear(int n, int m)
        {
            OLibSparse.Lib_EigenSparse_OReal_Cplx_SetSpecialValue(mpPtr, 10, n, m);
        }
        public void ResizeLike(OctupleSpMatC m1)
        {
            // Takes the dimensions from m1's handle through SetSpecialValue2 code 7.
            OLibSparse.Lib_EigenSparse_OReal_Cplx_SetSpecialValue2(mpPtr, 7, 0, 0, 0, m1.mpPtr);
        }


        // OPerators
        public OctupleSpMatC asDiagonal()
        {
            OctupleSpMatC out_Mat = new OctupleSpMatC();
            // SetSpecialValue2 writes into the new out_Mat from this. For complex data, adjoint
            // (code 2) and transpose (code 4) are separate operations, as are conjugate (code 3)
            // and the identity.
            OLibSparse.Lib_EigenSparse_OReal_Cplx_SetSpecialValue2(out_Mat.mpPtr, 1, 0, 0, 0, this.mpPtr);
            return out_Mat;
        }
        public OctupleSpMatC adjoint()
        {
            OctupleSpMatC out_Mat = new OctupleSpMatC();
            OLibSparse.Lib_EigenSparse_OReal_Cplx_SetSpecialValue2(out_Mat.mpPtr, 2, 0, 0, 0, this.mpPtr);
            return out_Mat;
        }
        public OctupleSpMatC conjugate()
        {
            OctupleSpMatC out_Mat = new OctupleSpMatC();
            OLibSparse.Lib_EigenSparse_OReal_Cplx_SetSpecialValue2(out_Mat.mpPtr, 3, 0, 0, 0, this.mpPtr);
            return out_Mat;
        }
        public OctupleSpMatC transpose()
        {
            OctupleSpMatC out_Mat = new OctupleSpMatC();
            OLibSparse.Lib_EigenSparse_OReal_Cplx_SetSpecialValue2(out_Mat.mpPtr, 4, 0, 0, 0, this.mpPtr);
            return out_Mat;
        }
        public OctupleSpMatC reverse_full()
        {
            OctupleSpMatC out_Mat = new OctupleSpMatC();
            // The fifth argument picks the reversal direction: 1 full, 2 rowwise, 3 colwise.
            OLibSparse.Lib_EigenSparse_OReal_Cplx_SetSpecialValue2(out_Mat.mpPtr, 5, 0, 0, 1, this.mpPtr);
            return out_Mat;
        }
        public OctupleSpMatC reverse_rowwise()
        {
            OctupleSpMatC out_Mat = new OctupleSpMatC();
            OLibSparse.Lib_EigenSparse_OReal_Cplx_SetSpecialValue2(out_Mat.mpPtr, 5, 0, 0, 2, this.mpPtr);
            return out_Mat;
        }
        public OctupleSpMatC reverse_colwise()
        {
            OctupleSpMatC out_Mat = new OctupleSpMatC();
            OLibSparse.Lib_EigenSparse_OReal_Cplx_SetSpecialValue2(out_Mat.mpPtr, 5, 0, 0, 3, this.mpPtr);
            return out_Mat;
        }
        public OctupleSpMatC replicate_full(int Vertical, int Horizontal)
        {
            OctupleSpMatC out_Mat = new OctupleSpMatC();
            // Repeat counts go in the middle slots and direction in the fifth. The one-sided
            // variants pass 0 for the unused count.
            OLibSparse.Lib_EigenSparse_OReal_Cplx_SetSpecialValue2(out_Mat.mpPtr, 6, Vertical, Horizontal, 1, this.mpPtr);
            return out_Mat;
        }
        public OctupleSpMatC replicate_rowwise(int Vertical)
        {
            OctupleSpMatC out_Mat = new OctupleSpMatC();
            OLibSparse.Lib_EigenSparse_OReal_Cplx_SetSpecialValue2(out_Mat.mpPtr, 6, Vertical, 0, 2, mpPtr);
            return out_Mat;
        }
        public OctupleSpMatC replicate_colwise(int Horizontal)
        {
            OctupleSpMatC out_Mat = new OctupleSpMatC();
            OLibSparse.Lib_EigenSparse_OReal_Cplx_SetSpecialValue2(out_Mat.mpPtr, 6, 0, Horizontal, 3, mpPtr);
            return out_Mat;
        }

        public static OctupleSpMatC operator+(OctupleSpMatC M1, OctupleSpMatC M2)
        {
            OctupleSpMatC out_Mat = new OctupleSpMatC();
            // BasicArithmetic codes match the real-valued class: 1 for +, 2 for -, 5 for *, 3 for
            // element-wise product, 6 for dot product, 4 for element-wise quotient.
            OLibSparse.Lib_EigenSparse_OReal_Cplx_BasicArithmetic(out_Mat.mpPtr, 1, M1.mpPtr, M2.mpPtr);
            return out_Mat;
        }
        public static OctupleSpMatC operator-(OctupleSpMatC m1, OctupleSpMatC m2)
        {
            OctupleSpMatC out_Mat = new OctupleSpMatC();
            OLibSparse.Lib_EigenSparse_OReal_Cplx_BasicArithmetic(out_Mat.mpPtr, 2, m1.mpPtr, m2.mpPtr);
            return out_Mat;
        }
        public static OctupleSpMatC operator*(OctupleSpMatC m1, OctupleSpMatC m2)
        {
            OctupleSpMatC out_Mat = new OctupleSpMatC();
            OLibSparse.Lib_EigenSparse_OReal_Cplx_BasicArithmetic(out_Mat.mpPtr, 5, m1.mpPtr, m2.mpPtr);
            return out_Mat;
        }



        public OctupleSpMatC cwiseProduct(OctupleSpMatC x)
        {
            OctupleSpMatC out_Mat = new OctupleSpMatC();
            // x goes before this. Complex element-wise multiplication is commutative, so the order
            // does not change the values.
            OLibSparse.Lib_EigenSparse_OReal_Cplx_BasicArithmetic(out_Mat.mpPtr, 3, x.mpPtr, this.mpPtr);
            return out_Mat;
        }
        public OctupleSpMatC dotProduct(OctupleSpMatC x)
        {
            OctupleSpMatC out_Mat = new OctupleSpMatC();
            // Returns a new sparse matrix object rather than a complex scalar.
            OLibSparse.Lib_EigenSparse_OReal_Cplx_BasicArithmetic(out_Mat.mpPtr, 6, x.mpPtr, this.mpPtr);
            return out_Mat;
        }
        public OctupleSpMatC cwiseQuotient(OctupleSpMatC x)
        {
            OctupleSpMatC out_Mat = new OctupleSpMatC();
            // this is the first operand and x the second, as the left and right operands are in
            // operator-.
            OLibSparse.Lib_EigenSparse_OReal_Cplx_BasicArithmetic(out_Mat.mpPtr, 4, this.mpPtr, x.mpPtr);
            return out_Mat;
        }


        ////\brief Here we provide several Solver function to solve linear system Ax=b of Type A*x = b. THey follow the mannual of Eigen3.
        public OctupleMatC solve(OctupleMatC b)
        {
            OctupleMatC x = new OctupleMatC();

            // A is this matrix and b is dense, and x comes back as a new OctupleMatC. Code 4 is
            // shared with SparseQR_Solver, so both calls are identical.
            OLibSparse.EigenSparseLib_OReal_Cplx_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 4);

            return x;
        }
        public OctupleMatC SimplicialLLT_Solver(OctupleMatC b)
        {
            OctupleMatC x = new OctupleMatC();

            // The other codes are 7 for SimplicialLLT, 8 for SimplicialLDLT, 1 for SparseLU, 10
            // for ConjugateGradient, 11 for LeastSquaresConjugateGradient and 12 for BiCGSTAB.
            OLibSparse.EigenSparseLib_OReal_Cplx_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 7);
            return x;
        }
        public OctupleMatC SimplicialLDLT_Solver(OctupleMatC b)
        {
            OctupleMatC x = new OctupleMatC();

            OLibSparse.EigenSparseLib_OReal_Cplx_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 8);
            return x;
        }
        public OctupleMatC SparseLU_Solver(OctupleMatC b)
        {
            OctupleMatC x = new OctupleMatC();
            OLibSparse.EigenSparseLib_OReal_Cplx_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 1);
            return x;
        }
        public OctupleMatC SparseQR_Solver(OctupleMatC b)
        {
            OctupleMatC x = new OctupleMatC();
            OLibSparse.EigenSparseLib_OReal_Cplx_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 4);
            return x;
        }
        public OctupleMatC ConjugateGradient_Solver(OctupleMatC b)
        {
            OctupleMatC x = new OctupleMatC();
            // Only x is returned, with no status value, whatever method the code selects.
            OLibSparse.EigenSparseLib_OReal_Cplx_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 10);
            return x;
        }
        public OctupleMatC LeastSquaresConjugateGradient_Solver(OctupleMatC b)
        {
            OctupleMatC x = new OctupleMatC();
            OLibSparse.EigenSparseLib_OReal_Cplx_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 11);
            return x;
        }
        public OctupleMatC BiCGSTAB_Solver(OctupleMatC b)
        {
            OctupleMatC x = new OctupleMatC();
            OLibSparse.EigenSparseLib_OReal_Cplx_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 12);
            return x;
        }

    }
}
