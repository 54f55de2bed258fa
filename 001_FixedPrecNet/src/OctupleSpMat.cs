/*
 * Wraps a real sparse matrix that lives in a native library and is reached only through a handle.
 * The class covers construction, block access, fills, reshaping operators, arithmetic, reductions
 * and linear solves. Init obtains the handle for every instance and the finalizer releases it.
 * Each operation passes that handle and an integer mode code to an OLibSparse entry point. Methods
 * that produce a result first construct an empty OctupleSpMat and let the native call write into
 * its handle, with this matrix passed as the source. OctupleMat carries dense data in both
 * directions and holds solve right-hand sides and results.
 */
using System;

namespace FixedPrecNet
{
    /// <summary>
    /// The class does not implement IDisposable, so native memory is freed only when the garbage
    /// collector runs the finalizer on an unreachable instance.
    /// </summary>
    public class OctupleSpMat
    {
        /// <summary>
        /// Stays IntPtr.Zero until Init replaces it with the handle returned by the library. It is
        /// public, so code outside the class can hand it to native calls directly.
        /// </summary>
        public IntPtr mpPtr = IntPtr.Zero;

        /// <summary>
        /// Every constructor passes through here: xcn.Init() runs first, then the library allocates
        /// a new sparse matrix and returns its handle.
        /// </summary>
        void Init()
        {
            xcn.Init();
            mpPtr = OLibSparse.Lib_EigenSparse_OReal_Init_Func(); ;
        }
        /// <summary>
        /// Applies SetSpecialValue code 7, the same code resize uses, so new OctupleSpMat(m, n)
        /// passes the same arguments as constructing empty and then calling resize(m, n). The
        /// default n = 1 is never used, because the only caller passes both values.
        /// </summary>
        void Init(int m, int n=1)
        {
            Init();
            OLibSparse.Lib_EigenSparse_OReal_SetSpecialValue(mpPtr, 7, m, n);
        }
        /// <summary>
        /// Leaves the matrix in whatever state native init produces. Every method in this class
        /// that returns a new matrix uses this constructor to create its empty target.
        /// </summary>
        public OctupleSpMat()
        {
            Init();

        }
        public OctupleSpMat(int m, int n)
        {
            Init(m, n);
        }
        public OctupleSpMat(OctupleSpMat src)
        {
            // Allocates a separate handle before the Put_Block call, so the two objects hold
            // different handles and each finalizer clears only its own.
            Init();
            // Mode 0 with all indices zero hands the whole source handle to Put_Block, with this
            // matrix as the destination.
            OLibSparse.Lib_EigenSparse_OReal_Put_Block(mpPtr, 0, 0, 0, 0, 0, src.mpPtr);
        }
        public OctupleSpMat(OctupleMat src)
        {
            Init();
            // The destination handle is passed first and the dense source second.
            OLibSparse.EigenSparseLib_OReal_SparseFromDense(mpPtr, src.mpPtr);

        }
        ~OctupleSpMat()
        {
            // Runs on the finalizer thread at an unspecified time. It is the only place this class
            // releases its native handle.
            OLibSparse.Lib_EigenSparse_OReal_Clear(mpPtr);
        }


        public OctupleMat ToDense()
        {
            OctupleMat dense = new OctupleMat();

            // Destination first again: the new dense matrix is filled from this sparse one, which
            // is why the empty OctupleMat must exist before the call.
            OLibSparse.EigenSparseLib_OReal_DenseFromSparse(dense.mpPtr, mpPtr);

            return dense;
        }
        public void Print(string Title, int digits = 6)
        {
            // Converts to dense on every call, so output follows OctupleMat.Print and each call
            // allocates a dense matrix the size of this one.
            this.ToDense().Print(Title, digits);
        }


        // Attribute
        public int rows { get { return OLibSparse.Lib_EigenSparse_OReal_GetInfo(2, mpPtr); } }
        /// <summary>
        /// rows, cols and size ask the native object with info codes 2, 3 and 1 on each read.
        /// Nothing is cached, so the values reflect any resize done since.
        /// </summary>
        public int cols { get { return OLibSparse.Lib_EigenSparse_OReal_GetInfo(3, mpPtr); } }
        public int size { get { return OLibSparse.Lib_EigenSparse_OReal_GetInfo(1, mpPtr); } }

