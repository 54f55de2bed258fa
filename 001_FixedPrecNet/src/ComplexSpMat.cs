/*
 * Wraps a native sparse complex matrix handle from DLibSparse in a managed class with Eigen-style
 * methods and operators. Every constructor goes through Init, which runs xcn.Init and then stores
 * a new native handle in mpPtr; the finalizer passes that same handle to Clear. Operations that
 * produce a matrix first build a new empty ComplexSpMat (or a dense ComplexMat) and pass its
 * handle as the native output slot, with this object's handle as an input. Each operation is
 * picked by a small integer code given to one of a few shared native entry points.
 */
using nint = System.IntPtr;
using System;

namespace FixedPrecNet
{
    public class ComplexSpMat {
        /// <summary>
        /// Shared first step of every constructor: xcn.Init runs before the DLibSparse init call,
        /// and the returned handle replaces the IntPtr.Zero that mpPtr starts with.
        /// </summary>
        void Init()
        {
            FixedPrecNet.xcn.Init();
            mpPtr = DLibSparse.Lib_EigenSparse_FReal_Cplx_Init_Func();
        }
        /// <summary>
        /// Gets a fresh handle through Init() and then applies SetSpecialValue code 7, the code
        /// resize also uses, with the given sizes; with n left at its default of 1, Init(5) passes
        /// 5 and 1.
        /// </summary>
        public void Init(int m/*rows or size for vecs*/, int n=1/*cols -unset for vecs-*/)
        {
            Init();
            DLibSparse.Lib_EigenSparse_FReal_Cplx_SetSpecialValue(mpPtr, /*resize*/ 7, m, n);
        }
        /// <summary>
        /// Native handle passed to every DLibSparse call in this class; it is IntPtr.Zero until
        /// Init assigns it, and the finalizer hands it to Clear.
        /// </summary>
        internal nint mpPtr = IntPtr.Zero;


        /// <summary>
        /// Leaves the size to the native init call; resize, setZero or a fill method can set it
        /// afterwards.
        /// </summary>
        public ComplexSpMat()
        {
            Init();
        }
        /// <summary>
        /// Ends the same way as default construction followed by resize(m, n), since both finish
        /// with SetSpecialValue code 7.
        /// </summary>
        public ComplexSpMat(int m/*rows or size for vecs*/,int n=1/*cols -unset for vecs-*/)
        {
            Init(m,n);
        }
        public ComplexSpMat(ComplexSpMat src)
        {
            Init();
            // Put_Block mode 0 with all offsets zero; the new handle is the destination and
            // src.mpPtr the last argument, the same slot order set_block uses.
            DLibSparse.Lib_EigenSparse_FReal_Cplx_Put_Block(mpPtr, /*copy*/ 0, 0, 0, 0, 0, src.mpPtr);
        }
        public ComplexSpMat(ComplexMat src)
        {
            Init();
            // Destination comes first: the new sparse handle receives the contents of the dense
            // src.
            DLibSparse.EigenSparseLib_FReal_Cplx_SparseFromDense(mpPtr, src.mpPtr);
        }
        /// <summary>
        /// Runs on the garbage collector's finalizer thread; there is no Dispose, so the native
        /// storage is released only when this object is finalized.
        /// </summary>
        ~ComplexSpMat()
        {
            DLibSparse.Lib_EigenSparse_FReal_Cplx_Clear(mpPtr);
        }

        public ComplexMat ToDense()
        {
            ComplexMat result = new ComplexMat();
            // The new dense ComplexMat is the output and this sparse handle the input, the reverse
            // of the roles in the SparseFromDense constructor.
            DLibSparse.EigenSparseLib_FReal_Cplx_DenseFromSparse(result.mpPtr, mpPtr);
            return result;
        }
        public void Print(string Title, int digits = 6)
        {
            // Printing builds a full dense copy first, so it allocates every entry of a rows by
            // cols matrix even when few are nonzero; digits is passed straight to
            // ComplexMat.Print.
            ToDense().Print(Title, digits);
            // Adds an empty line after the dense output so consecutive prints are separated.
            Console.WriteLine();
        }

        /// <summary>
        /// Each property read is a fresh native GetInfo call (code 2 rows, 3 cols, 1 size), so
        /// nothing is cached and values follow the latest resize.
        /// </summary>
        public int rows => DLibSparse.Lib_EigenSparse_FReal_Cplx_GetInfo(/*rows*/2, mpPtr);
        public int cols => DLibSparse.Lib_EigenSparse_FReal_Cplx_GetInfo(/*cols*/3, mpPtr);
        public int size => DLibSparse.Lib_EigenSparse_FReal_Cplx_GetInfo(/*size*/1, mpPtr);

