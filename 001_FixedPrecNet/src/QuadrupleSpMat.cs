/*
 * Wraps a sparse matrix of quadruple-precision reals that lives in native memory behind an opaque
 * handle, and exposes it as a managed class. Every constructor first runs xcn.Init and then takes
 * a fresh handle from the native allocator, and the finalizer hands that handle back through the
 * clear call, so each instance holds the one handle its constructor gave it. Most operations
 * allocate an empty result object, pass its handle as the output argument and the receiver's and
 * any operand's handle as inputs, and then return the result. The fill and resize helpers instead
 * change the receiver in place. Conversions to and from QuadrupleMat bridge to dense storage,
 * which Print and the solve methods rely on.
 */
using System;
using static FixedPrecNet.QLibSparse;


namespace FixedPrecNet
{
      
    public class QuadrupleSpMat
    {
   
        /// <summary>
        /// Handle to the native matrix, set once by Init and released only by the finalizer. It is
        /// public, so any code that copies the value out holds a pointer whose lifetime is still
        /// tied to this object's finalization.
        /// </summary>
        public IntPtr 
            mpPtr = IntPtr.Zero; //Opaque native pointer     

        /// <summary>
        /// Every constructor path starts here, so xcn.Init always runs before the native allocator
        /// call, and the new handle then replaces IntPtr.Zero.
        /// </summary>
        private void Init()
        {
            xcn.Init();
            mpPtr = Lib_EigenSparse_QReal_Init_Func();
        }

        /// <summary>
        /// Allocates a handle and then sizes it through the FillArray pattern, the same one resize
        /// uses; n defaults to 1, so a single argument requests a one-column vector shape. Only
        /// constructors call it, while mpPtr is still IntPtr.Zero, so no earlier handle is
        /// overwritten.
        /// </summary>
        private void Init(int m, int n = 1)///Initialize with vector
        {
            Init();
            Lib_EigenSparse_QReal_SetSpecialValue(mpPtr, (int)DMatpattern.FillArray, m, n); 
        }

        ////Matrix Constructor

        public QuadrupleSpMat()
        {
            Init();
        }

        public QuadrupleSpMat(int m, int n)
        {
            Init(m, n);
        }

        /// <summary>
        /// The new object gets its own handle and is filled from src through Put_Block with mode 0
        /// and every integer argument zero, so the two objects never share a handle and each
        /// finalizer clears only its own.
        /// </summary>
        public QuadrupleSpMat(QuadrupleSpMat src)
        {
            Init();
            Lib_EigenSparse_QReal_Put_Block(mpPtr, 0, 0, 0, 0, 0, src.mpPtr);
        }

        /// <summary>
        /// Builds the sparse form from a dense QuadrupleMat through the native conversion; ToDense
        /// runs the opposite direction.
        /// </summary>
        public QuadrupleSpMat(QuadrupleMat src)
        {
            Init();
            EigenSparseLib_QReal_SparseFromDense(mpPtr, src.mpPtr);
        }

        /// <summary>
        /// Runs on the garbage collector's finalizer thread. The class has no Dispose, so native
        /// memory is given back only when the collector finalizes the wrapper.
        /// </summary>
        ~QuadrupleSpMat()
        {
            Lib_EigenSparse_QReal_Clear(mpPtr);
        }

        /// <summary>
        /// The returned QuadrupleMat holds its own handle, which the native dense-from-sparse call
        /// fills from this matrix.
        /// </summary>
        public QuadrupleMat ToDense()
        {
            QuadrupleMat r = new QuadrupleMat();
            EigenSparseLib_QReal_DenseFromSparse(r.mpPtr, mpPtr);
            return r;
        }

        /// <summary>
        /// Prints by way of ToDense, so every call allocates a full dense matrix of rows times cols
        /// entries; Title and digits are passed through unchanged.
        /// </summary>
        public void Print(string Title, int digits = 6)
        {
            ToDense().Print(Title,digits);
        }
  
     
       
          /// <summary>
          /// rows, cols and size all call the same GetInfo query and differ only in the selector
          /// they pass, so changing a selector changes which figure a property reports.
          /// </summary>
          public int rows
        {
            get { return Lib_EigenSparse_QReal_GetInfo(2, mpPtr); }
        }

        public int cols
        {
            get
            {
                return Lib_EigenSparse_QReal_GetInfo(3, mpPtr);
            }
        }

