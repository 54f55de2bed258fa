/*
 * Gives managed access to a native sparse real matrix through the DLibSparse FReal entry points,
 * matching ComplexSpMat but using DoubleMat for dense data and adding reductions. Construction
 * always goes through the private Init, which runs xcn.Init before the native handle is created
 * and stored in mpPtr; the finalizer releases that handle with Clear. Methods that produce a
 * matrix allocate a new DoubleSpMat or DoubleMat, pass its handle as output and this handle as
 * input, and choose the native operation by an integer code. sum through stableNorm each route
 * PartialMode unchanged to a single Stats call.
 */
using nint = System.IntPtr;
using System;

namespace FixedPrecNet
{
    public class DoubleSpMat {
        /// <summary>
        /// Private, so outside code cannot call it; every constructor starts here, running xcn.Init
        /// before requesting the handle.
        /// </summary>
        private void Init() 
        {
            FixedPrecNet.xcn.Init();
            mpPtr = DLibSparse.Lib_EigenSparse_FReal_Init_Func();
        }
        /// <summary>
        /// The default n = 1 is never used by the public constructor, which always passes both
        /// sizes; code 7 then sizes the handle to m by n.
        /// </summary>
        private void Init(int m/*rows or size for vecs*/, int n=1/*cols -unset for vecs-*/) 
        {
            Init();
            DLibSparse.Lib_EigenSparse_FReal_SetSpecialValue(mpPtr, /*resize*/ 7, m, n);
        }
        /// <summary>
        /// Public handle, IntPtr.Zero until Init assigns it, passed to every native call here and
        /// to Clear by the finalizer.
        /// </summary>
        public nint mpPtr = IntPtr.Zero;
        public DoubleSpMat()
        {
            Init();
        }
        /// <summary>
        /// Both sizes are required, unlike ComplexSpMat where n defaults to 1; new DoubleSpMat(3,
        /// 4) becomes Init followed by code 7 with 3 and 4.
        /// </summary>
        public DoubleSpMat(int m/*rows or size for vecs*/, int n) 
        {
            Init(m, n);
        }
        public DoubleSpMat(DoubleSpMat src)
        {
            Init();
            // Copy mode 0 with all offsets zero; this new handle is the destination and src.mpPtr
            // the source.
            DLibSparse.Lib_EigenSparse_FReal_Put_Block(mpPtr, /*copy*/ 0, 0, 0, 0, 0, src.mpPtr);
        }
        public DoubleSpMat(DoubleMat src)
        {
            Init();
            // Destination first, so the dense src feeds the new sparse handle.
            DLibSparse.EigenSparseLib_FReal_SparseFromDense(mpPtr, src.mpPtr);
        }
        /// <summary>
        /// Native storage is returned only when the garbage collector finalizes this object; no
        /// other member here frees it earlier.
        /// </summary>
        ~DoubleSpMat()
        {
            DLibSparse.Lib_EigenSparse_FReal_Clear(mpPtr);
        }

        public DoubleMat ToDense()
        {
            DoubleMat result = new DoubleMat();
            // Output handle is the new DoubleMat, input is this sparse handle.
            DLibSparse.EigenSparseLib_FReal_DenseFromSparse(result.mpPtr, mpPtr);
            return result;
        }
        public void Print(string Title, int digits = 6)
        {
            // No extra Console.WriteLine follows here, unlike ComplexSpMat.Print.
            ToDense().Print(Title, digits);
        }

        /// <summary>
        /// GetInfo codes 2, 3 and 1 are queried on every read; nothing is kept in managed fields.
        /// </summary>
        public int rows => DLibSparse.Lib_EigenSparse_FReal_GetInfo(/*rows*/2, mpPtr);
        public int cols => DLibSparse.Lib_EigenSparse_FReal_GetInfo(/*cols*/3, mpPtr);
        public int size => DLibSparse.Lib_EigenSparse_FReal_GetInfo(/*size*/1, mpPtr);

