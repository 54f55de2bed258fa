/*
 * Wraps a native sparse matrix of complex quadruple-precision values behind an opaque handle,
 * mirroring the real-valued wrapper call for call through the Cplx variants of the native
 * functions. Each constructor runs xcn.Init and then takes a new handle from the complex
 * allocator, and the finalizer clears it. Operations allocate an empty result, pass its handle as
 * output together with the source handles, and return it, while the fill and resize helpers change
 * the receiver in place. Dense conversion goes through QuadrupleMatC, which Print and the solvers
 * use.
 */
using System;
using static FixedPrecNet.QLibSparse;


namespace FixedPrecNet
{
    
    public class QuadrupleSpMatC
    {
       
        /// <summary>
        /// Internal here, so only code in the same assembly can reach the handle. It holds
        /// IntPtr.Zero until Init assigns it, and the finalizer releases it.
        /// </summary>
        internal IntPtr
            mpPtr = IntPtr.Zero; //Opaque native pointer

        /// <summary>
        /// Runs xcn.Init before the complex allocator and overwrites mpPtr with the new handle
        /// without clearing an earlier one, which is why the public overload clears first.
        /// </summary>
        private void Init()
        {
            xcn.Init();
            mpPtr = Lib_EigenSparse_QReal_Cplx_Init_Func();
        }

        public void Init(int m, int n = 1) ///Initialize with vector
        {
            // This overload is public and may be called on a live object, so a non-zero handle is
            // cleared before Init replaces it. The cleared value is never used again because Init
            // overwrites it at once.
            if (mpPtr != IntPtr.Zero) Lib_EigenSparse_QReal_Cplx_Clear(mpPtr);
            Init();
            // Sizes the fresh handle m by n under FillArray; n defaults to 1, giving a vector
            // shape from a single argument.
            Lib_EigenSparse_QReal_Cplx_SetSpecialValue(mpPtr, (int)DMatpattern.FillArray, m, n); 
        }

        ////Matrix Constructor

        public QuadrupleSpMatC()
        {
            Init();
        }

        public QuadrupleSpMatC(int m, int n = 1)
        {
            Init(m, n);
        }
        public QuadrupleSpMatC(QuadrupleSpMatC src)
        {
            Init();
            // Takes a separate handle and fills it from src through Put_Block mode 0 with zero
            // integers, so each object's finalizer clears only its own handle.
            Lib_EigenSparse_QReal_Cplx_Put_Block(mpPtr, 0, 0, 0, 0, 0, src.mpPtr);
        }

        public QuadrupleSpMatC(QuadrupleMatC src)
        {
            Init();
            // Converts from the dense complex type through the native sparse-from-dense call;
            // ToDense does the reverse.
            EigenSparseLib_QReal_Cplx_SparseFromDense(mpPtr, src.mpPtr);
        }

        ~QuadrupleSpMatC()
        {
            // Called on the finalizer thread. With no Dispose method, a QuadrupleSpMatC's native
            // memory is released only when the collector finalizes it.
            Lib_EigenSparse_QReal_Cplx_Clear(mpPtr);
        }
      

        public QuadrupleMatC ToDense()
        {
            QuadrupleMatC r = new QuadrupleMatC();
            // The returned QuadrupleMatC owns its own handle, filled by the native
            // dense-from-sparse conversion.
            EigenSparseLib_QReal_Cplx_DenseFromSparse(r.mpPtr, mpPtr);
            return r;
        }

        public void Print(string Title, int digits = 6)
        {

            // Builds a full dense form on every call, then prints a blank line after the output,
            // which the real-valued Print does not do.
            ToDense().Print(Title, digits);
            Console.WriteLine(); }
    

        public int rows
        {
            get
            {
          
                // rows, cols and size differ only in the selector handed to the complex GetInfo
                // query.
                return Lib_EigenSparse_QReal_Cplx_GetInfo(2, mpPtr);
            }
        }

        public int cols
        {
            get
            {
             
                return Lib_EigenSparse_QReal_Cplx_GetInfo(3, mpPtr);
            }
        }

        public int size
        {
            get { return Lib_EigenSparse_QReal_Cplx_GetInfo(1, mpPtr); }
        }

     
        public QuadrupleSpMatC get_block(int i, int j, int p, int q)
        {
            QuadrupleSpMatC temp = new QuadrupleSpMatC();
            // Mode 1 with i, j, p, q in order; set_block must keep the same mode and order.
            Lib_EigenSparse_QReal_Cplx_Get_Block(temp.mpPtr, 1, i, j, p, q, this.mpPtr);
            return temp;
        }