        public int size
        {
            get { return Lib_EigenSparse_QReal_GetInfo(1, mpPtr); }
        }

        public QuadrupleSpMat get_block(int i, int j, int p, int q)
        {
            QuadrupleSpMat temp = new QuadrupleSpMat();
            // The four integers go to Get_Block in the order i, j, p, q under mode 1; set_block
            // sends the same mode and order through Put_Block, so the two must change together.
            Lib_EigenSparse_QReal_Get_Block(temp.mpPtr, 1, i, j, p, q, this.mpPtr);
            return temp;
        }
        
        public void set_block(int i, int j, int p, int q, QuadrupleSpMat value)
        {
            Lib_EigenSparse_QReal_Put_Block(this.mpPtr, 1, i, j, p, q, value.mpPtr);
        }

     
        public QuadrupleSpMat get_row(int i)
        {
            QuadrupleSpMat temp = new QuadrupleSpMat();
            // Row, column, diagonal and triangular access reuse the block calls with other mode
            // codes (11, 12, 10, 13). For rows and columns the index sits in the fourth integer
            // slot with 1 in the fifth, and each setter must repeat its getter's code and layout.
            Lib_EigenSparse_QReal_Get_Block(temp.mpPtr, 11, 0,0 ,i, 1, this.mpPtr);
            return temp;
        }

        public void set_row(int i, QuadrupleSpMat value)
        {
            Lib_EigenSparse_QReal_Put_Block(this.mpPtr, 11 , 0, 0, i, 1, value.mpPtr);
        }

       
        public QuadrupleSpMat get_col(int j)
        {
            QuadrupleSpMat temp = new QuadrupleSpMat();
            Lib_EigenSparse_QReal_Get_Block(temp.mpPtr, 12,0,0,j, 1, this.mpPtr);
            return temp;
        }

        public void set_col(int j, QuadrupleSpMat value)
        {
            Lib_EigenSparse_QReal_Put_Block(this.mpPtr, 12 ,0,0,j, 1, value.mpPtr);
        }

        ///// <param name="index">parameter index</param> index = 0 => Main Diagonal, index > 0 => Upper Diagonal, index < 0 = Lower Diagonal
        public QuadrupleSpMat get_diagonal(int q = 0)
        {
            QuadrupleSpMat temp = new QuadrupleSpMat();
            // The diagonal offset q travels in the last integer slot with the other three left at
            // zero; set_diagonal uses the same layout.
            Lib_EigenSparse_QReal_Get_Block(temp.mpPtr, 10, 0, 0, 0, q, this.mpPtr);
            return temp;
        }

        public void set_diagonal(int q, QuadrupleSpMat value)
        {
            Lib_EigenSparse_QReal_Put_Block(this.mpPtr, 10, 0, 0, 0, q, value.mpPtr);
        }

      
        ///// <param name="View">
        ///// parameter View.0 => upper triangular, 1 => strictly upper triangular, 
        ///// 2 => unit upper triangular, 3 => lower triangular, 4 => strictly lower triangular, 
        ///// 5 => unit lower triangular, 6 => only diagonal elements
        ///// </param> 
        public QuadrupleSpMat get_triangularView(int View = 1)
        {
            QuadrupleSpMat temp = new QuadrupleSpMat();
            // View rides in the last integer slot under mode 13. Its default of 1 is not the first
            // entry of the listed views, so a call with no argument does not select view 0.
            Lib_EigenSparse_QReal_Get_Block(temp.mpPtr, 13,0,0,0, View, this.mpPtr);
            return temp;
        }

        public void set_triangularView(int View, QuadrupleSpMat value)
        {
            Lib_EigenSparse_QReal_Put_Block(this.mpPtr, 13, 0, 0, 0, View, value.mpPtr);
        }

        /// Various various constructor and resizing calls for filling/expanding matrices.

        public void setZero( int n, int m)
        {
            // The fill helpers all call SetSpecialValue with a pattern code and forward n then m
            // unchanged. They act on this object's handle in place and return nothing.
            Lib_EigenSparse_QReal_SetSpecialValue(mpPtr, (int)DMatpattern.SetZero, n, m);
        }

        public void setOnes( int n, int m)
        {
            Lib_EigenSparse_QReal_SetSpecialValue(mpPtr, (int)DMatpattern.SetOnes, n, m);
        }

