/*
 * Wraps a sparse complex matrix held by a native library behind an IntPtr handle, forwarding every
 * operation to SLibSparse entry points that pick the action by an integer code. Each instance gets
 * its handle from the private Init, which must run before any other call, and hands it to Clear in
 * the finalizer. Methods that build a new matrix first create an empty SingleSpMatC and then let
 * the native call fill that result's handle from this object's handle. Conversion to and from
 * SingleMatC goes through dense/sparse transfer calls, and the solvers return dense SingleMatC
 * results.
 */
using System;
namespace FixedPrecNet
{
    using mp_prec_t = Int64;
    //MultiPrecision ビット幅
    public partial class SingleSpMatC
    {
        /// <summary>
        /// Runs xcn.Init and then obtains the native handle; every constructor calls this first,
        /// because the remaining methods pass mpPtr straight to native code.
        /// </summary>
        private void Init()
        {
            xcn.Init();
            mpPtr = SLibSparse.Lib_EigenSparse_SReal_Cplx_Init_Func();
        }
        /// <summary>
        /// Reuses the handle already set by the private Init, so it only works after that has run;
        /// it uses the same action code 7 as resize.
        /// </summary>
        public void Init(int m, int n = 1)
        {
            xcn.Init();
            SLibSparse.Lib_EigenSparse_SReal_Cplx_SetSpecialValue(mpPtr, 7, m, n);
        }
    }
    public partial class SingleSpMatC
    {
        /// <summary>
        /// Stays IntPtr.Zero until Init assigns it; other SingleSpMatC instances read it directly
        /// when they are passed as operands.
        /// </summary>
        internal IntPtr mpPtr = IntPtr.Zero;
        public SingleSpMatC()
        {
            Init();
        }
        /// <summary>
        /// Calls the private Init before Init(m, n) because the sizing call needs a valid handle;
        /// the default n = 1 gives an m×1 matrix.
        /// </summary>
        public SingleSpMatC(int m, int n = 1)
        {
            Init();
            Init(m, n);
        }
        public SingleSpMatC(SingleSpMatC src)
        {
            Init();
            // Hands src's handle to the block-put call with mode 0 and all-zero offsets and sizes,
            // the same entry point set_block uses with mode 1.
            SLibSparse.Lib_EigenSparse_SReal_Cplx_Put_Block(mpPtr, 0, 0, 0, 0, 0, src.mpPtr);
        }
        /// <summary>
        /// Builds the sparse contents from the dense matrix's handle; src must have been
        /// constructed so that its mpPtr is valid.
        /// </summary>
        public SingleSpMatC(SingleMatC src)
        {
            Init();
            SLibSparse.EigenSparseLib_SReal_Cplx_SparseFromDense(mpPtr, src.mpPtr);
        }
        /// <summary>
        /// There is no Dispose, so the native matrix is passed to Clear only when the garbage
        /// collector finalizes this object.
        /// </summary>
        ~SingleSpMatC()
        {
            SLibSparse.Lib_EigenSparse_SReal_Cplx_Clear(mpPtr);
        }
        /// <summary>
        /// Allocates an empty SingleMatC and lets the native call fill it; the new dense matrix is
        /// independent of this sparse object.
        /// </summary>
        public SingleMatC ToDense()
        {
            SingleMatC result = new SingleMatC();
            SLibSparse.EigenSparseLib_SReal_Cplx_DenseFromSparse(result.mpPtr, mpPtr);
            return result;
        }
        /// <summary>
        /// Converts to dense on every call, so printing a large sparse matrix costs a full dense
        /// allocation.
        /// </summary>
        public void Print(string Title, int digits = 6)
        {
            ToDense().Print(Title, digits);
            Console.WriteLine();
        }
    }
    //SParse Matrix オペレータ
    public partial class SingleSpMatC
    {
        /// <summary>
        /// rows, cols and size each call GetInfo with selectors 2, 3 and 1; nothing is cached, so
        /// each read crosses into native code.
        /// </summary>
        public int rows
        {
            get
            {
                return SLibSparse.Lib_EigenSparse_SReal_Cplx_GetInfo(2, mpPtr);
            }
        }
        public int cols
        {
            get
            {
                return SLibSparse.Lib_EigenSparse_SReal_Cplx_GetInfo(3, mpPtr);
            }
        }
        public int size
        {
            get
            {
                return SLibSparse.Lib_EigenSparse_SReal_Cplx_GetInfo(1, mpPtr);
            }
        }
        /// <summary>
        /// Mode 1 passes the start position (i, j) and the block extent (p, q) unchanged; set_block
        /// uses the same mode and argument order with value as the source.
        /// </summary>
        public SingleSpMatC get_block(int i, int j, int p, int q)
        {
            SingleSpMatC result = new SingleSpMatC();
            SLibSparse.Lib_EigenSparse_SReal_Cplx_Get_Block(result.mpPtr, 1, i, j, p, q, mpPtr);
            return result;
        }
        public void set_block(int i, int j, int p, int q, SingleSpMatC value)
        {
            SLibSparse.Lib_EigenSparse_SReal_Cplx_Put_Block(mpPtr, 1, i, j, p, q, value.mpPtr);
            return;
        }