        // block operations
        /// Get_Block parameter ///
        /// Mode
        ///  1,           i,   j,    p,         q       : get_ Sparse block
        /// [10,          0,   0,    0,         q       : diagonal with q. when p=0, a vector is given (ignored option),     Dense_Mat block = S_Block( )  
        /// [11,          0,   0,    i,         1       : Row(i)]                                                       ,     Dense_Mat block = S_Row(   i)
        /// [12,          0,   0,    j,         1       : col(j)]                                                       ,     Dense_Mat block = S_Col(   j)
        /// [13,          0,   0,    0,         q       : triangularView(i) where i is the triangular mode
        public OctupleSpMat get_block(int i, int j, int p, int q)
        {
            OctupleSpMat block = new OctupleSpMat();
            // Mode 1 passes i, j, p, q unchanged as in the table above. The block is written into
            // the new matrix and this one is only read.
            OLibSparse.Lib_EigenSparse_OReal_Get_Block(block.mpPtr, 1, i, j, p, q, mpPtr);
            return block;
        }
        public void set_block(int i, int j, int p, int q, OctupleSpMat value)
        {
            // Uses the same mode and argument layout as get_block, so a block read with
            // get_block(i, j, p, q) is written back with set_block(i, j, p, q, value).
            OLibSparse.Lib_EigenSparse_OReal_Put_Block(mpPtr, 1, i, j, p, q, value.mpPtr);
        }
        public OctupleSpMat get_row(int i)
        {
            OctupleSpMat block = new OctupleSpMat();
            // The row index goes in the p slot and q is fixed at 1, matching mode 11 in the table.
            // get_col and set_col use the same layout with mode 12.
            OLibSparse.Lib_EigenSparse_OReal_Get_Block(block.mpPtr, 11, 0, 0, i, 1, mpPtr);
            return block;
        }
        public void set_row(int i, OctupleSpMat value)
        {
            OLibSparse.Lib_EigenSparse_OReal_Put_Block(mpPtr, 11, 0, 0, i, 1, value.mpPtr);
        }
        public OctupleSpMat get_col(int j)
        {
            OctupleSpMat block = new OctupleSpMat();
            OLibSparse.Lib_EigenSparse_OReal_Get_Block(block.mpPtr, 12, 0, 0, j, 1, mpPtr);
            return block;
        }
        public void set_col(int j, OctupleSpMat value)
        {
            OLibSparse.Lib_EigenSparse_OReal_Put_Block(mpPtr, 12, 0, 0, j, 1, value.mpPtr);
        }
        public OctupleSpMat get_diagonal(int q = 0)
        {
            OctupleSpMat block = new OctupleSpMat();
            // q defaults to 0 and goes straight through as the diagonal selector of mode 10.
            OLibSparse.Lib_EigenSparse_OReal_Get_Block(block.mpPtr, 10, 0, 0, 0, q, mpPtr);
            return block;
        }
        public void set_diagonal(int q, OctupleSpMat value)
        {
            OLibSparse.Lib_EigenSparse_OReal_Put_Block(mpPtr, 10, 0, 0, 0, q, value.mpPtr);
        }
        public OctupleSpMat get_triangularView(int View = 1)
        {
            OctupleSpMat block = new OctupleSpMat();
            // View defaults to 1. The native layer alone interprets it as the triangular mode of
            // code 13.
            OLibSparse.Lib_EigenSparse_OReal_Get_Block(block.mpPtr, 13, 0, 0, 0, View, mpPtr);
            return block;
        }
        public void set_triangularView(int View, OctupleSpMat value)
        {
            OLibSparse.Lib_EigenSparse_OReal_Put_Block(mpPtr, 13, 0, 0, 0, View, value.mpPtr);
        }



        /////【Special value】 Below are some special value of matrices:

        public void setZero(int n, int m)
        {
            // setZero, setOnes, setIdentity, resize, conservative_resize, Random and FillLinear
            // differ only in their SetSpecialValue code (1, 2, 3, 7, 8, 9, 10). They modify this
            // matrix in place and return nothing.
            OLibSparse.Lib_EigenSparse_OReal_SetSpecialValue(mpPtr, 1, n, m);
        }

        public void setOnes(int n, int m)
        {
            OLibSparse.Lib_EigenSparse_OReal_SetSpecialValue(mpPtr, 2, n, m);
        }