        public DoubleSpMat get_block(int i, int j, int p, int q)
        {
            DoubleSpMat result = new DoubleSpMat();
            // Mode 1 block read: i, j, p, q pass through in order to the native call, which writes
            // into the new result.
            DLibSparse.Lib_EigenSparse_FReal_Get_Block(result.mpPtr, 1, i, j, p, q, mpPtr);
            return result;
        }
        public void set_block(int i, int j, int p, int q, DoubleSpMat value)
        {
            DLibSparse.Lib_EigenSparse_FReal_Put_Block(mpPtr, 1, i, j, p, q, value.mpPtr);
        }
        public DoubleSpMat get_row(int i)
        {
            DoubleSpMat result = new DoubleSpMat();
            // Mode 11 for rows and 12 for columns put the index in the p slot with 1 in q; i and j
            // are fixed at 0.
            DLibSparse.Lib_EigenSparse_FReal_Get_Block(result.mpPtr, 11, 0, 0, i, 1, mpPtr);
            return result;
        }
        public void set_row(int i, DoubleSpMat value)
        {
            // Writes value into row i of this matrix using the same slot layout as get_row.
            DLibSparse.Lib_EigenSparse_FReal_Put_Block(mpPtr, 11, 0, 0, i, 1, value.mpPtr);
        }
        public DoubleSpMat get_col(int j)
        {
            DoubleSpMat result = new DoubleSpMat();
            DLibSparse.Lib_EigenSparse_FReal_Get_Block(result.mpPtr, 12, 0, 0, j, 1, mpPtr);
            return result;
        }
        public void set_col(int j, DoubleSpMat value)
        {
            DLibSparse.Lib_EigenSparse_FReal_Put_Block(mpPtr, 12, 0, 0, j, 1, value.mpPtr);
        }
        public DoubleSpMat get_diagonal(int q = 0)
        {
            DoubleSpMat result = new DoubleSpMat();
            // Mode 10 with the diagonal index q last; the default q = 0 is passed like any other
            // value.
            DLibSparse.Lib_EigenSparse_FReal_Get_Block(result.mpPtr, 10, 0, 0, 0, q, mpPtr);
            return result;
        }
        public void set_diagonal(int q, DoubleSpMat value)
        {
            DLibSparse.Lib_EigenSparse_FReal_Put_Block(mpPtr, 10, 0, 0, 0, q, value.mpPtr);
        }
        public DoubleSpMat get_triangularView(int View = 1)
        {
            DoubleSpMat result = new DoubleSpMat();
            // Mode 13 with View in the last slot, default 1, passed through unchanged.
            DLibSparse.Lib_EigenSparse_FReal_Get_Block(result.mpPtr, 13, 0, 0, 0, View, mpPtr);
            return result;
        }
        public void set_triangularView(int View, DoubleSpMat value)
        {
            DLibSparse.Lib_EigenSparse_FReal_Put_Block(mpPtr, 13, 0, 0, 0, View, value.mpPtr);
        }