        public void set_block(int i, int j, int p, int q, QuadrupleSpMatC value)
        {
            Lib_EigenSparse_QReal_Cplx_Put_Block(this.mpPtr, 1, i, j, p, q, value.mpPtr);
        }

      
        public QuadrupleSpMatC get_row(int i)
        {
            QuadrupleSpMatC temp = new QuadrupleSpMatC();
            // Rows use mode 11 and columns mode 12, with the index in the fourth integer and 1 in
            // the fifth; each setter repeats its getter's layout.
            Lib_EigenSparse_QReal_Cplx_Get_Block(temp.mpPtr, 11,0,0,i, 1, this.mpPtr);
            return temp;
        }

        public void set_row(int i, QuadrupleSpMatC value)
        {
            Lib_EigenSparse_QReal_Cplx_Put_Block(this.mpPtr, 11, 0,0, i, 1, value.mpPtr);
        }

        
        public QuadrupleSpMatC get_col(int j)
        {
            QuadrupleSpMatC temp = new QuadrupleSpMatC();
            Lib_EigenSparse_QReal_Cplx_Get_Block(temp.mpPtr, 12,0,0,j, 1, this.mpPtr);
            return temp;
        }

        public void set_col(int j, QuadrupleSpMatC value)
        {
            Lib_EigenSparse_QReal_Cplx_Put_Block(this.mpPtr, 12,0,0, j, 1, value.mpPtr);
        }

       
        ///// <param name="index">parameter index</param> index = 0 => Main Diagonal, index > 0 => Upper Diagonal, index < 0 = Lower Diagonal
        public QuadrupleSpMatC get_diagonal(int q = 0)
        {
            QuadrupleSpMatC temp = new QuadrupleSpMatC();
            // The diagonal offset q is the fifth integer under mode 10, and the first three stay
            // zero.
            Lib_EigenSparse_QReal_Cplx_Get_Block(temp.mpPtr, 10,0, 0, 0, q, this.mpPtr);
            return temp;
        }

        public void set_diagonal(int q, QuadrupleSpMatC value)
        {
            Lib_EigenSparse_QReal_Cplx_Put_Block(this.mpPtr, 10, 0,0, 0, q, value.mpPtr);
        }

       
        /// <param name="View">
        /// parameter View.0 => upper triangular, 1 => strictly upper triangular, 
        /// 2 => unit upper triangular, 3 => lower triangular, 4 => strictly lower triangular, 
        /// 5 => unit lower triangular, 6 => only diagonal elements
        /// </param> 
        public QuadrupleSpMatC get_triangularView(int View = 1)
        {
            QuadrupleSpMatC temp = new QuadrupleSpMatC();
            // View defaults to 1 and is sent as the fifth integer under mode 13, matching
            // set_triangularView.
            Lib_EigenSparse_QReal_Cplx_Get_Block(temp.mpPtr, 13,0,0,0, View, this.mpPtr);
            return temp;
        }

        public void set_triangularView(int View, QuadrupleSpMatC value)
        {
            Lib_EigenSparse_QReal_Cplx_Put_Block(this.mpPtr, 13, 0,0, 0, View, value.mpPtr);
        }

        /// Various various constructor and resizing calls for filling/expanding matrices.

        public void setZero( int n, int m)
        {
            // The fill helpers act on this handle in place and forward n and m unchanged with a
            // pattern code.
            Lib_EigenSparse_QReal_Cplx_SetSpecialValue(mpPtr, (int)DMatpattern.SetZero, n, m);
        }

        public void setOnes( int n, int m)
        {
            Lib_EigenSparse_QReal_Cplx_SetSpecialValue(mpPtr, (int)DMatpattern.SetOnes, n, m);
        }

        public void setIdentity( int n, int m)
        {
            Lib_EigenSparse_QReal_Cplx_SetSpecialValue(mpPtr, (int)DMatpattern.SetIdentity, n, m);
        }

        public void resize( int rows, int cols)
        {
            Lib_EigenSparse_QReal_Cplx_SetSpecialValue(mpPtr, (int)DMatpattern.FillArray, rows, cols);
        }

        public void conservative_resize(int rows, int cols)
        {
            // Differs from resize only in passing FillArrayKeepStorage rather than FillArray.
            Lib_EigenSparse_QReal_Cplx_SetSpecialValue(mpPtr, (int)DMatpattern.FillArrayKeepStorage, rows, cols);
        }

       
   

        public void Random(int n, int m = 1)
        {
            // m defaults to 1 here, so Random(n) sends 1 as the second size argument; the
            // real-valued Random has no such default.
            Lib_EigenSparse_QReal_Cplx_SetSpecialValue(mpPtr, (int)DMatpattern.SetRandom, n, m);
        }

        public void RandomSymmetric(int n)
        {
            Lib_EigenSparse_QReal_Cplx_SetSpecialValue(mpPtr, (int)DMatpattern.SetRandomSym, n, n);
        }

