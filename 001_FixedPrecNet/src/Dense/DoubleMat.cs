// Dense Eigen matrices over the native FixedPrecGCC64K8.dll (Lib_Eigen_<P>_* exports).
using System;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    /// <summary>
    /// Owns one native double matrix created with mpCat 1 and mpType 24. Each method either queries
    /// it, changes it in place, or creates a new DoubleMat and lets a native call fill that result.
    /// </summary>
    public class DoubleMat
    {
        public IntPtr mpPtr = IntPtr.Zero;
        /// <summary>
        /// xcn.Init() comes before the native allocation, and (1, 24) is the same pair the
        /// finalizer passes to Clear.
        /// </summary>
        public DoubleMat() { xcn.Init(); mpPtr = dlib.Lib_Eigen_FReal_Init_Func(1, 24); }
        ~DoubleMat() { dlib.Lib_Eigen_FReal_Clear(1, 24, mpPtr); }
        /// <summary>
        /// Each read is a fresh native call with GetInfo code 1, 2 or 3, and nothing is cached on
        /// the managed side.
        /// </summary>
        public int size => dlib.Lib_Eigen_FReal_GetInfo(1, 24, 1, mpPtr);
        public int rows => dlib.Lib_Eigen_FReal_GetInfo(1, 24, 2, mpPtr);
        public int cols => dlib.Lib_Eigen_FReal_GetInfo(1, 24, 3, mpPtr);
        public double this[int i, int j]
        {
            // r starts at 0 only because a ref argument must be definitely assigned, and the
            // native call then supplies coefficient (i, j).
            get { double r = 0; dlib.Lib_Eigen_FReal_GetCoeff(ref r, i, j, mpPtr); return r; }
            // The setter's value parameter is passed by ref, so the native side gets a pointer to
            // this local copy.
            set { dlib.Lib_Eigen_FReal_SetCoeff(mpPtr, ref value, i, j); }
        }
        public static DoubleMat operator -(DoubleMat A)
        {
            DoubleMat r = new DoubleMat();
            // Code 10 takes one operand, so Y is IntPtr.Zero and only A's handle is passed.
            dlib.Lib_Eigen_FReal_BasicArithmetic(1, 24, r.mpPtr, 10, A.mpPtr, IntPtr.Zero);
            return r;
        }
        /// <summary>
        /// Both calls inside DenseText.Get ask ToStr for the same digits, so the probed length and
        /// the filled text agree unless the matrix changes in between.
        /// </summary>
        public string ToString(int digits) => DenseText.Get((b, n) => dlib.Lib_Eigen_FReal_ToStr(1, 24, mpPtr, digits, b, n));
        public override string ToString() => ToString(6);
        public void Print(string Title, int digits = 6)
        {
            // A null or empty Title prints nothing before the matrix text.
            if (!string.IsNullOrEmpty(Title)) Console.WriteLine(Title);
            Console.WriteLine(ToString(digits));
        }
        // SetSpecialValue: 7 resize, 8 conservativeResize
        public void Resize(int r, int c) => dlib.Lib_Eigen_FReal_SetSpecialValue(1, 24, mpPtr, 7, r, c);
        /// <summary>
        /// Code 8 maps to Eigen's conservativeResize, which keeps the coefficients in the
        /// overlapping region, while Resize (code 7) need not keep them.
        /// </summary>
        public void ConservativeResize(int r, int c) => dlib.Lib_Eigen_FReal_SetSpecialValue(1, 24, mpPtr, 8, r, c);
        // SetSpecialValue2: 1 asDiagonal, 2 adjoint, 3 conjugate, 4 transpose, 5 reverse, 6 replicate, 7 resizeLike; mode 1 full, 2 rowwise, 3 colwise
        public void ResizeLike(DoubleMat B) => dlib.Lib_Eigen_FReal_SetSpecialValue2(mpPtr, 7, 0, 0, 0, B.mpPtr);
        /// <summary>
        /// SV2 returns a new matrix with this as the source, while ResizeLike above passes this as
        /// the result and so resizes it in place to B's shape.
        /// </summary>
        DoubleMat SV2(int what, int v, int h, int mode) { DoubleMat r = new DoubleMat(); dlib.Lib_Eigen_FReal_SetSpecialValue2(r.mpPtr, what, v, h, mode, mpPtr); return r; }
        public DoubleMat AsDiagonal() => SV2(1, 0, 0, 0);
        public DoubleMat Adjoint() => SV2(2, 0, 0, 0);
        public DoubleMat Conjugate() => SV2(3, 0, 0, 0);
        public DoubleMat Transpose() => SV2(4, 0, 0, 0);
        /// <summary>
        /// Reverse and Replicate choose mode 1, 2 or 3, while AsDiagonal through Transpose pass 0
        /// for all three extra arguments.
        /// </summary>
        public DoubleMat ReverseFull() => SV2(5, 0, 0, 1);
        public DoubleMat ReverseRowwise() => SV2(5, 0, 0, 2);
        public DoubleMat ReverseColwise() => SV2(5, 0, 0, 3);
        /// <summary>
        /// Rowwise passes only the horizontal count and Colwise only the vertical one, and in
        /// Eigen's replicate a 2x2 matrix given ReplicateFull(2, 3) becomes 4x6.
        /// </summary>
        public DoubleMat ReplicateFull(int vertical, int horizontal) => SV2(6, vertical, horizontal, 1);
        public DoubleMat ReplicateRowwise(int horizontal) => SV2(6, 0, horizontal, 2);
        public DoubleMat ReplicateColwise(int vertical) => SV2(6, vertical, 0, 3);
        // BasicArithmetic: 11 [A B], 12 [A; B]
        DoubleMat BA(int what, DoubleMat B) { DoubleMat r = new DoubleMat(); dlib.Lib_Eigen_FReal_BasicArithmetic(1, 24, r.mpPtr, what, mpPtr, B.mpPtr); return r; }
        /// <summary>
        /// this is operand X and B is operand Y, so A.ConcatHorizontal(B) places B to the right of
        /// A.
        /// </summary>
        public DoubleMat ConcatHorizontal(DoubleMat B) => BA(11, B);
        public DoubleMat ConcatVertical(DoubleMat B) => BA(12, B);
        // Get_Block/Put_Block: 1 block(i,j,p,q), 10 diagonal(q), 11 row(p), 12 col(p), 13 triangularView(q)
        DoubleMat GB(int what, int i, int j, int p, int q) { DoubleMat r = new DoubleMat(); dlib.Lib_Eigen_FReal_Get_Block(r.mpPtr, what, i, j, p, q, mpPtr); return r; }
        /// <summary>
        /// Unlike GB, which fills a new matrix, PB writes B into this matrix in place at the
        /// position given by the same code and indices.
        /// </summary>
        void PB(int what, int i, int j, int p, int q, DoubleMat B) => dlib.Lib_Eigen_FReal_Put_Block(mpPtr, what, i, j, p, q, B.mpPtr);
        public DoubleMat get_Block(int i, int j, int p, int q) => GB(1, i, j, p, q);
        public void set_Block(int i, int j, int p, int q, DoubleMat B) => PB(1, i, j, p, q, B);
        /// <summary>
        /// The row index goes in p with i, j and q zero, so get_Row(2) becomes GB(11, 0, 0, 2, 0),
        /// and get_Col does the same with code 12.
        /// </summary>
        public DoubleMat get_Row(int i) => GB(11, 0, 0, i, 0);
        public void set_Row(int i, DoubleMat B) => PB(11, 0, 0, i, 0, B);
        public DoubleMat get_Col(int i) => GB(12, 0, 0, i, 0);
        public void set_Col(int i, DoubleMat B) => PB(12, 0, 0, i, 0, B);
        /// <summary>
        /// The diagonal index goes in q, not p, and get_TriangularView forwards view the same way.
        /// </summary>
        public DoubleMat get_Diagonal(int q) => GB(10, 0, 0, 0, q);
        public void set_Diagonal(int q, DoubleMat B) => PB(10, 0, 0, 0, q, B);
        public DoubleMat get_TriangularView(int view) => GB(13, 0, 0, 0, view);
        public void set_TriangularView(int view, DoubleMat B) => PB(13, 0, 0, 0, view, B);
        // Sort: order 0 ascending, 1 descending; criterion 1 value, 2 absolute value
        public void Sort(int sort_order, int sort_criterion) => dlib.Lib_Eigen_FReal_Sort(mpPtr, -1, sort_order, sort_criterion);
        /// <summary>
        /// Sort passes -1 for the column, while here a real column index selects the key column
        /// used to reorder the rows.
        /// </summary>
        public void SortRowsByCol(int column, int sort_order, int sort_criterion) => dlib.Lib_Eigen_FReal_Sort(mpPtr, column, sort_order, sort_criterion);
        // Stats: 1 sum, 2 prod, 3 mean, 4 minCoeff, 5 maxCoeff, 6 squaredNorm, 7 norm, 8 stableNorm; mode 0/1 full, 2 rowwise, 3 colwise
        DoubleMat ST(int what, int mode) { DoubleMat r = new DoubleMat(); dlib.Lib_Eigen_FReal_Stats(r.mpPtr, what, mode, mpPtr); return r; }
        /// <summary>
        /// Each statistic comes back as a new DoubleMat rather than a double, even in full mode.
        /// </summary>
        public DoubleMat sum(int mode) => ST(1, mode);
        public DoubleMat prod(int mode) => ST(2, mode);
        public DoubleMat mean(int mode) => ST(3, mode);
        public DoubleMat minCoeff(int mode) => ST(4, mode);
        public DoubleMat maxCoeff(int mode) => ST(5, mode);
        public DoubleMat squaredNorm(int mode) => ST(6, mode);
        public DoubleMat Norm(int mode) => ST(7, mode);
        public DoubleMat stableNorm(int mode) => ST(8, mode);
        // Decomp codes: see Lib_Eigen_FReal_Decomp (dense_decomp.hpp)
        DoubleMatMap DC(int what, string query, DoubleMat B) { DoubleMatMap r = new DoubleMatMap(); dlib.Lib_Eigen_FReal_Decomp(what, r.mpPtr, mpPtr, B == null ? IntPtr.Zero : B.mpPtr, query ?? ""); GC.KeepAlive(this); GC.KeepAlive(B); return r; }
        /// <summary>
        /// GC.KeepAlive keeps this and B reachable until the native call returns, so their
        /// finalizers cannot free the handles mid-call. A null B becomes IntPtr.Zero and a null
        /// query becomes an empty string.
        /// </summary>
        ComplexMatMap DCC(int what, string query, DoubleMat B) { ComplexMatMap r = new ComplexMatMap(); dlib.Lib_Eigen_FReal_Decomp(what, r.mpPtr, mpPtr, B == null ? IntPtr.Zero : B.mpPtr, query ?? ""); GC.KeepAlive(this); GC.KeepAlive(B); return r; }
        /// <summary>
        /// Codes 1 to 24 map one to one onto the public methods below, and each returns a new map
        /// whose keys can be listed with Keys.
        /// </summary>
        public DoubleMatMap LDLT(string query, DoubleMat B) => DC(1, query, B);
        public DoubleMatMap PartialPivLU(string query, DoubleMat B) => DC(2, query, B);
        public DoubleMatMap FullPivLU(string query, DoubleMat B) => DC(3, query, B);
        public DoubleMatMap LLT(string query, DoubleMat B) => DC(4, query, B);
        public DoubleMatMap HouseholderQR(string query, DoubleMat B) => DC(5, query, B);
        public DoubleMatMap ColPivHouseholderQR(string query, DoubleMat B) => DC(6, query, B);
        public DoubleMatMap FullPivHouseholderQR(string query, DoubleMat B) => DC(7, query, B);
        public DoubleMatMap COD(string query, DoubleMat B) => DC(8, query, B);
        /// <summary>
        /// JacobiSVD and the other wrappers without a B parameter pass null, so MatrixPtr_B is
        /// IntPtr.Zero.
        /// </summary>
        public DoubleMatMap JacobiSVD(string query) => DC(9, query, null);
        public DoubleMatMap JacobiSvdThin(string query, DoubleMat B) => DC(10, query, B);
        public DoubleMatMap JacobiSvdFull(string query, DoubleMat B) => DC(11, query, B);
        public DoubleMatMap SelfAdjointEigenValues(string query) => DC(12, query, null);
        public DoubleMatMap SelfAdjointEigenSystem(string query) => DC(13, query, null);
        public DoubleMatMap GeneralizedSelfAdjointEigenValues(string query, DoubleMat B) => DC(14, query, B);
        public DoubleMatMap GeneralizedSelfAdjointEigenSolver(string query, DoubleMat B) => DC(15, query, B);
        public DoubleMatMap Tridiag(string query) => DC(16, query, null);
        public DoubleMatMap Hessenberg(string query) => DC(17, query, null);
        public DoubleMatMap Schur(string query) => DC(18, query, null);
        /// <summary>
        /// Codes 19, 20, 23 and 24 go through DCC and so yield a ComplexMatMap instead of a
        /// DoubleMatMap.
        /// </summary>
        public ComplexMatMap EigenValues(string query) => DCC(19, query, null);
        public ComplexMatMap EigenSystem(string query) => DCC(20, query, null);
        public DoubleMatMap RealQZ(string query, DoubleMat B) => DC(21, query, B);
        public DoubleMatMap PseudoEigenSystem(string query) => DC(22, query, null);
        public ComplexMatMap GenEigenValues(string query, DoubleMat B) => DCC(23, query, B);
        public ComplexMatMap GenEigenSystem(string query, DoubleMat B) => DCC(24, query, B);
        // MatFunc: 1 exp, 2 log, 3 sqrt, 4 pow(p), 5 sin, 6 cos, 7 sinh, 8 cosh
        DoubleMat MF(int what, double p) { DoubleMat r = new DoubleMat(); dlib.Lib_Eigen_FReal_MatFunc(what, r.mpPtr, mpPtr, p); return r; }
        public DoubleMat ExpMat() => MF(1, 0);
        public DoubleMat LogMat() => MF(2, 0);
        public DoubleMat SqrtMat() => MF(3, 0);
        /// <summary>
        /// Only code 4 uses p, which defaults to 2, and the other matrix functions pass 0.
        /// </summary>
        public DoubleMat PowMat(double p = 2) => MF(4, p);
        public DoubleMat SinMat() => MF(5, 0);
        public DoubleMat CosMat() => MF(6, 0);
        public DoubleMat SinhMat() => MF(7, 0);
        public DoubleMat CoshMat() => MF(8, 0);
        // FFT: 1 forward real -> complex
        public ComplexMat FFTFwd() { ComplexMat r = new ComplexMat(); dlib.Lib_Eigen_FReal_FFT(1, r.mpPtr, mpPtr); return r; }
        // Poly: 1 roots -> monic coefficients, 2 evaluate at real points, 3 at complex points, 4 roots (complex); coefficients low order first
        public DoubleMat RootsToMonicPolynomial() { DoubleMat r = new DoubleMat(); dlib.Lib_Eigen_FReal_Poly(1, r.mpPtr, mpPtr, IntPtr.Zero); return r; }
        /// <summary>
        /// this holds the coefficients low order first and x holds the points. For roots 1 and 2,
        /// RootsToMonicPolynomial gives [2, -3, 1], and evaluating that at 3 yields 2 - 9 + 9 = 2.
        /// </summary>
        public DoubleMat PolyEval(DoubleMat x) { DoubleMat r = new DoubleMat(); dlib.Lib_Eigen_FReal_Poly(2, r.mpPtr, mpPtr, x.mpPtr); return r; }
        public ComplexMat PolyEval(ComplexMat x) { ComplexMat r = new ComplexMat(); dlib.Lib_Eigen_FReal_Poly(3, r.mpPtr, mpPtr, x.mpPtr); return r; }
        /// <summary>
        /// Code 4 returns the complex roots of the polynomial in this, the counterpart of
        /// RootsToMonicPolynomial.
        /// </summary>
        public ComplexMat PolynomialSolver() { ComplexMat r = new ComplexMat(); dlib.Lib_Eigen_FReal_Poly(4, r.mpPtr, mpPtr, IntPtr.Zero); return r; }
    }
    /// <summary>
    /// Uses the same handle pattern as DoubleMat, but is created and cleared with mpCat 2 and
    /// mpType 24 through the same FReal exports.
    /// </summary>
    public class ComplexMat
    {
        public IntPtr mpPtr = IntPtr.Zero;
        public ComplexMat() { xcn.Init(); mpPtr = dlib.Lib_Eigen_FReal_Init_Func(2, 24); }
        ~ComplexMat() { dlib.Lib_Eigen_FReal_Clear(2, 24, mpPtr); }
        public int size => dlib.Lib_Eigen_FReal_GetInfo(2, 24, 1, mpPtr);
        public int rows => dlib.Lib_Eigen_FReal_GetInfo(2, 24, 2, mpPtr);
        public int cols => dlib.Lib_Eigen_FReal_GetInfo(2, 24, 3, mpPtr);
        public System.Numerics.Complex this[int i, int j]
        {
            // The two parts come back through separate refs and are joined into a
            // System.Numerics.Complex.
            get { double re = 0, im = 0; dlib.Lib_Eigen_FReal_Cplx_GetCoeff(ref re, ref im, i, j, mpPtr); return new System.Numerics.Complex(re, im); }
            // value is split into two locals because the export takes each part by ref.
            set { double re = value.Real, im = value.Imaginary; dlib.Lib_Eigen_FReal_Cplx_SetCoeff(mpPtr, ref re, ref im, i, j); }
        }
        // FFT: 2 inverse complex -> real
        public DoubleMat FFTRealInv() { DoubleMat r = new DoubleMat(); dlib.Lib_Eigen_FReal_FFT(2, r.mpPtr, mpPtr); return r; }
        // Cplx_Convert: 1 complex from real, 2 real part, 3 imaginary part
        public static ComplexMat FromReal(DoubleMat A) { ComplexMat r = new ComplexMat(); dlib.Lib_Eigen_FReal_Cplx_Convert(1, r.mpPtr, A.mpPtr); return r; }
        /// <summary>
        /// Real and Imag each fill a new DoubleMat, with this complex matrix as the source.
        /// </summary>
        public DoubleMat Real() { DoubleMat r = new DoubleMat(); dlib.Lib_Eigen_FReal_Cplx_Convert(2, r.mpPtr, mpPtr); return r; }
        public DoubleMat Imag() { DoubleMat r = new DoubleMat(); dlib.Lib_Eigen_FReal_Cplx_Convert(3, r.mpPtr, mpPtr); return r; }
        /// <summary>
        /// Allocates the matrix, then calls SetSpecialValue with code 1 and the sizes n and m.
        /// </summary>
        public static ComplexMat Zeros(int n, int m) { ComplexMat r = new ComplexMat(); dlib.Lib_Eigen_FReal_SetSpecialValue(2, 24, r.mpPtr, 1, n, m); return r; }
        public string ToString(int digits) => DenseText.Get((b, n) => dlib.Lib_Eigen_FReal_ToStr(2, 24, mpPtr, digits, b, n));
        public override string ToString() => ToString(6);
        public void Print(string Title, int digits = 6)
        {
            if (!string.IsNullOrEmpty(Title)) Console.WriteLine(Title);
            Console.WriteLine(ToString(digits));
        }
    }
    /// <summary>
    /// Holds a native map (mpCat 1, mpType 25) of named real matrices, filled by DoubleMat's
    /// decompositions and read by key.
    /// </summary>
    public class DoubleMatMap
    {
        public IntPtr mpPtr = IntPtr.Zero;
        public DoubleMatMap() { xcn.Init(); mpPtr = dlib.Lib_Eigen_FReal_Init_Func(1, 25); }
        ~DoubleMatMap() { dlib.Lib_Eigen_FReal_Clear(1, 25, mpPtr); }
        public DoubleMat this[string s]
        {
            // Every lookup allocates a new DoubleMat for the native call to fill, so reading the
            // same key twice gives two separate matrices.
            get { DoubleMat a = new DoubleMat(); dlib.Lib_Eigen_FReal_Map_GetItemValue(1, 25, a.mpPtr, mpPtr, s); return a; }
        }
        // the names held, comma separated
        public string Keys => DenseText.Get((b, n) => dlib.Lib_Eigen_FReal_ToStr(1, 25, mpPtr, 0, b, n));
        /// <summary>
        /// ToString shows the key list, which Keys gets by calling ToStr with digits 0.
        /// </summary>
        public override string ToString() => Keys;
    }
}