        public void setZero(int n, int m)
        {
            // Codes 1, 2 and 3 for zero, ones and identity, each taking n and m as the two sizes.
            DLibSparse.Lib_EigenSparse_FReal_SetSpecialValue(mpPtr, 1, n, m);
        }
        public void setOnes(int n, int m)
        {
            DLibSparse.Lib_EigenSparse_FReal_SetSpecialValue(mpPtr, 2, n, m);
        }
        public void setIdentity(int n, int m)
        {
            DLibSparse.Lib_EigenSparse_FReal_SetSpecialValue(mpPtr, 3, n, m);
        }
        public void resize(int n, int m)
        {
            DLibSparse.Lib_EigenSparse_FReal_SetSpecialValue(mpPtr, 7, n, m);
        }
        public void conservative_resize(int n, int m)
        {
            // Code 8 instead of resize's 7, with the same size slots.
            DLibSparse.Lib_EigenSparse_FReal_SetSpecialValue(mpPtr, 8, n, m);
        }
        public void Random(int n, int m)
        {
            // No default for m here, so Random always needs both sizes.
            DLibSparse.Lib_EigenSparse_FReal_SetSpecialValue(mpPtr, 9, n, m);
        }
        public void RandomSymmetric(int n)
        {
            // Square by construction: n fills both size slots.
            DLibSparse.Lib_EigenSparse_FReal_SetSpecialValue(mpPtr, 15, n, n);
        }
        public void FillLinear(int n, int m)
        {
            DLibSparse.Lib_EigenSparse_FReal_SetSpecialValue(mpPtr, 10, n, m);
        }
        public void ResizeLike(DoubleSpMat m1)
        {
            // SetSpecialValue2 code 7 gets no numbers; m1's handle is the only source and this
            // handle the destination.
            DLibSparse.Lib_EigenSparse_FReal_SetSpecialValue2(mpPtr, 7, 0, 0, 0, m1.mpPtr);
        }

        public DoubleSpMat asDiagonal()
        {
            DoubleSpMat result = new DoubleSpMat();
            // Codes 1 to 4 select asDiagonal, adjoint, conjugate and transpose; the output is a
            // new object and this handle is passed only as the source argument.
            DLibSparse.Lib_EigenSparse_FReal_SetSpecialValue2(result.mpPtr, 1, 0, 0, 0, mpPtr);
            return result;
        }
        public DoubleSpMat adjoint()
        {
            DoubleSpMat result = new DoubleSpMat();
            DLibSparse.Lib_EigenSparse_FReal_SetSpecialValue2(result.mpPtr, 2, 0, 0, 0, mpPtr);
            return result;
        }
        public DoubleSpMat conjugate()
        {
            DoubleSpMat result = new DoubleSpMat();
            DLibSparse.Lib_EigenSparse_FReal_SetSpecialValue2(result.mpPtr, 3, 0, 0, 0, mpPtr);
            return result;
        }
        public DoubleSpMat transpose()
        {
            DoubleSpMat result = new DoubleSpMat();
            DLibSparse.Lib_EigenSparse_FReal_SetSpecialValue2(result.mpPtr, 4, 0, 0, 0, mpPtr);
            return result;
        }
        public DoubleSpMat reverse_full()
        {
            DoubleSpMat result = new DoubleSpMat();
            // Reverse is code 5 with mode 1, 2 or 3 in the fifth slot for full, rowwise and
            // colwise.
            DLibSparse.Lib_EigenSparse_FReal_SetSpecialValue2(result.mpPtr, 5, 0, 0, 1, mpPtr);
            return result;
        }
        public DoubleSpMat reverse_rowwise()
        {
            DoubleSpMat result = new DoubleSpMat();
            DLibSparse.Lib_EigenSparse_FReal_SetSpecialValue2(result.mpPtr, 5, 0, 0, 2, mpPtr);
            return result;
        }
        public DoubleSpMat reverse_colwise()
        {
            DoubleSpMat result = new DoubleSpMat();
            DLibSparse.Lib_EigenSparse_FReal_SetSpecialValue2(result.mpPtr, 5, 0, 0, 3, mpPtr);
            return result;
        }
        public DoubleSpMat replicate_full(int Vertical, int Horizontal)
        {
            DoubleSpMat result = new DoubleSpMat();
            // Replicate is code 6; Vertical and Horizontal sit in the third and fourth slots, and
            // the single-direction forms put 0 in the unused one.
            DLibSparse.Lib_EigenSparse_FReal_SetSpecialValue2(result.mpPtr, 6, Vertical, Horizontal, 1, mpPtr);
            return result;
        }
        public DoubleSpMat replicate_rowwise(int Vertical)
        {
            DoubleSpMat result = new DoubleSpMat();
            DLibSparse.Lib_EigenSparse_FReal_SetSpecialValue2(result.mpPtr, 6, Vertical, 0, 2, mpPtr);
            return result;
        }
        public DoubleSpMat replicate_colwise(int Horizontal)
        {
            DoubleSpMat result = new DoubleSpMat();
            DLibSparse.Lib_EigenSparse_FReal_SetSpecialValue2(result.mpPtr, 6, 0, Horizontal, 3, mpPtr);
            return result;
        }