        public void RandomHermitian(int n)
        {
            // Like RandomSymmetric, it passes n as both size arguments; only the pattern code
            // differs.
            Lib_EigenSparse_QReal_Cplx_SetSpecialValue(mpPtr, (int)DMatpattern.SetRandomHerm, n, n);
        }
        public void FillLinear(int n, int m)
        {
            Lib_EigenSparse_QReal_Cplx_SetSpecialValue(mpPtr, (int)DMatpattern.SetLinearVec, n, m);
        }

        public void ResizeLike(QuadrupleSpMatC m1) //This function is helpful to override some weird behavior of C++ regarding object states
        {
            // No sizes are sent: zeros fill the integer slots, and m1's handle is the only input
            // besides the pattern.
            Lib_EigenSparse_QReal_Cplx_SetSpecialValue2(mpPtr, (int)DMatpattern.FillArray, 0, 0, 0, m1.mpPtr);
        }

     

        public QuadrupleSpMatC asDiagonal()
        {
            QuadrupleSpMatC r = new QuadrupleSpMatC();

            // The transforms share one shape: an empty result as target, this handle as source,
            // and only the pattern code and three integers vary.
            Lib_EigenSparse_QReal_Cplx_SetSpecialValue2(r.mpPtr, (int)DMatpattern.AsDiagonal, 0, 0, 0, this.mpPtr);
            return r;
        }

        public QuadrupleSpMatC adjoint()
        {
            QuadrupleSpMatC r = new QuadrupleSpMatC();

            Lib_EigenSparse_QReal_Cplx_SetSpecialValue2(r.mpPtr, (int)DMatpattern.AsAdjoint, 0, 0, 0, this.mpPtr);
            return r;
        }

        public QuadrupleSpMatC conjugate()
        {
            QuadrupleSpMatC r = new QuadrupleSpMatC();
            Lib_EigenSparse_QReal_Cplx_SetSpecialValue2(r.mpPtr, (int)DMatpattern.AsConjugate, 0, 0, 0, this.mpPtr);
            return r;
        }

        public QuadrupleSpMatC transpose()
        {
            QuadrupleSpMatC r = new QuadrupleSpMatC();
            Lib_EigenSparse_QReal_Cplx_SetSpecialValue2(r.mpPtr, (int)DMatpattern.AsTranspose, 0, 0, 0, this.mpPtr);
            return r;
        }

        public QuadrupleSpMatC reverse_full()
        {
            QuadrupleSpMatC r = new QuadrupleSpMatC();
            // The reversal kind travels in the third integer, and the first two are used only by
            // the replication patterns.
            Lib_EigenSparse_QReal_Cplx_SetSpecialValue2(r.mpPtr, (int)DMatpattern.AsReverse, 0, 0, (int)DMatreverse.Reverse_full, this.mpPtr);
            return r;
        }

        public QuadrupleSpMatC reverse_rowwise()
        {
            QuadrupleSpMatC r = new QuadrupleSpMatC();
            Lib_EigenSparse_QReal_Cplx_SetSpecialValue2(r.mpPtr, (int)DMatpattern.AsReverse, 0, 0, (int)DMatreverse.Reverse_rowwise, this.mpPtr);
            return r;
        }

        public QuadrupleSpMatC reverse_colwise()
        {
            QuadrupleSpMatC r = new QuadrupleSpMatC();
            Lib_EigenSparse_QReal_Cplx_SetSpecialValue2(r.mpPtr, (int)DMatpattern.AsReverse, 0, 0, (int)DMatreverse.Reverse_colwise, this.mpPtr);
            return r;
        }

        public QuadrupleSpMatC replicate_full(int Vertical, int Horizontal)
        {
            QuadrupleSpMatC r = new QuadrupleSpMatC();
            // Vertical and Horizontal take the first two integers; the rowwise and colwise forms
            // send 0 for the factor they do not use.
            Lib_EigenSparse_QReal_Cplx_SetSpecialValue2(r.mpPtr, (int)DMatpattern.AsReplication, Vertical, Horizontal, (int)DMatreplication.Replicate_full, this.mpPtr);
            return r;
        }

        public QuadrupleSpMatC replicate_rowwise(int Vertical)
        {
            QuadrupleSpMatC r = new QuadrupleSpMatC();
            Lib_EigenSparse_QReal_Cplx_SetSpecialValue2(r.mpPtr, (int)DMatpattern.AsReplication, Vertical, 0, (int)DMatreplication.Replicate_rowwise, this.mpPtr);
            return r;
        }

        public QuadrupleSpMatC replicate_colwise(int Horizontal)
        {
            QuadrupleSpMatC r = new QuadrupleSpMatC();
            Lib_EigenSparse_QReal_Cplx_SetSpecialValue2(r.mpPtr, (int)DMatpattern.AsReplication, 0, Horizontal, (int)DMatreplication.Replicate_colwise, this.mpPtr);
            return r;
        }