        public void setIdentity(int n, int m)
        {
            OLibSparse.Lib_EigenSparse_OReal_SetSpecialValue(mpPtr, 3, n, m);
        }
        public void resize(int n, int m)
        {
            OLibSparse.Lib_EigenSparse_OReal_SetSpecialValue(mpPtr, 7, n, m);
        }
        public void conservative_resize(int n, int m)
        {
            // Differs from resize only in passing code 8 instead of 7.
            OLibSparse.Lib_EigenSparse_OReal_SetSpecialValue(mpPtr, 8, n, m);
        }

        public void Random(int n, int m)
        {
            OLibSparse.Lib_EigenSparse_OReal_SetSpecialValue(mpPtr, 9, n, m);
        }
        public void RandomSymmetric(int n)
        {
            // Passes n for both dimensions, so RandomSymmetric always requests a square matrix.
            OLibSparse.Lib_EigenSparse_OReal_SetSpecialValue(mpPtr, 15, n, n);
        }
        public void FillLinear(int n, int m)
        {
            OLibSparse.Lib_EigenSparse_OReal_SetSpecialValue(mpPtr, 10, n, m);
        }
        public void ResizeLike(OctupleSpMat m1)
        {
            // SetSpecialValue2 with code 7 takes the dimensions from m1's handle rather than from
            // explicit sizes.
            OLibSparse.Lib_EigenSparse_OReal_SetSpecialValue2(mpPtr, 7, 0, 0, 0, m1.mpPtr);
        }


        // OPerators
        public OctupleSpMat asDiagonal()
        {
            OctupleSpMat out_Mat = new OctupleSpMat();
            // The unary operators all call SetSpecialValue2 with the new out_Mat as destination
            // and this as source. The second argument selects the operation: 1 asDiagonal, 2
            // adjoint, 3 conjugate, 4 transpose, 5 reverse, 6 replicate.
            OLibSparse.Lib_EigenSparse_OReal_SetSpecialValue2(out_Mat.mpPtr, 1, 0, 0, 0, this.mpPtr);
            return out_Mat;
        }
        public OctupleSpMat adjoint()
        {
            OctupleSpMat out_Mat = new OctupleSpMat();
            OLibSparse.Lib_EigenSparse_OReal_SetSpecialValue2(out_Mat.mpPtr, 2, 0, 0, 0, this.mpPtr);
            return out_Mat;
        }
        public OctupleSpMat conjugate()
        {
            OctupleSpMat out_Mat = new OctupleSpMat();
            OLibSparse.Lib_EigenSparse_OReal_SetSpecialValue2(out_Mat.mpPtr, 3, 0, 0, 0, this.mpPtr);
            return out_Mat;
        }
        public OctupleSpMat transpose()
        {
            OctupleSpMat out_Mat = new OctupleSpMat();
            OLibSparse.Lib_EigenSparse_OReal_SetSpecialValue2(out_Mat.mpPtr, 4, 0, 0, 0, this.mpPtr);
            return out_Mat;
        }
        public OctupleSpMat reverse_full()
        {
            OctupleSpMat out_Mat = new OctupleSpMat();
            // Code 5 uses the fifth argument for direction: 1 full, 2 rowwise, 3 colwise, as the
            // three reverse methods show.
            OLibSparse.Lib_EigenSparse_OReal_SetSpecialValue2(out_Mat.mpPtr, 5, 0, 0, 1, this.mpPtr);
            return out_Mat;
        }
        public OctupleSpMat reverse_rowwise()
        {
            OctupleSpMat out_Mat = new OctupleSpMat();
            OLibSparse.Lib_EigenSparse_OReal_SetSpecialValue2(out_Mat.mpPtr, 5, 0, 0, 2, this.mpPtr);
            return out_Mat;
        }
        public OctupleSpMat reverse_colwise()
        {
            OctupleSpMat out_Mat = new OctupleSpMat();
            OLibSparse.Lib_EigenSparse_OReal_SetSpecialValue2(out_Mat.mpPtr, 5, 0, 0, 3, this.mpPtr);
            return out_Mat;
        }
        public OctupleSpMat replicate_full(int Vertical, int Horizontal)
        {
            OctupleSpMat out_Mat = new OctupleSpMat();
            // Code 6 takes the repeat counts in the two middle slots and the direction in the
            // fifth, so replicate_full(2, 3) passes 6, 2, 3, 1. Rowwise leaves the horizontal
            // count at 0 and colwise leaves the vertical count at 0.
            OLibSparse.Lib_EigenSparse_OReal_SetSpecialValue2(out_Mat.mpPtr, 6, Vertical, Horizontal, 1, this.mpPtr);
            return out_Mat;
        }
        public OctupleSpMat replicate_rowwise(int Vertical)
        {
            OctupleSpMat out_Mat = new OctupleSpMat();
            OLibSparse.Lib_EigenSparse_OReal_SetSpecialValue2(out_Mat.mpPtr, 6, Vertical, 0, 2, mpPtr);
            return out_Mat;
        }
        public OctupleSpMat replicate_colwise(int Horizontal)
        {
            OctupleSpMat out_Mat = new OctupleSpMat();
            OLibSparse.Lib_EigenSparse_OReal_SetSpecialValue2(out_Mat.mpPtr, 6, 0, Horizontal, 3, mpPtr);
            return out_Mat;
        }