        public static DoubleSpMat operator +(DoubleSpMat M1, DoubleSpMat M2)
        {
            DoubleSpMat result = new DoubleSpMat();
            // Output, code and two operands; add is 1, subtract 2 with m1 as the first operand,
            // multiply 5.
            DLibSparse.Lib_EigenSparse_FReal_BasicArithmetic(result.mpPtr, 1, M1.mpPtr, M2.mpPtr);
            return result;
        }
        public static DoubleSpMat operator -(DoubleSpMat m1, DoubleSpMat m2)
        {
            DoubleSpMat result = new DoubleSpMat();
            DLibSparse.Lib_EigenSparse_FReal_BasicArithmetic(result.mpPtr, 2, m1.mpPtr, m2.mpPtr);
            return result;
        }
        public static DoubleSpMat operator *(DoubleSpMat m1, DoubleSpMat m2)
        {
            DoubleSpMat result = new DoubleSpMat();
            DLibSparse.Lib_EigenSparse_FReal_BasicArithmetic(result.mpPtr, 5, m1.mpPtr, m2.mpPtr);
            return result;
        }
        public DoubleSpMat cwiseProduct(DoubleSpMat x)
        {
            DoubleSpMat result = new DoubleSpMat();
            // Code 3 receives x before this, while cwiseQuotient (code 4) passes this before x.
            DLibSparse.Lib_EigenSparse_FReal_BasicArithmetic(result.mpPtr, 3, x.mpPtr, mpPtr);
            return result;
        }
        public DoubleSpMat dotProduct(DoubleSpMat x)
        {
            DoubleSpMat result = new DoubleSpMat();
            // Code 6 with x before this; the answer comes back inside a DoubleSpMat rather than as
            // a double.
            DLibSparse.Lib_EigenSparse_FReal_BasicArithmetic(result.mpPtr, 6, x.mpPtr, mpPtr);
            return result;
        }
        public DoubleSpMat cwiseQuotient(DoubleSpMat x)
        {
            DoubleSpMat result = new DoubleSpMat();
            DLibSparse.Lib_EigenSparse_FReal_BasicArithmetic(result.mpPtr, 4, mpPtr, x.mpPtr);
            return result;
        }

        public DoubleSpMat sum(int PartialMode)
        {
            DoubleSpMat result = new DoubleSpMat();
            // Stats takes the output, a statistic code, PartialMode and this handle; the codes run
            // 1 sum, 2 prod, 3 mean, 4 minCoeff, 5 maxCoeff, 6 squaredNorm, 7 Norm, 8 stableNorm,
            // and PartialMode goes through unchanged in every case.
            DLibSparse.Lib_EigenSparse_FReal_Stats(result.mpPtr, 1, PartialMode, mpPtr);
            return result;
        }
        public DoubleSpMat prod(int PartialMode)
        {
            DoubleSpMat result = new DoubleSpMat();
            DLibSparse.Lib_EigenSparse_FReal_Stats(result.mpPtr, 2, PartialMode, mpPtr);
            return result;
        }
        public DoubleSpMat mean(int PartialMode)
        {
            DoubleSpMat result = new DoubleSpMat();
            DLibSparse.Lib_EigenSparse_FReal_Stats(result.mpPtr, 3, PartialMode, mpPtr);
            return result;
        }
        public DoubleSpMat minCoeff(int PartialMode)
        {
            DoubleSpMat result = new DoubleSpMat();
            DLibSparse.Lib_EigenSparse_FReal_Stats(result.mpPtr, 4, PartialMode, mpPtr);
            return result;
        }
        public DoubleSpMat maxCoeff(int PartialMode)
        {
            DoubleSpMat result = new DoubleSpMat();
            DLibSparse.Lib_EigenSparse_FReal_Stats(result.mpPtr, 5, PartialMode, mpPtr);
            return result;
        }
        /// <summary>
        /// squaredNorm, Norm and stableNorm differ only in code 6, 7 or 8, and like every reduction
        /// here they return a DoubleSpMat rather than a double.
        /// </summary>
        public DoubleSpMat squaredNorm(int PartialMode)
        {
            DoubleSpMat result = new DoubleSpMat();
            DLibSparse.Lib_EigenSparse_FReal_Stats(result.mpPtr, 6, PartialMode, mpPtr);
            return result;
        }
        public DoubleSpMat Norm(int PartialMode)
        {
            DoubleSpMat result = new DoubleSpMat();
            DLibSparse.Lib_EigenSparse_FReal_Stats(result.mpPtr, 7, PartialMode, mpPtr);
            return result;
        }
        public DoubleSpMat stableNorm(int PartialMode)
        {
            DoubleSpMat result = new DoubleSpMat();
            DLibSparse.Lib_EigenSparse_FReal_Stats(result.mpPtr, 8, PartialMode, mpPtr);
            return result;
        }

