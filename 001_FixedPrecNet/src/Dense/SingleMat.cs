// Dense Eigen matrices over the native FixedPrecGCC64K8.dll (Lib_Eigen_<P>_* exports).
using System;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    /// <summary>
    /// Wraps native single-precision dense matrices. SingleMat holds float coefficients, SingleMatC
    /// holds complex ones, and SingleMatMap and SingleMatMapC hold the named results of
    /// decompositions. Each type allocates its native object in its constructor after xcn.Init and
    /// frees it in its finalizer. Methods that produce data create the target wrapper first and
    /// pass its handle, together with the source handle, to one slib export, where an integer code
    /// chooses the operation. A decomposition returns a map whose entries are copied out by name,
    /// and FFT, complex conversion and polynomial roots move data between the real and complex
    /// types.
    /// </summary>
    public class SingleMat
    {
        public IntPtr mpPtr = IntPtr.Zero;
        public SingleMat() { xcn.Init(); mpPtr = slib.Lib_Eigen_SReal_Init_Func(1, 24); }
        ~SingleMat() { slib.Lib_Eigen_SReal_Clear(1, 24, mpPtr); }
        public int size => slib.Lib_Eigen_SReal_GetInfo(1, 24, 1, mpPtr);
        public int rows => slib.Lib_Eigen_SReal_GetInfo(1, 24, 2, mpPtr);
        public int cols => slib.Lib_Eigen_SReal_GetInfo(1, 24, 3, mpPtr);
        /// <summary>
        /// Floats cross the boundary by ref, so no element wrapper is allocated. The getter passes
        /// a local for the native call to fill, and the setter passes its own copy of value.
        /// </summary>
        public float this[int i, int j]
        {
            get { float r = 0; slib.Lib_Eigen_SReal_GetCoeff(ref r, i, j, mpPtr); return r; }
            set { slib.Lib_Eigen_SReal_SetCoeff(mpPtr, ref value, i, j); }
        }
        public static SingleMat operator -(SingleMat A)
        {
            SingleMat r = new SingleMat();
            slib.Lib_Eigen_SReal_BasicArithmetic(1, 24, r.mpPtr, 10, A.mpPtr, IntPtr.Zero);
            return r;
        }
        public string ToString(int digits) => DenseText.Get((b, n) => slib.Lib_Eigen_SReal_ToStr(1, 24, mpPtr, digits, b, n));
        public override string ToString() => ToString(6);
        public void Print(string Title, int digits = 6)
        {
            if (!string.IsNullOrEmpty(Title)) Console.WriteLine(Title);
            Console.WriteLine(ToString(digits));
        }
        // SetSpecialValue: 7 resize, 8 conservativeResize
        public void Resize(int r, int c) => slib.Lib_Eigen_SReal_SetSpecialValue(1, 24, mpPtr, 7, r, c);
        public void ConservativeResize(int r, int c) => slib.Lib_Eigen_SReal_SetSpecialValue(1, 24, mpPtr, 8, r, c);
        // SetSpecialValue2: 1 asDiagonal, 2 adjoint, 3 conjugate, 4 transpose, 5 reverse, 6 replicate, 7 resizeLike; mode 1 full, 2 rowwise, 3 colwise
        public void ResizeLike(SingleMat B) => slib.Lib_Eigen_SReal_SetSpecialValue2(mpPtr, 7, 0, 0, 0, B.mpPtr);
        /// <summary>
        /// The new matrix is the target and this is the source; for example, ReverseColwise()
        /// becomes SV2(5, 0, 0, 3). v and h stay 0 for every code except replicate.
        /// </summary>
        SingleMat SV2(int what, int v, int h, int mode) { SingleMat r = new SingleMat(); slib.Lib_Eigen_SReal_SetSpecialValue2(r.mpPtr, what, v, h, mode, mpPtr); return r; }
        public SingleMat AsDiagonal() => SV2(1, 0, 0, 0);
        public SingleMat Adjoint() => SV2(2, 0, 0, 0);
        public SingleMat Conjugate() => SV2(3, 0, 0, 0);
        public SingleMat Transpose() => SV2(4, 0, 0, 0);
        public SingleMat ReverseFull() => SV2(5, 0, 0, 1);
        public SingleMat ReverseRowwise() => SV2(5, 0, 0, 2);
        public SingleMat ReverseColwise() => SV2(5, 0, 0, 3);
        public SingleMat ReplicateFull(int vertical, int horizontal) => SV2(6, vertical, horizontal, 1);
        public SingleMat ReplicateRowwise(int horizontal) => SV2(6, 0, horizontal, 2);
        public SingleMat ReplicateColwise(int vertical) => SV2(6, vertical, 0, 3);
        // BasicArithmetic: 11 [A B], 12 [A; B]
        SingleMat BA(int what, SingleMat B) { SingleMat r = new SingleMat(); slib.Lib_Eigen_SReal_BasicArithmetic(1, 24, r.mpPtr, what, mpPtr, B.mpPtr); return r; }
        /// <summary>
        /// For example, 3x2 with 3x4 gives 3x6. ConcatVertical stacks this above B, so 2x3 over 1x3
        /// gives 3x3.
        /// </summary>
        public SingleMat ConcatHorizontal(SingleMat B) => BA(11, B);
        public SingleMat ConcatVertical(SingleMat B) => BA(12, B);
        // Get_Block/Put_Block: 1 block(i,j,p,q), 10 diagonal(q), 11 row(p), 12 col(p), 13 triangularView(q)
        SingleMat GB(int what, int i, int j, int p, int q) { SingleMat r = new SingleMat(); slib.Lib_Eigen_SReal_Get_Block(r.mpPtr, what, i, j, p, q, mpPtr); return r; }
        void PB(int what, int i, int j, int p, int q, SingleMat B) => slib.Lib_Eigen_SReal_Put_Block(mpPtr, what, i, j, p, q, B.mpPtr);
        /// <summary>
        /// The get_ methods return the region as a new matrix and the set_ methods write B into
        /// this. For example, set_Col(1, B) becomes PB(12, 0, 0, 1, 0, B).
        /// </summary>
        public SingleMat get_Block(int i, int j, int p, int q) => GB(1, i, j, p, q);
        public void set_Block(int i, int j, int p, int q, SingleMat B) => PB(1, i, j, p, q, B);
        public SingleMat get_Row(int i) => GB(11, 0, 0, i, 0);
        public void set_Row(int i, SingleMat B) => PB(11, 0, 0, i, 0, B);
        public SingleMat get_Col(int i) => GB(12, 0, 0, i, 0);
        public void set_Col(int i, SingleMat B) => PB(12, 0, 0, i, 0, B);
        public SingleMat get_Diagonal(int q) => GB(10, 0, 0, 0, q);
        public void set_Diagonal(int q, SingleMat B) => PB(10, 0, 0, 0, q, B);
        public SingleMat get_TriangularView(int view) => GB(13, 0, 0, 0, view);
        public void set_TriangularView(int view, SingleMat B) => PB(13, 0, 0, 0, view, B);
        // Sort: order 0 ascending, 1 descending; criterion 1 value, 2 absolute value
        public void Sort(int sort_order, int sort_criterion) => slib.Lib_Eigen_SReal_Sort(mpPtr, -1, sort_order, sort_criterion);
        public void SortRowsByCol(int column, int sort_order, int sort_criterion) => slib.Lib_Eigen_SReal_Sort(mpPtr, column, sort_order, sort_criterion);
        // Stats: 1 sum, 2 prod, 3 mean, 4 minCoeff, 5 maxCoeff, 6 squaredNorm, 7 norm, 8 stableNorm; mode 0/1 full, 2 rowwise, 3 colwise
        SingleMat ST(int what, int mode) { SingleMat r = new SingleMat(); slib.Lib_Eigen_SReal_Stats(r.mpPtr, what, mode, mpPtr); return r; }
        /// <summary>
        /// In full mode the single value still comes back as a SingleMat, so callers read it
        /// through the indexer.
        /// </summary>
        public SingleMat sum(int mode) => ST(1, mode);
        public SingleMat prod(int mode) => ST(2, mode);
        public SingleMat mean(int mode) => ST(3, mode);
        public SingleMat minCoeff(int mode) => ST(4, mode);
        public SingleMat maxCoeff(int mode) => ST(5, mode);
        public SingleMat squaredNorm(int mode) => ST(6, mode);
        public SingleMat Norm(int mode) => ST(7, mode);
        public SingleMat stableNorm(int mode) => ST(8, mode);
        // Decomp codes: see Lib_Eigen_SReal_Decomp (dense_decomp.hpp)
        SingleMatMap DC(int what, string query, SingleMat B) { SingleMatMap r = new SingleMatMap(); slib.Lib_Eigen_SReal_Decomp(what, r.mpPtr, mpPtr, B == null ? IntPtr.Zero : B.mpPtr, query ?? ""); GC.KeepAlive(this); GC.KeepAlive(B); return r; }
        /// <summary>
        /// Works like DC but collects the results in a complex map. A null B becomes IntPtr.Zero
        /// and a null query becomes an empty string before the call. GC.KeepAlive on this and on B
        /// keeps both wrappers, and so their finalizers, from releasing the native matrices while
        /// the call runs.
        /// </summary>
        SingleMatMapC DCC(int what, string query, SingleMat B) { SingleMatMapC r = new SingleMatMapC(); slib.Lib_Eigen_SReal_Decomp(what, r.mpPtr, mpPtr, B == null ? IntPtr.Zero : B.mpPtr, query ?? ""); GC.KeepAlive(this); GC.KeepAlive(B); return r; }
        /// <summary>
        /// The entries in the returned map depend on the code and on query; Keys lists the names
        /// that the indexer accepts.
        /// </summary>
        public SingleMatMap LDLT(string query, SingleMat B) => DC(1, query, B);
        public SingleMatMap PartialPivLU(string query, SingleMat B) => DC(2, query, B);
        public SingleMatMap FullPivLU(string query, SingleMat B) => DC(3, query, B);
        public SingleMatMap LLT(string query, SingleMat B) => DC(4, query, B);
        public SingleMatMap HouseholderQR(string query, SingleMat B) => DC(5, query, B);
        public SingleMatMap ColPivHouseholderQR(string query, SingleMat B) => DC(6, query, B);
        public SingleMatMap FullPivHouseholderQR(string query, SingleMat B) => DC(7, query, B);
        public SingleMatMap COD(string query, SingleMat B) => DC(8, query, B);
        /// <summary>
        /// JacobiSVD and the other single-matrix methods pass null for B, which DC turns into
        /// IntPtr.Zero.
        /// </summary>
        public SingleMatMap JacobiSVD(string query) => DC(9, query, null);
        public SingleMatMap JacobiSvdThin(string query, SingleMat B) => DC(10, query, B);
        public SingleMatMap JacobiSvdFull(string query, SingleMat B) => DC(11, query, B);
        public SingleMatMap SelfAdjointEigenValues(string query) => DC(12, query, null);
        public SingleMatMap SelfAdjointEigenSystem(string query) => DC(13, query, null);
        public SingleMatMap GeneralizedSelfAdjointEigenValues(string query, SingleMat B) => DC(14, query, B);
        public SingleMatMap GeneralizedSelfAdjointEigenSolver(string query, SingleMat B) => DC(15, query, B);
        public SingleMatMap Tridiag(string query) => DC(16, query, null);
        public SingleMatMap Hessenberg(string query) => DC(17, query, null);
        public SingleMatMap Schur(string query) => DC(18, query, null);
        /// <summary>
        /// A general real matrix can have complex eigenvalues, so codes 19, 20, 23 and 24 go
        /// through DCC and return complex maps.
        /// </summary>
        public SingleMatMapC EigenValues(string query) => DCC(19, query, null);
        public SingleMatMapC EigenSystem(string query) => DCC(20, query, null);
        public SingleMatMap RealQZ(string query, SingleMat B) => DC(21, query, B);
        public SingleMatMap PseudoEigenSystem(string query) => DC(22, query, null);
        public SingleMatMapC GenEigenValues(string query, SingleMat B) => DCC(23, query, B);
        public SingleMatMapC GenEigenSystem(string query, SingleMat B) => DCC(24, query, B);
        // MatFunc: 1 exp, 2 log, 3 sqrt, 4 pow(p), 5 sin, 6 cos, 7 sinh, 8 cosh
        SingleMat MF(int what, double p) { SingleMat r = new SingleMat(); slib.Lib_Eigen_SReal_MatFunc(what, r.mpPtr, mpPtr, p); return r; }
        /// <summary>
        /// p reaches the native call only through PowMat; every other function passes 0.
        /// </summary>
        public SingleMat ExpMat() => MF(1, 0);
        public SingleMat LogMat() => MF(2, 0);
        public SingleMat SqrtMat() => MF(3, 0);
        /// <summary>
        /// With the default p = 2 this computes the matrix square A*A through code 4.
        /// </summary>
        public SingleMat PowMat(double p = 2) => MF(4, p);
        public SingleMat SinMat() => MF(5, 0);
        public SingleMat CosMat() => MF(6, 0);
        public SingleMat SinhMat() => MF(7, 0);
        public SingleMat CoshMat() => MF(8, 0);
        // FFT: 1 forward real -> complex
        public SingleMatC FFTFwd() { SingleMatC r = new SingleMatC(); slib.Lib_Eigen_SReal_FFT(1, r.mpPtr, mpPtr); return r; }
        // Poly: 1 roots -> monic coefficients, 2 evaluate at real points, 3 at complex points, 4 roots (complex); coefficients low order first
        public SingleMat RootsToMonicPolynomial() { SingleMat r = new SingleMat(); slib.Lib_Eigen_SReal_Poly(1, r.mpPtr, mpPtr, IntPtr.Zero); return r; }
        /// <summary>
        /// this holds the coefficients, low order first, and x holds the points. For example, [2,
        /// -3, 1] stands for 2 - 3x + x^2, which RootsToMonicPolynomial returns for the roots [1,
        /// 2]; evaluating it at x = 3 gives 2 - 9 + 9 = 2.
        /// </summary>
        public SingleMat PolyEval(SingleMat x) { SingleMat r = new SingleMat(); slib.Lib_Eigen_SReal_Poly(2, r.mpPtr, mpPtr, x.mpPtr); return r; }
        /// <summary>
        /// Complex points use code 3 and return a complex matrix, while the coefficients in this
        /// stay real.
        /// </summary>
        public SingleMatC PolyEval(SingleMatC x) { SingleMatC r = new SingleMatC(); slib.Lib_Eigen_SReal_Poly(3, r.mpPtr, mpPtr, x.mpPtr); return r; }
        /// <summary>
        /// Code 4 reads the coefficients from this and returns the roots as a complex matrix, since
        /// a real polynomial can have complex roots.
        /// </summary>
        public SingleMatC PolynomialSolver() { SingleMatC r = new SingleMatC(); slib.Lib_Eigen_SReal_Poly(4, r.mpPtr, mpPtr, IntPtr.Zero); return r; }
    }
    /// <summary>
    /// Complex float matrix. It passes 2 where SingleMat passes 1 to Init, Clear, GetInfo,
    /// SetSpecialValue and ToStr.
    /// </summary>
    public class SingleMatC
    {
        public IntPtr mpPtr = IntPtr.Zero;
        public SingleMatC() { xcn.Init(); mpPtr = slib.Lib_Eigen_SReal_Init_Func(2, 24); }
        ~SingleMatC() { slib.Lib_Eigen_SReal_Clear(2, 24, mpPtr); }
        public int size => slib.Lib_Eigen_SReal_GetInfo(2, 24, 1, mpPtr);
        public int rows => slib.Lib_Eigen_SReal_GetInfo(2, 24, 2, mpPtr);
        public int cols => slib.Lib_Eigen_SReal_GetInfo(2, 24, 3, mpPtr);
        /// <summary>
        /// System.Numerics.Complex stores doubles, so the setter narrows each part to float and the
        /// getter widens it back. A value that is set and then read can therefore differ beyond
        /// float precision.
        /// </summary>
        public System.Numerics.Complex this[int i, int j]
        {
            get { float re = 0, im = 0; slib.Lib_Eigen_SReal_Cplx_GetCoeff(ref re, ref im, i, j, mpPtr); return new System.Numerics.Complex(re, im); }
            set { float re = (float)value.Real, im = (float)value.Imaginary; slib.Lib_Eigen_SReal_Cplx_SetCoeff(mpPtr, ref re, ref im, i, j); }
        }
        // FFT: 2 inverse complex -> real
        public SingleMat FFTRealInv() { SingleMat r = new SingleMat(); slib.Lib_Eigen_SReal_FFT(2, r.mpPtr, mpPtr); return r; }
        // Cplx_Convert: 1 complex from real, 2 real part, 3 imaginary part
        public static SingleMatC FromReal(SingleMat A) { SingleMatC r = new SingleMatC(); slib.Lib_Eigen_SReal_Cplx_Convert(1, r.mpPtr, A.mpPtr); return r; }
        /// <summary>
        /// Real and Imag each write one part into a new SingleMat.
        /// </summary>
        public SingleMat Real() { SingleMat r = new SingleMat(); slib.Lib_Eigen_SReal_Cplx_Convert(2, r.mpPtr, mpPtr); return r; }
        public SingleMat Imag() { SingleMat r = new SingleMat(); slib.Lib_Eigen_SReal_Cplx_Convert(3, r.mpPtr, mpPtr); return r; }
        /// <summary>
        /// SetSpecialValue code 1 on a new complex matrix, with n rows and m columns.
        /// </summary>
        public static SingleMatC Zeros(int n, int m) { SingleMatC r = new SingleMatC(); slib.Lib_Eigen_SReal_SetSpecialValue(2, 24, r.mpPtr, 1, n, m); return r; }
        public string ToString(int digits) => DenseText.Get((b, n) => slib.Lib_Eigen_SReal_ToStr(2, 24, mpPtr, digits, b, n));
        public override string ToString() => ToString(6);
        public void Print(string Title, int digits = 6)
        {
            if (!string.IsNullOrEmpty(Title)) Console.WriteLine(Title);
            Console.WriteLine(ToString(digits));
        }
    }
    /// <summary>
    /// Holds the named matrices written by one decomposition call. DC creates it empty and the
    /// native call fills it.
    /// </summary>
    public class SingleMatMap
    {
        public IntPtr mpPtr = IntPtr.Zero;
        public SingleMatMap() { xcn.Init(); mpPtr = slib.Lib_Eigen_SReal_Init_Func(1, 25); }
        ~SingleMatMap() { slib.Lib_Eigen_SReal_Clear(1, 25, mpPtr); }
        public SingleMat this[string s]
        {
            // Each lookup fills a new SingleMat with entry s, so repeated lookups of the same name
            // give separate matrices.
            get { SingleMat a = new SingleMat(); slib.Lib_Eigen_SReal_Map_GetItemValue(1, 25, a.mpPtr, mpPtr, s); return a; }
        }
        // the names held, comma separated
        public string Keys => DenseText.Get((b, n) => slib.Lib_Eigen_SReal_ToStr(1, 25, mpPtr, 0, b, n));
        /// <summary>
        /// Printing a map shows its list of names, not the matrices.
        /// </summary>
        public override string ToString() => Keys;
    }
    /// <summary>
    /// Complex counterpart of SingleMatMap, filled by DCC. Its indexer returns SingleMatC entries.
    /// </summary>
    public class SingleMatMapC
    {
        public IntPtr mpPtr = IntPtr.Zero;
        public SingleMatMapC() { xcn.Init(); mpPtr = slib.Lib_Eigen_SReal_Init_Func(2, 26); }
        ~SingleMatMapC() { slib.Lib_Eigen_SReal_Clear(2, 26, mpPtr); }
        public SingleMatC this[string s]
        {
            get { SingleMatC a = new SingleMatC(); slib.Lib_Eigen_SReal_Map_GetItemValue(1, 26, a.mpPtr, mpPtr, s); return a; }
        }
        // the names held, comma separated
        public string Keys => DenseText.Get((b, n) => slib.Lib_Eigen_SReal_ToStr(2, 26, mpPtr, 0, b, n));
        public override string ToString() => Keys;
    }
}