        /// <summary>
        /// Row, column, diagonal and triangular-view access use modes 11, 12, 10 and 13 and leave
        /// the first two position arguments at zero, carrying their own argument in the later
        /// slots.
        /// </summary>
        public SingleSpMatC get_row(int i)
        {
            SingleSpMatC result = new SingleSpMatC();
            SLibSparse.Lib_EigenSparse_SReal_Cplx_Get_Block(result.mpPtr, 11, 0, 0, i, 1, mpPtr);
            return result;
        }
        /// <summary>
        /// value is the source passed to the native put call; this object is the target that
        /// changes.
        /// </summary>
        public void set_row(int i, SingleSpMatC value)
        {
            SLibSparse.Lib_EigenSparse_SReal_Cplx_Put_Block(mpPtr, 11, 0, 0, i, 1, value.mpPtr);
            return;
        }

        public SingleSpMatC get_col(int j)
        {
            SingleSpMatC result = new SingleSpMatC();
            SLibSparse.Lib_EigenSparse_SReal_Cplx_Get_Block(result.mpPtr, 12, 0, 0, j, 1, mpPtr);
            return result;
        }
        public void set_col(int j, SingleSpMatC value)
        {
            SLibSparse.Lib_EigenSparse_SReal_Cplx_Put_Block(mpPtr, 12, 0, 0, j, 1, value.mpPtr);
            return;
        }

        /// <summary>
        /// The default q = 0 is passed unchanged in the last size slot.
        /// </summary>
        public SingleSpMatC get_diagonal(int q = 0)
        {
            SingleSpMatC result = new SingleSpMatC();
            SLibSparse.Lib_EigenSparse_SReal_Cplx_Get_Block(result.mpPtr, 10, 0, 0, 0, q, mpPtr);
            return result;
        }
        public void set_diagonal(int q, SingleSpMatC value)
        {
            SLibSparse.Lib_EigenSparse_SReal_Cplx_Put_Block(mpPtr, 10, 0, 0, 0, q, value.mpPtr);
            return;
        }
        /// <summary>
        /// View defaults to 1 and is passed in the last slot, as with q for the diagonal.
        /// </summary>
        public SingleSpMatC get_triangularView(int View = 1)
        {
            SingleSpMatC result = new SingleSpMatC();
            SLibSparse.Lib_EigenSparse_SReal_Cplx_Get_Block(result.mpPtr, 13, 0, 0, 0, View, mpPtr);
            return result;
        }
        public void set_triangularView(int View, SingleSpMatC value)
        {
            SLibSparse.Lib_EigenSparse_SReal_Cplx_Put_Block(mpPtr, 13, 0, 0, 0, View, value.mpPtr);
            return;
        }
        /// <summary>
        /// setZero, setOnes, setIdentity, Random and FillLinear differ only in the action code
        /// passed to SetSpecialValue together with the requested dimensions.
        /// </summary>
        public void setZero(int n, int m)
        {
            SLibSparse.Lib_EigenSparse_SReal_Cplx_SetSpecialValue(mpPtr, 1, n, m);
        }
        public void setOnes(int n, int m)
        {
            SLibSparse.Lib_EigenSparse_SReal_Cplx_SetSpecialValue(mpPtr, 2, n, m);
        }
        public void setIdentity(int n, int m)
        {
            SLibSparse.Lib_EigenSparse_SReal_Cplx_SetSpecialValue(mpPtr, 3, n, m);
        }