        public ComplexSpMat get_block(int i, int j, int p, int q)
        {
            ComplexSpMat result = new ComplexSpMat();
            // Get_Block mode 1 with i, j, p, q in the same slots set_block uses; the new result
            // handle is the output and this matrix the source.
            DLibSparse.Lib_EigenSparse_FReal_Cplx_Get_Block(result.mpPtr, 1, i, j, p, q, mpPtr);
            return result;
        }
        public void set_block(int i, int j, int p, int q, ComplexSpMat value)
        {
            // Same mode 1 and slot order as get_block, but this handle is the destination and
            // value the source.
            DLibSparse.Lib_EigenSparse_FReal_Cplx_Put_Block(mpPtr, 1, i, j, p, q, value.mpPtr);
        }
        public ComplexSpMat get_row(int i)
        {
            ComplexSpMat result = new ComplexSpMat();
            // Rows use mode 11 with the row index in the p slot and 1 in q, while i and j stay 0;
            // get_col follows the same layout with mode 12.
            DLibSparse.Lib_EigenSparse_FReal_Cplx_Get_Block(result.mpPtr, 11, 0, 0, i, 1, mpPtr);
            return result;
        }
        public void set_row(int i, ComplexSpMat value)
        {
            // Same mode 11 and slot layout as get_row, with this handle as the destination.
            DLibSparse.Lib_EigenSparse_FReal_Cplx_Put_Block(mpPtr, 11, 0, 0, i, 1, value.mpPtr);
        }
        public ComplexSpMat get_col(int j)
        {
            ComplexSpMat result = new ComplexSpMat();
            DLibSparse.Lib_EigenSparse_FReal_Cplx_Get_Block(result.mpPtr, 12, 0, 0, j, 1, mpPtr);
            return result;
        }
        public void set_col(int j, ComplexSpMat value)
        {
            DLibSparse.Lib_EigenSparse_FReal_Cplx_Put_Block(mpPtr, 12, 0, 0, j, 1, value.mpPtr);
        }
        public ComplexSpMat get_diagonal(int q = 0)
        {
            ComplexSpMat result = new ComplexSpMat();
            // Diagonal selection uses mode 10 with q in the last slot; q defaults to 0 and goes
            // through unchanged.
            DLibSparse.Lib_EigenSparse_FReal_Cplx_Get_Block(result.mpPtr, 10, 0, 0, 0, q, mpPtr);
            return result;
        }
        public void set_diagonal(int q, ComplexSpMat value)
        {
            DLibSparse.Lib_EigenSparse_FReal_Cplx_Put_Block(mpPtr, 10, 0, 0, 0, q, value.mpPtr);
        }
        public ComplexSpMat get_triangularView(int View = 1)
        {
            ComplexSpMat result = new ComplexSpMat();
            // Mode 13 carries View in the last slot, defaulting to 1, passed through unchanged.
            DLibSparse.Lib_EigenSparse_FReal_Cplx_Get_Block(result.mpPtr, 13, 0, 0, 0, View, mpPtr);
            return result;
        }
        public void set_triangularView(int View, ComplexSpMat value)
        {
            DLibSparse.Lib_EigenSparse_FReal_Cplx_Put_Block(mpPtr, 13, 0, 0, 0, View, value.mpPtr);
        }

        public void setZero(int n, int m)
        {
            // setZero, setOnes and setIdentity differ only in the SetSpecialValue code (1, 2, 3)
            // and pass n and m as the two sizes.
            DLibSparse.Lib_EigenSparse_FReal_Cplx_SetSpecialValue(mpPtr, 1, n, m);
        }
        public void setOnes(int n, int m)
        {
            DLibSparse.Lib_EigenSparse_FReal_Cplx_SetSpecialValue(mpPtr, 2, n, m);
        }
        public void setIdentity(int n, int m)
        {
            DLibSparse.Lib_EigenSparse_FReal_Cplx_SetSpecialValue(mpPtr, 3, n, m);
        }
        public void resize(int rows, int cols)
        {
            DLibSparse.Lib_EigenSparse_FReal_Cplx_SetSpecialValue(mpPtr, 7, rows, cols);
        }
        public void conservative_resize(int rows, int cols)
        {
            // Code 8 rather than resize's code 7; both take the new rows and cols in the same
            // slots.
            DLibSparse.Lib_EigenSparse_FReal_Cplx_SetSpecialValue(mpPtr, 8, rows, cols);
        }
        public void Random(int n, int m = 1)
        {
            // With m left at its default, Random(4) sends code 9 with sizes 4 and 1.
            DLibSparse.Lib_EigenSparse_FReal_Cplx_SetSpecialValue(mpPtr, 9, n, m);
        }
        public void RandomSymmetric(int n)
        {
            // n fills both size slots, so the native call always receives a square shape;
            // RandomHermitian does the same with code 16.
            DLibSparse.Lib_EigenSparse_FReal_Cplx_SetSpecialValue(mpPtr, 15, n, n);
        }
        public void RandomHermitian(int n)
        {
            DLibSparse.Lib_EigenSparse_FReal_Cplx_SetSpecialValue(mpPtr, 16, n, n);
        }
        public void FillLinear(int n, int m)
        {
            DLibSparse.Lib_EigenSparse_FReal_Cplx_SetSpecialValue(mpPtr, 10, n, m);
        }
        public void ResizeLike(ComplexSpMat m1)
        {
            // SetSpecialValue2 code 7 with the numeric slots zeroed: no sizes are given, m1's
            // handle is the source and this one the destination.
            DLibSparse.Lib_EigenSparse_FReal_Cplx_SetSpecialValue2(mpPtr, 7, 0, 0, 0, m1.mpPtr);
        }