        public DoubleMat solve(DoubleMat b)
        {
            DoubleMat result = new DoubleMat();
            // Solve receives the dense output, this matrix, the dense b and the solver code; code
            // 4 is shared with SparseQR_Solver, so solve and SparseQR_Solver reach the same native
            // path.
            DLibSparse.EigenSparseLib_FReal_Solve(result.mpPtr, mpPtr, b.mpPtr, 4);
            return result;
        }
        public DoubleMat SimplicialLLT_Solver(DoubleMat b)
        {
            DoubleMat result = new DoubleMat();
            // Codes 7 and 8 pick the simplicial LLT and LDLT paths, and code 1 picks SparseLU.
            DLibSparse.EigenSparseLib_FReal_Solve(result.mpPtr, mpPtr, b.mpPtr, 7);
            return result;
        }
        public DoubleMat SimplicialLDLT_Solver(DoubleMat b)
        {
            DoubleMat result = new DoubleMat();
            DLibSparse.EigenSparseLib_FReal_Solve(result.mpPtr, mpPtr, b.mpPtr, 8);
            return result;
        }
        public DoubleMat SparseLU_Solver(DoubleMat b)
        {
            DoubleMat result = new DoubleMat();
            DLibSparse.EigenSparseLib_FReal_Solve(result.mpPtr, mpPtr, b.mpPtr, 1);
            return result;
        }
        public DoubleMat SparseQR_Solver(DoubleMat b)
        {
            DoubleMat result = new DoubleMat();
            DLibSparse.EigenSparseLib_FReal_Solve(result.mpPtr, mpPtr, b.mpPtr, 4);
            return result;
        }
        public DoubleMat ConjugateGradient_Solver(DoubleMat b)
        {
            DoubleMat result = new DoubleMat();
            // Codes 10, 11 and 12 select the iterative conjugate gradient, least-squares conjugate
            // gradient and BiCGSTAB paths.
            DLibSparse.EigenSparseLib_FReal_Solve(result.mpPtr, mpPtr, b.mpPtr, 10);
            return result;
        }
        public DoubleMat LeastSquaresConjugateGradient_Solver(DoubleMat b)
        {
            DoubleMat result = new DoubleMat();
            DLibSparse.EigenSparseLib_FReal_Solve(result.mpPtr, mpPtr, b.mpPtr, 11);
            return result;
        }
        public DoubleMat BiCGSTAB_Solver(DoubleMat b)
        {
            DoubleMat result = new DoubleMat();
            DLibSparse.EigenSparseLib_FReal_Solve(result.mpPtr, mpPtr, b.mpPtr, 12);
            return result;
        }
    }
    
}