        ///Arithmetic Operators
        public static QuadrupleSpMatC operator +(QuadrupleSpMatC M1, QuadrupleSpMatC M2)
        {
            QuadrupleSpMatC r = new QuadrupleSpMatC();
            // Operands reach the native arithmetic call left then right, so for minus the left
            // operand is the one subtracted from.
            Lib_EigenSparse_QReal_Cplx_BasicArithmetic(r.mpPtr, (int)DMatBinaryOps.DMatOpBinaryPlus, M1.mpPtr, M2.mpPtr);
            return r;
        }

        public static QuadrupleSpMatC operator -(QuadrupleSpMatC m1, QuadrupleSpMatC m2)
        {
            QuadrupleSpMatC r = new QuadrupleSpMatC();
            Lib_EigenSparse_QReal_Cplx_BasicArithmetic(r.mpPtr, (int)DMatBinaryOps.DMatOpBinaryMinus, m1.mpPtr, m2.mpPtr);
            return r;
        }

        public static QuadrupleSpMatC operator *(QuadrupleSpMatC m1, QuadrupleSpMatC m2)
        {
            QuadrupleSpMatC r = new QuadrupleSpMatC();
            Lib_EigenSparse_QReal_Cplx_BasicArithmetic(r.mpPtr, (int)DMatBinaryOps.DMatOpBinaryProduct, m1.mpPtr, m2.mpPtr);
            return r;
        }

        public QuadrupleSpMatC cwiseProduct(QuadrupleSpMatC x)
        {
            QuadrupleSpMatC r = new QuadrupleSpMatC();
            // x is passed before this, as in dotProduct, while cwiseQuotient reverses that order.
            Lib_EigenSparse_QReal_Cplx_BasicArithmetic(r.mpPtr, (int)DMatBinaryOps.DMatOpcwiseProduct, x.mpPtr, this.mpPtr);
            return r;
        }

        public QuadrupleSpMatC dotProduct(QuadrupleSpMatC x)
        {
            QuadrupleSpMatC r = new QuadrupleSpMatC();
            Lib_EigenSparse_QReal_Cplx_BasicArithmetic(r.mpPtr, (int)DMatBinaryOps.DMatOpdotProduct, x.mpPtr, this.mpPtr);
            return r;
        }

        public QuadrupleSpMatC cwiseQuotient(QuadrupleSpMatC x)
        {
            QuadrupleSpMatC r = new QuadrupleSpMatC();
            // The receiver goes first and x second.
            Lib_EigenSparse_QReal_Cplx_BasicArithmetic(r.mpPtr, (int)DMatBinaryOps.DMatOpcwiseQuotient, this.mpPtr, x.mpPtr);
            return r;
        }

        public QuadrupleMatC solve(QuadrupleMatC b)
        {
            var x = new QuadrupleMatC();
            // The last argument picks the native solver, and b must be a dense QuadrupleMatC.
            // solve and SparseQR_Solver both send 4, so they run identically.
            EigenSparseLib_QReal_Cplx_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 4);
            return x;
        }

        public QuadrupleMatC SimplicialLLT_Solver(QuadrupleMatC b)
        {
            var x = new QuadrupleMatC();
            // The remaining solver methods differ only in this code, which must match the native
            // side's numbering.
            EigenSparseLib_QReal_Cplx_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 7);
            return x;
        }

        public QuadrupleMatC SimplicialLDLT_Solver(QuadrupleMatC b)
        {
            var x = new QuadrupleMatC();
            EigenSparseLib_QReal_Cplx_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 8);
            return x;
        }

        public QuadrupleMatC SparseLU_Solver(QuadrupleMatC b)
        {
            var x = new QuadrupleMatC();
            EigenSparseLib_QReal_Cplx_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 1);
            return x;
        }

        public QuadrupleMatC SparseQR_Solver(QuadrupleMatC b)
        {
            var x = new QuadrupleMatC();
            EigenSparseLib_QReal_Cplx_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 4);
            return x;
        }

        public QuadrupleMatC ConjugateGradient_Solver(QuadrupleMatC b)
        {
            var x = new QuadrupleMatC();
            EigenSparseLib_QReal_Cplx_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 10);
            return x;
        }

        public QuadrupleMatC LeastSquaresConjugateGradient_Solver(QuadrupleMatC b)
        {
            var x = new QuadrupleMatC();
            EigenSparseLib_QReal_Cplx_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 11);
            return x;
        }

        public QuadrupleMatC BiCGSTAB_Solver(QuadrupleMatC b)
        {
            var x = new QuadrupleMatC();
            EigenSparseLib_QReal_Cplx_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 12);
            return x;
        }
    }
}