        public ComplexSpMat asDiagonal()
        {
            ComplexSpMat result = new ComplexSpMat();
            // Unary transforms share one pattern: codes 1 to 4 select asDiagonal, adjoint,
            // conjugate or transpose, the new result handle is written and this handle is passed
            // as the source.
            DLibSparse.Lib_EigenSparse_FReal_Cplx_SetSpecialValue2(result.mpPtr, 1, 0, 0, 0, mpPtr);
            return result;
        }
        public ComplexSpMat adjoint()
        {
            ComplexSpMat result = new ComplexSpMat();
            DLibSparse.Lib_EigenSparse_FReal_Cplx_SetSpecialValue2(result.mpPtr, 2, 0, 0, 0, mpPtr);
            return result;
        }
        public ComplexSpMat conjugate()
        {
            ComplexSpMat result = new ComplexSpMat();
            DLibSparse.Lib_EigenSparse_FReal_Cplx_SetSpecialValue2(result.mpPtr, 3, 0, 0, 0, mpPtr);
            return result;
        }
        public ComplexSpMat transpose()
        {
            ComplexSpMat result = new ComplexSpMat();
            DLibSparse.Lib_EigenSparse_FReal_Cplx_SetSpecialValue2(result.mpPtr, 4, 0, 0, 0, mpPtr);
            return result;
        }
        public ComplexSpMat reverse_full()
        {
            ComplexSpMat result = new ComplexSpMat();
            // Code 5 is reverse; the fifth argument picks full (1), rowwise (2) or colwise (3).
            DLibSparse.Lib_EigenSparse_FReal_Cplx_SetSpecialValue2(result.mpPtr, 5, 0, 0, 1, mpPtr);
            return result;
        }
        public ComplexSpMat reverse_rowwise()
        {
            ComplexSpMat result = new ComplexSpMat();
            DLibSparse.Lib_EigenSparse_FReal_Cplx_SetSpecialValue2(result.mpPtr, 5, 0, 0, 2, mpPtr);
            return result;
        }
        public ComplexSpMat reverse_colwise()
        {
            ComplexSpMat result = new ComplexSpMat();
            DLibSparse.Lib_EigenSparse_FReal_Cplx_SetSpecialValue2(result.mpPtr, 5, 0, 0, 3, mpPtr);
            return result;
        }
        public ComplexSpMat replicate_full(int Vertical, int Horizontal)
        {
            ComplexSpMat result = new ComplexSpMat();
            // Code 6 is replicate with Vertical and Horizontal in the third and fourth slots and
            // mode 1, 2 or 3 in the fifth; the rowwise and colwise forms pass 0 for the count they
            // do not use.
            DLibSparse.Lib_EigenSparse_FReal_Cplx_SetSpecialValue2(result.mpPtr, 6, Vertical, Horizontal, 1, mpPtr);
            return result;
        }
        public ComplexSpMat replicate_rowwise(int Vertical)
        {
            ComplexSpMat result = new ComplexSpMat();
            DLibSparse.Lib_EigenSparse_FReal_Cplx_SetSpecialValue2(result.mpPtr, 6, Vertical, 0, 2, mpPtr);
            return result;
        }
        public ComplexSpMat replicate_colwise(int Horizontal)
        {
            ComplexSpMat result = new ComplexSpMat();
            DLibSparse.Lib_EigenSparse_FReal_Cplx_SetSpecialValue2(result.mpPtr, 6, 0, Horizontal, 3, mpPtr);
            return result;
        }