        public void setIdentity(int n, int m)
        {
            Lib_EigenSparse_QReal_SetSpecialValue(mpPtr, (int)DMatpattern.SetIdentity, n, m);
        }

        public void resize(int n, int m)
        {
            // Uses the same FillArray pattern as the sizing constructor, while conservative_resize
            // passes FillArrayKeepStorage; the two methods differ only in that code.
            Lib_EigenSparse_QReal_SetSpecialValue(mpPtr, (int)DMatpattern.FillArray, n, m);
        }

        public void conservative_resize(int n, int m)
        {
            Lib_EigenSparse_QReal_SetSpecialValue(mpPtr, (int)DMatpattern.FillArrayKeepStorage, n, m);
        }

     
       
        public void Random(int n, int m)
        {
            Lib_EigenSparse_QReal_SetSpecialValue(mpPtr, (int)DMatpattern.SetRandom, n, m);
        }

        public void RandomSymmetric(int n)
        {
            // Sends n as both size arguments, so only square shapes can be requested.
            Lib_EigenSparse_QReal_SetSpecialValue(mpPtr, (int)DMatpattern.SetRandomSym, n, n);
        }

        public void FillLinear( int n, int m)
        {
            Lib_EigenSparse_QReal_SetSpecialValue(mpPtr, (int)DMatpattern.SetLinearVec, n, m);
        }

        public void ResizeLike(QuadrupleSpMat m1) //This function is helpful to override some weird behavior of C++ regarding object states
        {
            // Sends no sizes: zeros fill every integer slot, and m1's handle, passed to the
            // SetSpecialValue2 variant, is the only input besides the pattern.
            Lib_EigenSparse_QReal_SetSpecialValue2(mpPtr, (int)DMatpattern.FillArray, 0, 0, 0, m1.mpPtr);
        }

     
        public QuadrupleSpMat asDiagonal()
        {
            QuadrupleSpMat r = new QuadrupleSpMat();

            // asDiagonal and the transforms after it share one shape: an empty result as target,
            // this handle as source, and only the pattern code and three integers vary between
            // them.
            Lib_EigenSparse_QReal_SetSpecialValue2(r.mpPtr, (int)DMatpattern.AsDiagonal, 0, 0, 0, this.mpPtr);
            return r;
        }

        public QuadrupleSpMat adjoint()
        {
            QuadrupleSpMat r = new QuadrupleSpMat();

            Lib_EigenSparse_QReal_SetSpecialValue2(r.mpPtr, (int)DMatpattern.AsAdjoint, 0, 0, 0, this.mpPtr);
            return r;
        }

        public QuadrupleSpMat conjugate()
        {
            QuadrupleSpMat r = new QuadrupleSpMat();
            Lib_EigenSparse_QReal_SetSpecialValue2(r.mpPtr, (int)DMatpattern.AsConjugate, 0, 0, 0, this.mpPtr);
            return r;
        }

        public QuadrupleSpMat transpose()
        {
            QuadrupleSpMat r = new QuadrupleSpMat();
            Lib_EigenSparse_QReal_SetSpecialValue2(r.mpPtr, (int)DMatpattern.AsTranspose, 0, 0, 0, this.mpPtr);
            return r;
        }

        public QuadrupleSpMat reverse_full()
        {
            QuadrupleSpMat r = new QuadrupleSpMat();
            // The reversal kind goes in the third integer slot, and the first two stay zero
            // because only the replication patterns use them.
            Lib_EigenSparse_QReal_SetSpecialValue2(r.mpPtr, (int)DMatpattern.AsReverse, 0, 0, (int)DMatreverse.Reverse_full, this.mpPtr);
            return r;
        }

        public QuadrupleSpMat reverse_rowwise()
        {
            QuadrupleSpMat r = new QuadrupleSpMat();
            Lib_EigenSparse_QReal_SetSpecialValue2(r.mpPtr, (int)DMatpattern.AsReverse, 0, 0, (int)DMatreverse.Reverse_rowwise, this.mpPtr);
            return r;
        }

        public QuadrupleSpMat reverse_colwise()
        {
            QuadrupleSpMat r = new QuadrupleSpMat();
            Lib_EigenSparse_QReal_SetSpecialValue2(r.mpPtr, (int)DMatpattern.AsReverse, 0, 0, (int)DMatreverse.Reverse_colwise, this.mpPtr);
            return r;
        }