        public static OctupleSpMat operator+(OctupleSpMat M1, OctupleSpMat M2)
        {
            OctupleSpMat out_Mat = new OctupleSpMat();
            // BasicArithmetic codes in this class are 1 for +, 2 for -, 5 for *, 3 for
            // cwiseProduct, 6 for dotProduct and 4 for cwiseQuotient. The operands follow the
            // result handle in the order written.
            OLibSparse.Lib_EigenSparse_OReal_BasicArithmetic(out_Mat.mpPtr, 1, M1.mpPtr, M2.mpPtr);
            return out_Mat;
        }
        public static OctupleSpMat operator-(OctupleSpMat m1, OctupleSpMat m2)
        {
            OctupleSpMat out_Mat = new OctupleSpMat();
            OLibSparse.Lib_EigenSparse_OReal_BasicArithmetic(out_Mat.mpPtr, 2, m1.mpPtr, m2.mpPtr);
            return out_Mat;
        }
        public static OctupleSpMat operator*(OctupleSpMat m1, OctupleSpMat m2)
        {
            OctupleSpMat out_Mat = new OctupleSpMat();
            OLibSparse.Lib_EigenSparse_OReal_BasicArithmetic(out_Mat.mpPtr, 5, m1.mpPtr, m2.mpPtr);
            return out_Mat;
        }


        public OctupleSpMat cwiseProduct(OctupleSpMat x)
        {
            OctupleSpMat out_Mat = new OctupleSpMat();
            // Passes x before this, the reverse of cwiseQuotient. The order does not change an
            // element-wise product.
            OLibSparse.Lib_EigenSparse_OReal_BasicArithmetic(out_Mat.mpPtr, 3, x.mpPtr, this.mpPtr);
            return out_Mat;
        }
        public OctupleSpMat dotProduct(OctupleSpMat x)
        {
            OctupleSpMat out_Mat = new OctupleSpMat();
            // The result comes back as a new sparse matrix, not a scalar.
            OLibSparse.Lib_EigenSparse_OReal_BasicArithmetic(out_Mat.mpPtr, 6, x.mpPtr, this.mpPtr);
            return out_Mat;
        }
        public OctupleSpMat cwiseQuotient(OctupleSpMat x)
        {
            OctupleSpMat out_Mat = new OctupleSpMat();
            // this is the first operand and x the second, the same order operator- gives its left
            // and right operands.
            OLibSparse.Lib_EigenSparse_OReal_BasicArithmetic(out_Mat.mpPtr, 4, this.mpPtr, x.mpPtr);
            return out_Mat;
        }