        public static ComplexSpMat operator +(ComplexSpMat M1, ComplexSpMat M2)
        {
            ComplexSpMat result = new ComplexSpMat();
            // BasicArithmetic takes the output handle, an operation code (1 add, 2 subtract, 5
            // multiply) and the two operands in order; for subtraction m1 goes first, so a - b and
            // b - a reach the native side with swapped slots.
            DLibSparse.Lib_EigenSparse_FReal_Cplx_BasicArithmetic(result.mpPtr, 1, M1.mpPtr, M2.mpPtr);
            return result;
        }
        public static ComplexSpMat operator -(ComplexSpMat m1, ComplexSpMat m2)
        {
            ComplexSpMat result = new ComplexSpMat();
            DLibSparse.Lib_EigenSparse_FReal_Cplx_BasicArithmetic(result.mpPtr, 2, m1.mpPtr, m2.mpPtr);
            return result;
        }
        public static ComplexSpMat operator *(ComplexSpMat m1, ComplexSpMat m2)
        {
            ComplexSpMat result = new ComplexSpMat();
            DLibSparse.Lib_EigenSparse_FReal_Cplx_BasicArithmetic(result.mpPtr, 5, m1.mpPtr, m2.mpPtr);
            return result;
        }
        public ComplexSpMat cwiseProduct(ComplexSpMat x)
        {
            ComplexSpMat result = new ComplexSpMat();
            // Code 3 with x first and this second; cwiseQuotient instead puts this first, so there
            // this supplies the first operand.
            DLibSparse.Lib_EigenSparse_FReal_Cplx_BasicArithmetic(result.mpPtr, 3, x.mpPtr, mpPtr);
            return result;
        }
        public ComplexSpMat dotProduct(ComplexSpMat x)
        {
            ComplexSpMat result = new ComplexSpMat();
            // Code 6; the answer comes back as a ComplexSpMat, not a scalar, so callers read it
            // out of the returned matrix.
            DLibSparse.Lib_EigenSparse_FReal_Cplx_BasicArithmetic(result.mpPtr, 6, x.mpPtr, mpPtr);
            return result;
        }
        public ComplexSpMat cwiseQuotient(ComplexSpMat x)
        {
            ComplexSpMat result = new ComplexSpMat();
            DLibSparse.Lib_EigenSparse_FReal_Cplx_BasicArithmetic(result.mpPtr, 4, mpPtr, x.mpPtr);
            return result;
        }

        public ComplexMat solve(ComplexMat b)
        {
            ComplexMat result = new ComplexMat();
            // Solve takes the dense output, this sparse matrix, the dense b and a solver code;
            // code 4 is the same code SparseQR_Solver passes, so the two methods reach the same
            // native path.
            DLibSparse.EigenSparseLib_FReal_Cplx_Solve(result.mpPtr, mpPtr, b.mpPtr, 4);
            return result;
        }
        public ComplexMat SimplicialLLT_Solver(ComplexMat b)
        {
            ComplexMat result = new ComplexMat();
            // Codes 7 and 8 select the simplicial LLT and LDLT paths; code 1 selects SparseLU.
            DLibSparse.EigenSparseLib_FReal_Cplx_Solve(result.mpPtr, mpPtr, b.mpPtr, 7);
            return result;
        }
        public ComplexMat SimplicialLDLT_Solver(ComplexMat b)
        {
            ComplexMat result = new ComplexMat();
            DLibSparse.EigenSparseLib_FReal_Cplx_Solve(result.mpPtr, mpPtr, b.mpPtr, 8);
            return result;
        }
        public ComplexMat SparseLU_Solver(ComplexMat b)
        {
            ComplexMat result = new ComplexMat();
            DLibSparse.EigenSparseLib_FReal_Cplx_Solve(result.mpPtr, mpPtr, b.mpPtr, 1);
            return result;
        }
        public ComplexMat SparseQR_Solver(ComplexMat b)
        {
            ComplexMat result = new ComplexMat();
            DLibSparse.EigenSparseLib_FReal_Cplx_Solve(result.mpPtr, mpPtr, b.mpPtr, 4);
            return result;
        }
        public ComplexMat ConjugateGradient_Solver(ComplexMat b)
        {
            ComplexMat result = new ComplexMat();
            // Iterative solver codes are 10, 11 and 12 for conjugate gradient, least-squares
            // conjugate gradient and BiCGSTAB; each returns a new dense ComplexMat.
            DLibSparse.EigenSparseLib_FReal_Cplx_Solve(result.mpPtr, mpPtr, b.mpPtr, 10);
            return result;
        }
        public ComplexMat LeastSquaresConjugateGradient_Solver(ComplexMat b)
        {
            ComplexMat result = new ComplexMat();
            DLibSparse.EigenSparseLib_FReal_Cplx_Solve(result.mpPtr, mpPtr, b.mpPtr, 11);
            return result;
        }
        public ComplexMat BiCGSTAB_Solver(ComplexMat b)
        {
            ComplexMat result = new ComplexMat();
            DLibSparse.EigenSparseLib_FReal_Cplx_Solve(result.mpPtr, mpPtr, b.mpPtr, 12);
            return result;
        }
    }

}
