// Dense Eigen matrices over the native FixedPrecGCC64K8.dll (Lib_Eigen_<P>_* exports).
using System;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    /// <summary>
    /// Wraps a native dense matrix of Extended values behind the handle mpPtr. The constructor
    /// allocates the native matrix, the finalizer frees it, and members reach the native library
    /// through elib, passing that handle. Methods that produce a matrix first create a new
    /// ExtendedMat and let the native call write into its handle, with the receiver passed as the
    /// source. Integer codes choose the operation inside each shared export, and the private
    /// helpers SV2, BA, GB and ST fix that code for each public method. ExtendedMatC is the complex
    /// counterpart and converts to and from the real type.
    /// </summary>
    public class ExtendedMat
    {
        /// <summary>
        /// Native handle. It stays zero until the constructor stores the result of Init_Func, and
        /// other classes read it directly; the solvers, for example, pass matX.mpPtr into native
        /// calls.
        /// </summary>
        public IntPtr mpPtr = IntPtr.Zero;
        /// <summary>
        /// xcn.Init runs before the handle is allocated. The pair (1, 24) passed here is repeated
        /// in Clear, GetInfo, ToStr and the other calls that take it, so a change to it has to be
        /// made in all of them.
        /// </summary>
        public ExtendedMat() { xcn.Init(); mpPtr = elib.Lib_Eigen_XReal_Init_Func(1, 24); }
        /// <summary>
        /// The native matrix is released only when the garbage collector finalizes this wrapper.
        /// There is no Dispose, so native memory lives as long as the managed object.
        /// </summary>
        ~ExtendedMat() { elib.Lib_Eigen_XReal_Clear(1, 24, mpPtr); }
        /// <summary>
        /// size, rows and cols each make a fresh native call with info code 1, 2 or 3. Nothing is
        /// cached, so the values follow a resize at once.
        /// </summary>
        public int size => elib.Lib_Eigen_XReal_GetInfo(1, 24, 1, mpPtr);
        public int rows => elib.Lib_Eigen_XReal_GetInfo(1, 24, 2, mpPtr);
        public int cols => elib.Lib_Eigen_XReal_GetInfo(1, 24, 3, mpPtr);
        /// <summary>
        /// The getter allocates a new Extended and lets the native call write coefficient (i, j)
        /// into it. The setter passes the handle of value to the native call.
        /// </summary>
        public Extended this[int i, int j]
        {
            get { Extended r = new Extended(); elib.Lib_Eigen_XReal_GetCoeff(r.mpPtr, i, j, mpPtr); return r; }
            set { elib.Lib_Eigen_XReal_SetCoeff(mpPtr, value.mpPtr, i, j); }
        }
        /// <summary>
        /// Negation uses BasicArithmetic code 10 with IntPtr.Zero as the second operand, since the
        /// operation has only one. The result is written into the new matrix r.
        /// </summary>
        public static ExtendedMat operator -(ExtendedMat A)
        {
            ExtendedMat r = new ExtendedMat();
            elib.Lib_Eigen_XReal_BasicArithmetic(1, 24, r.mpPtr, 10, A.mpPtr, IntPtr.Zero);
            return r;
        }
        /// <summary>
        /// digits goes to the native ToStr unchanged. DenseText.Get supplies the buffer b and its
        /// length n to the lambda.
        /// </summary>
        public string ToString(int digits) => DenseText.Get((b, n) => elib.Lib_Eigen_XReal_ToStr(1, 24, mpPtr, digits, b, n));
        public override string ToString() => ToString(6);
        /// <summary>
        /// The title line is printed only when Title is neither null nor empty; the matrix text
        /// always follows.
        /// </summary>
        public void Print(string Title, int digits = 6)
        {
            if (!string.IsNullOrEmpty(Title)) Console.WriteLine(Title);
            Console.WriteLine(ToString(digits));
        }
        // SetSpecialValue: 7 resize, 8 conservativeResize
        public void Resize(int r, int c) => elib.Lib_Eigen_XReal_SetSpecialValue(1, 24, mpPtr, 7, r, c);
        /// <summary>
        /// In Eigen, conservativeResize keeps the overlapping coefficients and resize does not
        /// promise to. For example, going from 2x2 to 3x3 with this method keeps the top-left 2x2.
        /// </summary>
        public void ConservativeResize(int r, int c) => elib.Lib_Eigen_XReal_SetSpecialValue(1, 24, mpPtr, 8, r, c);
        // SetSpecialValue2: 1 asDiagonal, 2 adjoint, 3 conjugate, 4 transpose, 5 reverse, 6 replicate, 7 resizeLike; mode 1 full, 2 rowwise, 3 colwise
        public void ResizeLike(ExtendedMat B) => elib.Lib_Eigen_XReal_SetSpecialValue2(mpPtr, 7, 0, 0, 0, B.mpPtr);
        /// <summary>
        /// The new target r comes first and this is passed last as the source. ResizeLike reverses
        /// this: it writes into this and takes its shape from B. v and h carry replication counts
        /// and are 0 for every other code; for example, ReplicateRowwise(3) becomes SV2(6, 0, 3,
        /// 2).
        /// </summary>
        ExtendedMat SV2(int what, int v, int h, int mode) { ExtendedMat r = new ExtendedMat(); elib.Lib_Eigen_XReal_SetSpecialValue2(r.mpPtr, what, v, h, mode, mpPtr); return r; }
        public ExtendedMat AsDiagonal() => SV2(1, 0, 0, 0);
        public ExtendedMat Adjoint() => SV2(2, 0, 0, 0);
        public ExtendedMat Conjugate() => SV2(3, 0, 0, 0);
        public ExtendedMat Transpose() => SV2(4, 0, 0, 0);
        public ExtendedMat ReverseFull() => SV2(5, 0, 0, 1);
        public ExtendedMat ReverseRowwise() => SV2(5, 0, 0, 2);
        public ExtendedMat ReverseColwise() => SV2(5, 0, 0, 3);
        /// <summary>
        /// vertical goes to v and horizontal to h. The rowwise and colwise forms below pass 0 for
        /// the count they do not use.
        /// </summary>
        public ExtendedMat ReplicateFull(int vertical, int horizontal) => SV2(6, vertical, horizontal, 1);
        public ExtendedMat ReplicateRowwise(int horizontal) => SV2(6, 0, horizontal, 2);
        public ExtendedMat ReplicateColwise(int vertical) => SV2(6, vertical, 0, 3);
        // BasicArithmetic: 11 [A B], 12 [A; B]
        ExtendedMat BA(int what, ExtendedMat B) { ExtendedMat r = new ExtendedMat(); elib.Lib_Eigen_XReal_BasicArithmetic(1, 24, r.mpPtr, what, mpPtr, B.mpPtr); return r; }
        /// <summary>
        /// Builds [this B] in a new matrix, so in Eigen both need the same row count; for example,
        /// 2x3 with 2x1 gives 2x4. ConcatVertical needs equal column counts instead.
        /// </summary>
        public ExtendedMat ConcatHorizontal(ExtendedMat B) => BA(11, B);
        public ExtendedMat ConcatVertical(ExtendedMat B) => BA(12, B);
        // Get_Block/Put_Block: 1 block(i,j,p,q), 10 diagonal(q), 11 row(p), 12 col(p), 13 triangularView(q)
        ExtendedMat GB(int what, int i, int j, int p, int q) { ExtendedMat r = new ExtendedMat(); elib.Lib_Eigen_XReal_Get_Block(r.mpPtr, what, i, j, p, q, mpPtr); return r; }
        /// <summary>
        /// Writes B into this at the region selected by the code and indices, which are laid out as
        /// in GB.
        /// </summary>
        void PB(int what, int i, int j, int p, int q, ExtendedMat B) => elib.Lib_Eigen_XReal_Put_Block(mpPtr, what, i, j, p, q, B.mpPtr);
        /// <summary>
        /// Only block uses i, j, p and q together. Row and column put their index in p, diagonal
        /// and triangular view put theirs in q, and the rest are 0; for example, get_Row(2) becomes
        /// GB(11, 0, 0, 2, 0).
        /// </summary>
        public ExtendedMat get_Block(int i, int j, int p, int q) => GB(1, i, j, p, q);
        public void set_Block(int i, int j, int p, int q, ExtendedMat B) => PB(1, i, j, p, q, B);
        public ExtendedMat get_Row(int i) => GB(11, 0, 0, i, 0);
        public void set_Row(int i, ExtendedMat B) => PB(11, 0, 0, i, 0, B);
        public ExtendedMat get_Col(int i) => GB(12, 0, 0, i, 0);
        public void set_Col(int i, ExtendedMat B) => PB(12, 0, 0, i, 0, B);
        public ExtendedMat get_Diagonal(int q) => GB(10, 0, 0, 0, q);
        public void set_Diagonal(int q, ExtendedMat B) => PB(10, 0, 0, 0, q, B);
        public ExtendedMat get_TriangularView(int view) => GB(13, 0, 0, 0, view);
        public void set_TriangularView(int view, ExtendedMat B) => PB(13, 0, 0, 0, view, B);
        // Sort: order 0 ascending, 1 descending; criterion 1 value, 2 absolute value
        public void Sort(int sort_order, int sort_criterion) => elib.Lib_Eigen_XReal_Sort(mpPtr, -1, sort_order, sort_criterion);
        /// <summary>
        /// Sort passes -1 in the place where this method passes a column index.
        /// </summary>
        public void SortRowsByCol(int column, int sort_order, int sort_criterion) => elib.Lib_Eigen_XReal_Sort(mpPtr, column, sort_order, sort_criterion);
        // Stats: 1 sum, 2 prod, 3 mean, 4 minCoeff, 5 maxCoeff, 6 squaredNorm, 7 norm, 8 stableNorm; mode 0/1 full, 2 rowwise, 3 colwise
        ExtendedMat ST(int what, int mode) { ExtendedMat r = new ExtendedMat(); elib.Lib_Eigen_XReal_Stats(r.mpPtr, what, mode, mpPtr); return r; }
        public ExtendedMat sum(int mode) => ST(1, mode);
        public ExtendedMat prod(int mode) => ST(2, mode);
        public ExtendedMat mean(int mode) => ST(3, mode);
        public ExtendedMat minCoeff(int mode) => ST(4, mode);
        public ExtendedMat maxCoeff(int mode) => ST(5, mode);
        public ExtendedMat squaredNorm(int mode) => ST(6, mode);
        public ExtendedMat Norm(int mode) => ST(7, mode);
        public ExtendedMat stableNorm(int mode) => ST(8, mode);
    }
    /// <summary>
    /// Complex counterpart of ExtendedMat. It passes 2 where ExtendedMat passes 1 to Init, Clear,
    /// GetInfo, SetSpecialValue and ToStr, and it has no indexer, so its content comes from
    /// FromReal or Zeros.
    /// </summary>
    public class ExtendedMatC
    {
        public IntPtr mpPtr = IntPtr.Zero;
        public ExtendedMatC() { xcn.Init(); mpPtr = elib.Lib_Eigen_XReal_Init_Func(2, 24); }
        ~ExtendedMatC() { elib.Lib_Eigen_XReal_Clear(2, 24, mpPtr); }
        public int size => elib.Lib_Eigen_XReal_GetInfo(2, 24, 1, mpPtr);
        public int rows => elib.Lib_Eigen_XReal_GetInfo(2, 24, 2, mpPtr);
        public int cols => elib.Lib_Eigen_XReal_GetInfo(2, 24, 3, mpPtr);
        // Cplx_Convert: 1 complex from real, 2 real part, 3 imaginary part
        public static ExtendedMatC FromReal(ExtendedMat A) { ExtendedMatC r = new ExtendedMatC(); elib.Lib_Eigen_XReal_Cplx_Convert(1, r.mpPtr, A.mpPtr); return r; }
        public ExtendedMat Real() { ExtendedMat r = new ExtendedMat(); elib.Lib_Eigen_XReal_Cplx_Convert(2, r.mpPtr, mpPtr); return r; }
        public ExtendedMat Imag() { ExtendedMat r = new ExtendedMat(); elib.Lib_Eigen_XReal_Cplx_Convert(3, r.mpPtr, mpPtr); return r; }
        /// <summary>
        /// Uses SetSpecialValue code 1 on a new matrix, passing n as the row count and m as the
        /// column count.
        /// </summary>
        public static ExtendedMatC Zeros(int n, int m) { ExtendedMatC r = new ExtendedMatC(); elib.Lib_Eigen_XReal_SetSpecialValue(2, 24, r.mpPtr, 1, n, m); return r; }
        public string ToString(int digits) => DenseText.Get((b, n) => elib.Lib_Eigen_XReal_ToStr(2, 24, mpPtr, digits, b, n));
        public override string ToString() => ToString(6);
        public void Print(string Title, int digits = 6)
        {
            if (!string.IsNullOrEmpty(Title)) Console.WriteLine(Title);
            Console.WriteLine(ToString(digits));
        }
    }
}