        ////\brief apply method sum(), prod(), mean(), minCoeff(), maxCoeff(), squaredNorm(), Norm() and stableNorm() to the input matrix x
        ////\brief This function is rarely have the corresponding .cwise operation, thus no boardecast is considered.
        public OctupleSpMat sum(int PartialMode)
        {
            OctupleSpMat out_Mat = new OctupleSpMat();
            // Each reduction passes PartialMode unchanged to Stats, together with a code from 1
            // for sum to 8 for stableNorm. The result is always a new sparse matrix.
            OLibSparse.Lib_EigenSparse_OReal_Stats(out_Mat.mpPtr, 1, PartialMode, this.mpPtr);
            return out_Mat;
        }
        public OctupleSpMat prod(int PartialMode)
        {
            OctupleSpMat out_Mat = new OctupleSpMat();
            OLibSparse.Lib_EigenSparse_OReal_Stats(out_Mat.mpPtr, 2, PartialMode, this.mpPtr);
            return out_Mat;
        }
        public OctupleSpMat mean(int PartialMode)
        {
            OctupleSpMat out_Mat = new OctupleSpMat();
            OLibSparse.Lib_EigenSparse_OReal_Stats(out_Mat.mpPtr, 3, PartialMode, this.mpPtr);
            return out_Mat;
        }
        public OctupleSpMat minCoeff(int PartialMode)
        {
            OctupleSpMat out_Mat = new OctupleSpMat();
            OLibSparse.Lib_EigenSparse_OReal_Stats(out_Mat.mpPtr, 4, PartialMode, this.mpPtr);
            return out_Mat;
        }
        public OctupleSpMat maxCoeff(int PartialMode)
        {
            OctupleSpMat out_Mat = new OctupleSpMat();
            OLibSparse.Lib_EigenSparse_OReal_Stats(out_Mat.mpPtr, 5, PartialMode, this.mpPtr);
            return out_Mat;
        }
        public OctupleSpMat squaredNorm(int PartialMode)
        {
            OctupleSpMat out_Mat = new OctupleSpMat();
            OLibSparse.Lib_EigenSparse_OReal_Stats(out_Mat.mpPtr, 6, PartialMode, this.mpPtr);
            return out_Mat;
        }
        public OctupleSpMat Norm(int PartialMode)
        {
            OctupleSpMat out_Mat = new OctupleSpMat();
            OLibSparse.Lib_EigenSparse_OReal_Stats(out_Mat.mpPtr, 7, PartialMode, this.mpPtr);
            return out_Mat;
        }
        public OctupleSpMat stableNorm(int PartialMode)
        {
            OctupleSpMat out_Mat = new OctupleSpMat();
            OLibSparse.Lib_EigenSparse_OReal_Stats(out_Mat.mpPtr, 8, PartialMode, this.mpPtr);
            return out_Mat;
        }

        ////\brief Here we provide several Solver function to solve linear system Ax=b of Type A*x = b. THey follow the mannual of Eigen3.
        public OctupleMat solve(OctupleMat b)
        {
            OctupleMat x = new OctupleMat();

            // Every solver uses this matrix as A and the dense b, and returns x as a new
            // OctupleMat. The last argument selects the method. solve passes 4, the same code as
            // SparseQR_Solver, so the two calls are identical.
            OLibSparse.EigenSparseLib_OReal_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 4);

            return x;
        }
        public OctupleMat SimplicialLLT_Solver(OctupleMat b)
        {
            OctupleMat x = new OctupleMat();

            // The codes used are 7 for SimplicialLLT, 8 for SimplicialLDLT, 1 for SparseLU, 4 for
            // SparseQR, 10 for ConjugateGradient, 11 for LeastSquaresConjugateGradient and 12 for
            // BiCGSTAB.
            OLibSparse.EigenSparseLib_OReal_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 7);
            return x;
        }
        public OctupleMat SimplicialLDLT_Solver(OctupleMat b)
        {
            OctupleMat x = new OctupleMat();

            OLibSparse.EigenSparseLib_OReal_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 8);
            return x;
        }
        public OctupleMat SparseLU_Solver(OctupleMat b)
        {
            OctupleMat x = new OctupleMat();
            OLibSparse.EigenSparseLib_OReal_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 1);
            return x;
        }
        public OctupleMat SparseQR_Solver(OctupleMat b)
        {
            OctupleMat x = new OctupleMat();
            OLibSparse.EigenSparseLib_OReal_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 4);
            return x;
        }
        public OctupleMat ConjugateGradient_Solver(OctupleMat b)
        {
            OctupleMat x = new OctupleMat();
            // Only x is returned, with no status value, for iterative methods as for direct ones.
            OLibSparse.EigenSparseLib_OReal_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 10);
            return x;
        }
        public OctupleMat LeastSquaresConjugateGradient_Solver(OctupleMat b)
        {
            OctupleMat x = new OctupleMat();
            OLibSparse.EigenSparseLib_OReal_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 11);
            return x;
        }
        public OctupleMat BiCGSTAB_Solver(OctupleMat b)
        {
            OctupleMat x = new OctupleMat();
            OLibSparse.EigenSparseLib_OReal_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 12);
            return x;
        }

    }
}