        public QuadrupleSpMat replicate_full(int Vertical, int Horizontal)
        {
            QuadrupleSpMat r = new QuadrupleSpMat();
            // Vertical and Horizontal fill the first two integer slots. replicate_rowwise sends 0
            // for Horizontal and replicate_colwise sends 0 for Vertical, so each of those uses a
            // single factor.
            Lib_EigenSparse_QReal_SetSpecialValue2(r.mpPtr, (int)DMatpattern.AsReplication, Vertical , Horizontal, (int)DMatreplication.Replicate_full, this.mpPtr);
            return r;
        }

        public QuadrupleSpMat replicate_rowwise(int Vertical)
        {
            QuadrupleSpMat r = new QuadrupleSpMat();
            Lib_EigenSparse_QReal_SetSpecialValue2(r.mpPtr, (int)DMatpattern.AsReplication, Vertical, 0, (int)DMatreplication.Replicate_rowwise, this.mpPtr);
            return r;
        }

        public QuadrupleSpMat replicate_colwise(int Horizontal)
        {
            QuadrupleSpMat r = new QuadrupleSpMat();
            Lib_EigenSparse_QReal_SetSpecialValue2(r.mpPtr, (int)DMatpattern.AsReplication, 0, Horizontal, (int)DMatreplication.Replicate_colwise, this.mpPtr);
            return r;
        }


        ///Arithmetic Operators
        public static QuadrupleSpMat operator +(QuadrupleSpMat M1, QuadrupleSpMat M2)
        {
            QuadrupleSpMat r = new QuadrupleSpMat();
            // Each operator writes into a freshly allocated result and passes the operands left
            // then right; for minus that order decides which operand is subtracted from which.
            Lib_EigenSparse_QReal_BasicArithmetic(r.mpPtr, (int)DMatBinaryOps.DMatOpBinaryPlus, M1.mpPtr, M2.mpPtr);
            return r;
        }

        public static QuadrupleSpMat operator -(QuadrupleSpMat m1, QuadrupleSpMat m2)
        {
            QuadrupleSpMat r = new QuadrupleSpMat();
            Lib_EigenSparse_QReal_BasicArithmetic(r.mpPtr, (int)DMatBinaryOps.DMatOpBinaryMinus, m1.mpPtr, m2.mpPtr);
            return r;
        }

        public static QuadrupleSpMat operator *(QuadrupleSpMat m1, QuadrupleSpMat m2)
        {
            QuadrupleSpMat r = new QuadrupleSpMat();
            Lib_EigenSparse_QReal_BasicArithmetic(r.mpPtr, (int)DMatBinaryOps.DMatOpBinaryProduct, m1.mpPtr, m2.mpPtr);
            return r;
        }
       
        public QuadrupleSpMat cwiseProduct(QuadrupleSpMat x)
        {
            QuadrupleSpMat r = new QuadrupleSpMat();
            // Passes x before this, the reverse of cwiseQuotient's order.
            Lib_EigenSparse_QReal_BasicArithmetic(r.mpPtr, (int)DMatBinaryOps.DMatOpcwiseProduct, x.mpPtr, this.mpPtr);
            return r;
        }

        public QuadrupleSpMat dotProduct(QuadrupleSpMat x)
        {
            QuadrupleSpMat r = new QuadrupleSpMat();
            // Also passes x before this, and the result comes back as a QuadrupleSpMat object, not
            // as a plain number.
            Lib_EigenSparse_QReal_BasicArithmetic(r.mpPtr, (int)DMatBinaryOps.DMatOpdotProduct, x.mpPtr, this.mpPtr);
            return r;
        }

        public QuadrupleSpMat cwiseQuotient(QuadrupleSpMat x)
        {
            QuadrupleSpMat r = new QuadrupleSpMat();
            // Passes the receiver first and x second.
            Lib_EigenSparse_QReal_BasicArithmetic(r.mpPtr, (int)DMatBinaryOps.DMatOpcwiseQuotient, this.mpPtr, x.mpPtr);
            return r;
        }