        /// <summary>
        /// Uses code 7, the same code as Init(m, n), whereas conservative_resize uses code 8.
        /// </summary>
        public void resize(int rows, int cols)
        {
            SLibSparse.Lib_EigenSparse_SReal_Cplx_SetSpecialValue(mpPtr, 7, rows, cols);
        }
        public void conservative_resize(int rows, int cols)
        {
            SLibSparse.Lib_EigenSparse_SReal_Cplx_SetSpecialValue(mpPtr, 8, rows, cols);
        }
        public void Random(int n, int m = 1)
        {
            SLibSparse.Lib_EigenSparse_SReal_Cplx_SetSpecialValue(mpPtr, 9, n, m);
        }
        /// <summary>
        /// RandomSymmetric and RandomHermitian pass n for both dimensions, so the result is always
        /// square.
        /// </summary>
        public void RandomSymmetric(int n)
        {
            SLibSparse.Lib_EigenSparse_SReal_Cplx_SetSpecialValue(mpPtr, 15, n, n);
        }
        public void RandomHermitian(int n)
        {
            SLibSparse.Lib_EigenSparse_SReal_Cplx_SetSpecialValue(mpPtr, 16, n, n);
        }
        public void FillLinear(int n, int m)
        {
            SLibSparse.Lib_EigenSparse_SReal_Cplx_SetSpecialValue(mpPtr, 10, n, m);
        }
        /// <summary>
        /// Takes its dimensions from m1's handle and not from explicit sizes, so the size arguments
        /// are zero.
        /// </summary>
        public void ResizeLike(SingleSpMatC m1)
        {
            SLibSparse.Lib_EigenSparse_SReal_Cplx_SetSpecialValue2(mpPtr, 7, 0, 0, 0, m1.mpPtr);
        }
        /// <summary>
        /// asDiagonal, adjoint, conjugate and transpose send this matrix as the source of
        /// SetSpecialValue2 with codes 1 to 4 and return a new object.
        /// </summary>
        public SingleSpMatC asDiagonal()
        {
            SingleSpMatC result = new SingleSpMatC();
            SLibSparse.Lib_EigenSparse_SReal_Cplx_SetSpecialValue2(result.mpPtr, 1, 0, 0, 0, this.mpPtr);
            return result;
        }
        public SingleSpMatC adjoint()
        {
            SingleSpMatC result = new SingleSpMatC();
            SLibSparse.Lib_EigenSparse_SReal_Cplx_SetSpecialValue2(result.mpPtr, 2, 0, 0, 0, this.mpPtr);
            return result;
        }
        public SingleSpMatC conjugate()
        {
            SingleSpMatC result = new SingleSpMatC();
            SLibSparse.Lib_EigenSparse_SReal_Cplx_SetSpecialValue2(result.mpPtr, 3, 0, 0, 0, this.mpPtr);
            return result;
        }
        public SingleSpMatC transpose()
        {
            SingleSpMatC result = new SingleSpMatC();
            SLibSparse.Lib_EigenSparse_SReal_Cplx_SetSpecialValue2(result.mpPtr, 4, 0, 0, 0, this.mpPtr);
            return result;
        }
        /// <summary>
        /// The three reverse methods share code 5 and differ only in the fourth argument: 1 for
        /// full, 2 rowwise, 3 colwise.
        /// </summary>
        public SingleSpMatC reverse_full()
        {
            SingleSpMatC result = new SingleSpMatC();
            SLibSparse.Lib_EigenSparse_SReal_Cplx_SetSpecialValue2(result.mpPtr, 5, 0, 0, 1, this.mpPtr);
            return result;
        }
        public SingleSpMatC reverse_rowwise()
        {
            SingleSpMatC result = new SingleSpMatC();
            SLibSparse.Lib_EigenSparse_SReal_Cplx_SetSpecialValue2(result.mpPtr, 5, 0, 0, 2, this.mpPtr);
            return result;
        }
        public SingleSpMatC reverse_colwise()
        {
            SingleSpMatC result = new SingleSpMatC();
            SLibSparse.Lib_EigenSparse_SReal_Cplx_SetSpecialValue2(result.mpPtr, 5, 0, 0, 3, this.mpPtr);
            return result;
        }
        /// <summary>
        /// Replicate shares code 6; rowwise sends Horizontal as 0 and colwise sends Vertical as 0,
        /// with the same 1/2/3 selector as reverse.
        /// </summary>
        public SingleSpMatC replicate_full(int Vertical, int Horizontal)
        {
            SingleSpMatC result = new SingleSpMatC();
            SLibSparse.Lib_EigenSparse_SReal_Cplx_SetSpecialValue2(result.mpPtr, 6, Vertical, Horizontal, 1, this.mpPtr);
            return result;
        }
        public SingleSpMatC replicate_rowwise(int Vertical)
        {
            SingleSpMatC result = new SingleSpMatC();
            SLibSparse.Lib_EigenSparse_SReal_Cplx_SetSpecialValue2(result.mpPtr, 6, Vertical, 0, 2, this.mpPtr);
            return result;
        }
        public SingleSpMatC replicate_colwise(int Horizontal)
        {
            SingleSpMatC result = new SingleSpMatC();
            SLibSparse.Lib_EigenSparse_SReal_Cplx_SetSpecialValue2(result.mpPtr, 6, 0, Horizontal, 3, this.mpPtr);
            return result;
        }
        /// <summary>
        /// Each operator returns a new matrix filled by BasicArithmetic; the operands' handles are
        /// only passed in as inputs.
        /// </summary>
        public static SingleSpMatC operator +(SingleSpMatC M1, SingleSpMatC M2)
        {
            SingleSpMatC result = new SingleSpMatC();
            SLibSparse.Lib_EigenSparse_SReal_Cplx_BasicArithmetic(result.mpPtr, 1, M1.mpPtr, M2.mpPtr);
            return result;
        }
        public static SingleSpMatC operator -(SingleSpMatC m1,SingleSpMatC m2)
        {
            SingleSpMatC result = new SingleSpMatC();
            SLibSparse.Lib_EigenSparse_SReal_Cplx_BasicArithmetic(result.mpPtr, 2, m1.mpPtr, m2.mpPtr);
            return result;
        }
        /// <summary>
        /// Code 5 is the matrix product, so operand order follows M1 * M2.
        /// </summary>
        public static SingleSpMatC operator *(SingleSpMatC m1, SingleSpMatC m2)
        {
            SingleSpMatC result = new SingleSpMatC();
            SLibSparse.Lib_EigenSparse_SReal_Cplx_BasicArithmetic(result.mpPtr, 5, m1.mpPtr, m2.mpPtr);
            return result;
        }
        /// <summary>
        /// Passes x first and this second, the reverse of cwiseQuotient's order.
        /// </summary>
        public SingleSpMatC cwiseProduct(SingleSpMatC x)
        {
            SingleSpMatC result = new SingleSpMatC();
            SLibSparse.Lib_EigenSparse_SReal_Cplx_BasicArithmetic(result.mpPtr, 3, x.mpPtr, this.mpPtr);
            return result;
        }
        public SingleSpMatC dotProduct(SingleSpMatC x)
        {
            SingleSpMatC result = new SingleSpMatC();
            SLibSparse.Lib_EigenSparse_SReal_Cplx_BasicArithmetic(result.mpPtr, 6, x.mpPtr, this.mpPtr);
            return result;
        }
        /// <summary>
        /// Order matters here: this is passed as the first operand and x as the second, so
        /// a.cwiseQuotient(b) divides a by b.
        /// </summary>
        public SingleSpMatC cwiseQuotient(SingleSpMatC x)
        {
            SingleSpMatC result = new SingleSpMatC();
            SLibSparse.Lib_EigenSparse_SReal_Cplx_BasicArithmetic(result.mpPtr, 4, this.mpPtr, x.mpPtr);
            return result;
        }
        /// <summary>
        /// Uses solver code 4, the same code SparseQR_Solver passes, so the two methods make the
        /// identical native call.
        /// </summary>
        public SingleMatC solve(SingleMatC b)
        {
            SingleMatC x = new SingleMatC();
            SLibSparse.EigenSparseLib_SReal_Cplx_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 4);
            return x;
        }
        /// <summary>
        /// Each solver variant differs only in the code in the last argument; b stays dense, and
        /// the solution comes back as a new SingleMatC.
        /// </summary>
        public SingleMatC SimplicialLLT_Solver(SingleMatC b)
        {
            SingleMatC x = new SingleMatC();
            SLibSparse.EigenSparseLib_SReal_Cplx_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 7);
            return x;
        }
        public SingleMatC SimplicialLDLT_Solver(SingleMatC b)
        {
            SingleMatC x = new SingleMatC();
            SLibSparse.EigenSparseLib_SReal_Cplx_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 8);
            return x;
        }
        public SingleMatC SparseLU_Solver(SingleMatC b)
        {
            SingleMatC x = new SingleMatC();
            SLibSparse.EigenSparseLib_SReal_Cplx_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 1);
            return x;
        }
        public SingleMatC SparseQR_Solver(SingleMatC b)
        {
            SingleMatC x = new SingleMatC();
            SLibSparse.EigenSparseLib_SReal_Cplx_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 4);
            return x;
        }
        /// <summary>
        /// ConjugateGradient, LeastSquaresConjugateGradient and BiCGSTAB use codes 10, 11 and 12.
        /// </summary>
        public SingleMatC ConjugateGradient_Solver(SingleMatC b)
        {
            SingleMatC x = new SingleMatC();
            SLibSparse.EigenSparseLib_SReal_Cplx_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 10);
            return x;
        }
        public SingleMatC LeastSquaresConjugateGradient_Solver(SingleMatC b)
        {
            SingleMatC x = new SingleMatC();
            SLibSparse.EigenSparseLib_SReal_Cplx_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 11);
            return x;
        }
        public SingleMatC BiCGSTAB_Solver(SingleMatC b)
        {
            SingleMatC x = new SingleMatC();
            SLibSparse.EigenSparseLib_SReal_Cplx_Solve(x.mpPtr, this.mpPtr, b.mpPtr, 12);
            return x;
        }

    }
}