        public QuadrupleSpMat sum(int PartialMode)
        {
            QuadrupleSpMat r = new QuadrupleSpMat();
            // The statistics methods forward PartialMode unchanged and return a new
            // QuadrupleSpMat; they differ only in the unary operation code.
            Lib_EigenSparse_QReal_Stats(r.mpPtr, (int)DMatUnaryOps.DMatSum, PartialMode, this.mpPtr);
            return r;
        }

        public QuadrupleSpMat prod(int PartialMode)
        {
            QuadrupleSpMat r = new QuadrupleSpMat();
            Lib_EigenSparse_QReal_Stats(r.mpPtr, (int)DMatUnaryOps.DMatProd, PartialMode, this.mpPtr);
            return r;
        }

        public QuadrupleSpMat mean(int PartialMode)
        {
            QuadrupleSpMat r = new QuadrupleSpMat();
            Lib_EigenSparse_QReal_Stats(r.mpPtr, (int)DMatUnaryOps.DMatMean, PartialMode, this.mpPtr);
            return r;
        }

        public QuadrupleSpMat minCoeff(int PartialMode)
        {
            QuadrupleSpMat r = new QuadrupleSpMat();
            Lib_EigenSparse_QReal_Stats(r.mpPtr, (int)DMatUnaryOps.DMatMinCoeff, PartialMode, this.mpPtr);
            return r;
        }
        public QuadrupleSpMat maxCoeff(int PartialMode)
        {
            QuadrupleSpMat r = new QuadrupleSpMat();
            Lib_EigenSparse_QReal_Stats(r.mpPtr, (int)DMatUnaryOps.DMatMaxCoeff, PartialMode, this.mpPtr);
            return r;
        }

        public QuadrupleSpMat squaredNorm(int PartialMode)
        {
            QuadrupleSpMat r = new QuadrupleSpMat();
            Lib_EigenSparse_QReal_Stats(r.mpPtr, (int)DMatUnaryOps.DMatsquaredNorm, PartialMode, this.mpPtr);
            return r;
        }

        public QuadrupleSpMat Norm(int PartialMode)
        {
            QuadrupleSpMat r = new QuadrupleSpMat();
            Lib_EigenSparse_QReal_Stats(r.mpPtr, (int)DMatUnaryOps.DMatNorm, PartialMode, this.mpPtr);
            return r;
        }

        public QuadrupleSpMat stableNorm(int PartialMode)
        {
            QuadrupleSpMat r = new QuadrupleSpMat();
            Lib_EigenSparse_QReal_Stats(r.mpPtr, (int)DMatUnaryOps.DMatstableNorm, PartialMode, this.mpPtr);
            return r;
        }
      
     
       
        public QuadrupleMat solve(QuadrupleMat b)
        { 
            var x = new QuadrupleMat();
            // The last argument picks the native solver, and b must be dense. solve and
            // SparseQR_Solver both send 4, so they run the same path.
            EigenSparseLib_QReal_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 4);
            return x;
        }

        public QuadrupleMat SimplicialLLT_Solver(QuadrupleMat b)
        {
            var x = new QuadrupleMat();
            // The named solvers differ only in this integer code, which must match the native
            // side's numbering exactly.
            EigenSparseLib_QReal_Solve(x.mpPtr, this.mpPtr, b.mpPtr,7);
            return x;
        }

        public QuadrupleMat SimplicialLDLT_Solver(QuadrupleMat b)
        {
            var x = new QuadrupleMat();
            EigenSparseLib_QReal_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 8);
            return x;
        }

        public QuadrupleMat SparseLU_Solver(QuadrupleMat b)
        {
            var x = new QuadrupleMat();
            EigenSparseLib_QReal_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 1);
            return x;
        }

        public QuadrupleMat SparseQR_Solver(QuadrupleMat b)
        {
            var x = new QuadrupleMat();
            EigenSparseLib_QReal_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 4);
            return x;
        }

        public QuadrupleMat ConjugateGradient_Solver(QuadrupleMat b)
        {
            var x = new QuadrupleMat();
            EigenSparseLib_QReal_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 10);
            return x;
        }

        public QuadrupleMat LeastSquaresConjugateGradient_Solver(QuadrupleMat b)
        {
            var x = new QuadrupleMat();
            EigenSparseLib_QReal_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 11);
            return x;
        }

        public QuadrupleMat BiCGSTAB_Solver(QuadrupleMat b)
        {
            var x = new QuadrupleMat();
            EigenSparseLib_QReal_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 12);
            return x;
        }
    }
}
