/*
 * Wraps a native sparse matrix of extended-precision reals (ExtendedSpMat) and of complex values
 * (ExtendedSpMatC) behind a .NET API, with every operation forwarded to ELibSparse. Each object
 * owns one native handle in mpPtr: it is created in Init and released only by the finalizer. The
 * managed side stores no matrix data, so all shapes, values and results live in native memory.
 * Most methods allocate a fresh wrapper for the result and let the native call fill its handle.
 * The operation is chosen by small integer codes passed alongside the handles, and dense
 * conversion goes through ExtendedMat and ExtendedMatC.
 */
using System;
using System.Numerics;
using FixedPrecNet;

namespace FixedPrecNet
{
    #region ExtendedSpMat Class
    /// <summary>
    /// Sparse real matrix facade in which every member is a one-call forward to ELibSparse. The
    /// integer codes passed in each call decide which native operation runs, so changing a code
    /// changes the behaviour even though the C# signature stays the same.
    /// </summary>
    public class ExtendedSpMat
    {
        /// <summary>
        /// Native handle for this matrix, left public so other wrappers can pass it to native
        /// calls. It is IntPtr.Zero until Init runs, and it is replaced whenever Init runs again.
        /// </summary>
        public IntPtr mpPtr = IntPtr.Zero;
        /// <summary>
        /// xcn.Init() runs before the native matrix is created, so every constructor path performs
        /// that setup before any ELibSparse call is made on this object.
        /// </summary>
        private void Init()
        {
            xcn.Init();
            mpPtr = ELibSparse.Lib_EigenSparse_XReal_Init_Func();
        }
        /// <summary>
        /// Creates the handle and then applies special-value code 7 with the given shape, the same
        /// code resize uses. For example, new ExtendedSpMat(4, 3) behaves like a default
        /// construction followed by resize(4, 3).
        /// </summary>
        private void Init(int m, int n = 1)
        {
            Init();
            ELibSparse.Lib_EigenSparse_XReal_SetSpecialValue(mpPtr, 7, m, n);
        }
        public ExtendedSpMat()
        {
            Init();
        }
        public ExtendedSpMat(int m, int n)
        {
            Init(m, n);
        }
        /// <summary>
        /// Copy constructor: it starts from an empty handle and calls Put_Block with mode 0 and
        /// all-zero coordinates, taking src as the source. The result gets its own handle, so the
        /// finalizers of the two objects clear different handles.
        /// </summary>
        public ExtendedSpMat(ExtendedSpMat src)
        {
            Init();
            ELibSparse.Lib_EigenSparse_XReal_Put_Block(mpPtr, 0, 0, 0, 0, 0, src.mpPtr);
        }
        /// <summary>
        /// Builds the sparse form from a dense ExtendedMat by passing this handle and the dense
        /// one's handle to the native converter. The dense source object stays a separate wrapper.
        /// </summary>
        public ExtendedSpMat(ExtendedMat src)
        {
            Init();
            ELibSparse.EigenSparseLib_XReal_SparseFromDense(mpPtr, src.mpPtr);
        }
        /// <summary>
        /// The only place the native handle is released. There is no Dispose, so the native memory
        /// is freed only when the garbage collector finalizes the object. Code that creates many
        /// temporaries, such as chained operators, holds native memory until collection.
        /// </summary>
        ~ExtendedSpMat()
        {
           ELibSparse.Lib_EigenSparse_XReal_Clear(this.mpPtr);
        }
        /// <summary>
        /// Allocates a new ExtendedMat and has the native side fill it from this sparse matrix.
        /// Each call produces a separate dense copy.
        /// </summary>
        public ExtendedMat ToDense()
        {
            ExtendedMat m1 = new ExtendedMat();
            ELibSparse.EigenSparseLib_XReal_DenseFromSparse(m1.mpPtr, mpPtr);
            return m1;
        }
        /// <summary>
        /// Prints by converting to dense first, so each call creates a full dense copy of the
        /// matrix. This costs memory in proportion to rows times cols, not to the number of stored
        /// entries.
        /// </summary>
        public void Print(string Title, int digits = 6)
        {
            this.ToDense().Print(Title, digits);
        }
        /// <summary>
        /// Row count read from the native side with info code 2; cols uses code 3 and size uses
        /// code 1. No value is cached, so each read makes a native call.
        /// </summary>
        public int rows 
        { 
            get {
                return ELibSparse.Lib_EigenSparse_XReal_GetInfo(2, mpPtr);
            }
        }
        public int cols
        { 
            get {
                return ELibSparse.Lib_EigenSparse_XReal_GetInfo(3, mpPtr);
            }
        }
        public int size
        {
            get {
                return ELibSparse.Lib_EigenSparse_XReal_GetInfo(1, mpPtr);
            }
        }
        /// <summary>
        /// Extracts a p-by-q style block at (i, j) using Get_Block mode 1 into a new matrix.
        /// set_block uses the same mode and argument order with Put_Block, so the two methods
        /// mirror each other.
        /// </summary>
        public ExtendedSpMat get_block(int i, int j, int p, int q)
        {
            ExtendedSpMat bs = new ExtendedSpMat();
            ELibSparse.Lib_EigenSparse_XReal_Get_Block(bs.mpPtr, 1, i, j, p, q, mpPtr);
            return bs;
        }
        public void set_block(int i, int j, int p, int q, ExtendedSpMat value)
        {
            ELibSparse.Lib_EigenSparse_XReal_Put_Block(mpPtr, 1, i, j, p, q, value.mpPtr);
        }
        /// <summary>
        /// Row extraction reuses the block call with mode 11 and puts the index in the third
        /// integer slot. For example, get_row(3) sends (11, 0, 0, 3, 1); get_col uses mode 12 in
        /// the same layout.
        /// </summary>
        public ExtendedSpMat get_row(int i)
        {
            ExtendedSpMat row = new ExtendedSpMat();
            ELibSparse.Lib_EigenSparse_XReal_Get_Block(row.mpPtr, 11, 0, 0, i, 1, mpPtr);
            return row;
        }
        /// <summary>
        /// Writes value into row i through Put_Block mode 11, using the same argument layout as
        /// get_row.
        /// </summary>
        public void set_row(int i, ExtendedSpMat value)
        {
            ELibSparse.Lib_EigenSparse_XReal_Put_Block(mpPtr, 11, 0, 0, i, 1, value.mpPtr);
        }
        public ExtendedSpMat get_col(int j)
        {
            ExtendedSpMat col = new ExtendedSpMat();
            ELibSparse.Lib_EigenSparse_XReal_Get_Block(col.mpPtr, 12, 0, 0, j, 1, mpPtr);
            return col;
        }
        public void set_col(int j, ExtendedSpMat value)
        {
            ELibSparse.Lib_EigenSparse_XReal_Put_Block(mpPtr, 12, 0, 0, j, 1, value.mpPtr);
        }
        /// <summary>
        /// Diagonal access uses mode 10, with the diagonal selector q in the last integer slot; the
        /// default q = 0 is passed unchanged. set_diagonal sends the same layout through Put_Block.
        /// </summary>
        public ExtendedSpMat get_diagonal(int q = 0)
        {
            ExtendedSpMat dia = new ExtendedSpMat();
            ELibSparse.Lib_EigenSparse_XReal_Get_Block(dia.mpPtr, 10, 0, 0, 0, q, mpPtr);
            return dia;
        }
        public void set_diagonal(int q, ExtendedSpMat value)
        {
            ELibSparse.Lib_EigenSparse_XReal_Put_Block(mpPtr, 10, 0, 0, 0, q, value.mpPtr);
        }
        /// <summary>
        /// The view code is passed unchanged in the last integer slot under mode 13, so any code
        /// outside the listed ones goes straight to the native side without a check.
        /// </summary>
        public ExtendedSpMat get_triangularView(int View = 1)            // 1: Lower, 2: LowerStrictly, 3: LowerUnit, 21: Upper, 22: UpperStrictly, 23: UpperUnit
        {
            ExtendedSpMat tri = new ExtendedSpMat();
            ELibSparse.Lib_EigenSparse_XReal_Get_Block(tri.mpPtr, 13, 0, 0, 0, View, mpPtr);
            return tri;
        }
        public void set_triangularView(int View, ExtendedSpMat value)           // 1: Lower, 2: LowerStrictly, 3: LowerUnit, 21: Upper, 22: UpperStrictly, 23: UpperUnit
        {
            ELibSparse.Lib_EigenSparse_XReal_Put_Block(mpPtr, 13, 0, 0, 0, View, value.mpPtr);
        }
        /// <summary>
        /// setZero, setOnes and setIdentity send special-value codes 1, 2 and 3 together with the
        /// requested shape, and each one acts on this object's own handle instead of returning a
        /// new matrix.
        /// </summary>
        public void setZero(int n, int m)
        {
            ELibSparse.Lib_EigenSparse_XReal_SetSpecialValue(mpPtr, 1, n, m);
        }
        public void setOnes(int n, int m)
        {
            ELibSparse.Lib_EigenSparse_XReal_SetSpecialValue(mpPtr, 2, n, m);
        }
        public void setIdentity(int n, int m)
        {
            ELibSparse.Lib_EigenSparse_XReal_SetSpecialValue(mpPtr, 3, n, m);
        }
        /// <summary>
        /// Code 7, the same code the sized constructor uses. conservative_resize differs only in
        /// sending code 8.
        /// </summary>
        public void resize(int n, int m)
        {
            ELibSparse.Lib_EigenSparse_XReal_SetSpecialValue(mpPtr, 7, n, m);
        }
        public void conservative_resize(int n, int m)
        {
            ELibSparse.Lib_EigenSparse_XReal_SetSpecialValue(mpPtr, 8, n, m);
        }
        /// <summary>
        /// Random and FillLinear send codes 9 and 10 with the requested shape.
        /// </summary>
        public void Random(int n, int m)
        {
            ELibSparse.Lib_EigenSparse_XReal_SetSpecialValue(mpPtr, 9, n, m);
        }
        /// <summary>
        /// Sends n as both dimensions with code 15, so the result is always requested as square.
        /// </summary>
        public void RandomSymmetric(int n)
        {
            ELibSparse.Lib_EigenSparse_XReal_SetSpecialValue(mpPtr, 15, n, n);
        }
        public void FillLinear(int n, int m)
        {
            ELibSparse.Lib_EigenSparse_XReal_SetSpecialValue(mpPtr, 10, n, m);
        }
        /// <summary>
        /// Uses the two-handle variant with code 7, passing m1 as the source and zeros for the
        /// integer arguments. Only m1's handle is read, and the shape is taken on the native side.
        /// </summary>
        public void ResizeLike(ExtendedSpMat m1)
        {
            ELibSparse.Lib_EigenSparse_XReal_SetSpecialValue2(mpPtr, 7, 0, 0, 0, m1.mpPtr);
        }
        /// <summary>
        /// The four transforms here (asDiagonal, adjoint, conjugate, transpose) send codes 1 to 4
        /// to SetSpecialValue2, with this matrix as the source and a new matrix as the target, so
        /// the receiver keeps its own handle.
        /// </summary>
        public ExtendedSpMat asDiagonal()
        {
            ExtendedSpMat v1 = new ExtendedSpMat();
            ELibSparse.Lib_EigenSparse_XReal_SetSpecialValue2(v1.mpPtr, 1, 0, 0, 0, this.mpPtr);
            return v1;
        }
        public ExtendedSpMat adjoint()
        {
            ExtendedSpMat v1 = new ExtendedSpMat();
            ELibSparse.Lib_EigenSparse_XReal_SetSpecialValue2(v1.mpPtr, 2, 0, 0, 0, this.mpPtr);
            return v1;
        } 
        public ExtendedSpMat conjugate()
        {
            ExtendedSpMat v1 = new ExtendedSpMat();
            ELibSparse.Lib_EigenSparse_XReal_SetSpecialValue2(v1.mpPtr, 3, 0, 0, 0, this.mpPtr);
            return v1;
        }
        public ExtendedSpMat transpose() 
        {
            ExtendedSpMat v1 = new ExtendedSpMat();
            ELibSparse.Lib_EigenSparse_XReal_SetSpecialValue2(v1.mpPtr, 4, 0, 0, 0, this.mpPtr);
            return v1;
        }
        /// <summary>
        /// The three reverse methods share code 5; the fourth integer argument picks the variant: 1
        /// for full, 2 for rowwise and 3 for colwise.
        /// </summary>
        public ExtendedSpMat reverse_full()
        {
            ExtendedSpMat v1 = new ExtendedSpMat();
            ELibSparse.Lib_EigenSparse_XReal_SetSpecialValue2(v1.mpPtr, 5, 0, 0, 1, this.mpPtr);
            return v1;
        }
        public ExtendedSpMat reverse_rowwise()
        {
            ExtendedSpMat v1 = new ExtendedSpMat();
            ELibSparse.Lib_EigenSparse_XReal_SetSpecialValue2(v1.mpPtr, 5, 0, 0, 2, this.mpPtr);
            return v1;
        }
        public ExtendedSpMat reverse_colwise()
        {
            ExtendedSpMat v1 = new ExtendedSpMat();
            ELibSparse.Lib_EigenSparse_XReal_SetSpecialValue2(v1.mpPtr, 5, 0, 0, 3, this.mpPtr);
            return v1;
        }
        /// <summary>
        /// Replication uses code 6, with the repeat counts in the second and third arguments and
        /// the variant in the fourth. For example, replicate_rowwise(2) sends (6, 2, 0, 2) and
        /// leaves the horizontal count at 0.
        /// </summary>
        public ExtendedSpMat replicate_full(int Vertical, int Horizontal)
        {
            ExtendedSpMat v1 = new ExtendedSpMat();
            ELibSparse.Lib_EigenSparse_XReal_SetSpecialValue2(v1.mpPtr, 6, Vertical, Horizontal, 1, this.mpPtr);
            return v1;
        }
        public ExtendedSpMat replicate_rowwise(int Vertical)
        {
            ExtendedSpMat v1 = new ExtendedSpMat();
            ELibSparse.Lib_EigenSparse_XReal_SetSpecialValue2(v1.mpPtr, 6, Vertical, 0, 2, this.mpPtr);
            return v1;
        }
        public ExtendedSpMat replicate_colwise(int Horizontal)
        {
            ExtendedSpMat v1 = new ExtendedSpMat();
            ELibSparse.Lib_EigenSparse_XReal_SetSpecialValue2(v1.mpPtr, 6, 0, Horizontal, 3, this.mpPtr);
            return v1;
        }
        //Overloaded Arithmetic Operators
        public static ExtendedSpMat operator +(ExtendedSpMat M1, ExtendedSpMat M2)
        {
            // The operators send arithmetic codes 1 (+), 2 (-) and 5 (*) with the left operand
            // first. Each one returns a new matrix, so an expression like a + b * c allocates two
            // native handles.
            ExtendedSpMat M_ret = new ExtendedSpMat();
            ELibSparse.Lib_EigenSparse_XReal_BasicArithmetic(M_ret.mpPtr, 1, M1.mpPtr, M2.mpPtr);
            return M_ret;
        }
        public static ExtendedSpMat operator -(ExtendedSpMat m1, ExtendedSpMat m2)
        {
            ExtendedSpMat M_ret = new ExtendedSpMat();
            ELibSparse.Lib_EigenSparse_XReal_BasicArithmetic(M_ret.mpPtr, 2, m1.mpPtr, m2.mpPtr);
            return M_ret;
        }
        public static ExtendedSpMat operator *(ExtendedSpMat m1, ExtendedSpMat m2)
        {
            ExtendedSpMat M_ret = new ExtendedSpMat();
            ELibSparse.Lib_EigenSparse_XReal_BasicArithmetic(M_ret.mpPtr, 5, m1.mpPtr, m2.mpPtr);
            return M_ret;
        }
        /// <summary>
        /// Arithmetic code 3, with the argument x passed before this.
        /// </summary>
        public ExtendedSpMat cwiseProduct(ExtendedSpMat x)
        {
            ExtendedSpMat M_ret = new ExtendedSpMat();
            ELibSparse.Lib_EigenSparse_XReal_BasicArithmetic(M_ret.mpPtr, 3, x.mpPtr, this.mpPtr);
            return M_ret;
        }
        /// <summary>
        /// Code 6 with x first; the result comes back as a matrix wrapper, not as a scalar.
        /// </summary>
        public ExtendedSpMat dotProduct(ExtendedSpMat x)
        {
            ExtendedSpMat M_ret = new ExtendedSpMat();
            ELibSparse.Lib_EigenSparse_XReal_BasicArithmetic(M_ret.mpPtr, 6, x.mpPtr, this.mpPtr);
            return M_ret;
        }
        /// <summary>
        /// Code 4 with this passed first and x second, the reverse of the order cwiseProduct uses.
        /// Swapping them would change which operand comes first in the native call.
        /// </summary>
        public ExtendedSpMat cwiseQuotient(ExtendedSpMat x)
        {
            ExtendedSpMat M_ret = new ExtendedSpMat();
            ELibSparse.Lib_EigenSparse_XReal_BasicArithmetic(M_ret.mpPtr, 4, this.mpPtr, x.mpPtr);
            return M_ret;
        }
        /// <summary>
        /// The statistics methods (sum through stableNorm) call Stats with codes 1 to 8 and forward
        /// PartialMode unchanged. The result is always a new sparse matrix, even when the native
        /// side reduces to a single value.
        /// </summary>
        public ExtendedSpMat sum(int PartialMode)
        {
            ExtendedSpMat M_ret = new ExtendedSpMat();
            ELibSparse.Lib_EigenSparse_XReal_Stats(M_ret.mpPtr, 1, PartialMode, this.mpPtr);
            return M_ret;
        }
        public ExtendedSpMat prod(int PartialMode)
        {
            ExtendedSpMat M_ret = new ExtendedSpMat();
            ELibSparse.Lib_EigenSparse_XReal_Stats(M_ret.mpPtr, 2, PartialMode, this.mpPtr);
            return M_ret;
        }
        public ExtendedSpMat mean(int PartialMode)
        {
            ExtendedSpMat M_ret = new ExtendedSpMat();
            ELibSparse.Lib_EigenSparse_XReal_Stats(M_ret.mpPtr, 3, PartialMode, this.mpPtr);
            return M_ret;
        }
        public ExtendedSpMat minCoeff(int PartialMode)
        {
            ExtendedSpMat M_ret = new ExtendedSpMat();
            ELibSparse.Lib_EigenSparse_XReal_Stats(M_ret.mpPtr, 4, PartialMode, this.mpPtr);
            return M_ret;
        }
        public ExtendedSpMat maxCoeff(int PartialMode)      //maxCoeff(),
        {
            ExtendedSpMat M_ret = new ExtendedSpMat();
            ELibSparse.Lib_EigenSparse_XReal_Stats(M_ret.mpPtr, 5, PartialMode, this.mpPtr);
            return M_ret;
        }
        public ExtendedSpMat squaredNorm(int PartialMode)    //squaredNorm(),
        {
            ExtendedSpMat M_ret = new ExtendedSpMat();
            ELibSparse.Lib_EigenSparse_XReal_Stats(M_ret.mpPtr, 6, PartialMode, this.mpPtr);
            return M_ret;
        }
        public ExtendedSpMat Norm(int PartialMode)           // norm()
        {
            ExtendedSpMat M_ret = new ExtendedSpMat();
            ELibSparse.Lib_EigenSparse_XReal_Stats(M_ret.mpPtr, 7, PartialMode, this.mpPtr);
            return M_ret;
        }
        public ExtendedSpMat stableNorm(int PartialMode)     // stableNorm()
        {
            ExtendedSpMat M_ret = new ExtendedSpMat();
            ELibSparse.Lib_EigenSparse_XReal_Stats(M_ret.mpPtr, 8, PartialMode, this.mpPtr);
            return M_ret;
        }
        /// <summary>
        /// Solve
        /// </summary>
        /// <param name="b">Variable</param>
        /// <returns>X : AX = b</returns>
        public ExtendedMat solve(ExtendedMat b)
        {
            // Sends solver code 4, the same code SparseQR_Solver sends, so both methods take the
            // same native path. The solution comes back in a new dense ExtendedMat.
            ExtendedMat x = new ExtendedMat();
            ELibSparse.EigenSparseLib_XReal_Solve(x.mpPtr, mpPtr, b.mpPtr, 4);
            return x;
        }
        public ExtendedMat SimplicialLLT_Solver(ExtendedMat b)
        {
            // Each named solver differs only in its code: 7 for SimplicialLLT, 8 for
            // SimplicialLDLT, 1 for SparseLU, 4 for SparseQR, 10 for ConjugateGradient, 11 for
            // LeastSquaresConjugateGradient and 12 for BiCGSTAB. b is passed by handle, and the
            // result is always a new ExtendedMat.
            ExtendedMat x = new ExtendedMat();
            ELibSparse.EigenSparseLib_XReal_Solve(x.mpPtr, mpPtr, b.mpPtr, 7);
            return x;
        }
        public ExtendedMat SimplicialLDLT_Solver(ExtendedMat b)
        {
            ExtendedMat x = new ExtendedMat();
            ELibSparse.EigenSparseLib_XReal_Solve(x.mpPtr, mpPtr, b.mpPtr, 8);
            return x;
        }
        public ExtendedMat SparseLU_Solver(ExtendedMat b)
        {
            ExtendedMat x = new ExtendedMat();
            ELibSparse.EigenSparseLib_XReal_Solve(x.mpPtr, mpPtr, b.mpPtr, 1);
            return x;
        }
        public ExtendedMat SparseQR_Solver(ExtendedMat b)
        {
            ExtendedMat x = new ExtendedMat();
            ELibSparse.EigenSparseLib_XReal_Solve(x.mpPtr, mpPtr, b.mpPtr, 4);
            return x;
        }
        public ExtendedMat ConjugateGradient_Solver(ExtendedMat b)
        {
            ExtendedMat x = new ExtendedMat();
            ELibSparse.EigenSparseLib_XReal_Solve(x.mpPtr, mpPtr, b.mpPtr, 10);
            return x;
        }
        public ExtendedMat LeastSquaresConjugateGradient_Solver(ExtendedMat b)
        {
            ExtendedMat x = new ExtendedMat();
            ELibSparse.EigenSparseLib_XReal_Solve(x.mpPtr, mpPtr, b.mpPtr, 11);
            return x;
        }
        public ExtendedMat BiCGSTAB_Solver(ExtendedMat b)
        {
            ExtendedMat x = new ExtendedMat();
            ELibSparse.EigenSparseLib_XReal_Solve(x.mpPtr, mpPtr, b.mpPtr, 12);
            return x;
        }
    }
    #endregion

    #region ExtendedSpMatC Class
    /// <summary>
    /// Complex counterpart that calls the _Cplx native functions with the same operation codes as
    /// the real class, and pairs with ExtendedMatC for dense conversion and solver input and
    /// output.
    /// </summary>
    public class ExtendedSpMatC
    {
        /// <summary>
        /// Internal handle, so only code in this assembly can pass it to native calls. Apart from
        /// that, it follows the same create-in-Init and clear-in-finalizer rule as the real class.
        /// </summary>
        internal IntPtr mpPtr = IntPtr.Zero;
        private void Init()
        {
            xcn.Init();
            mpPtr = ELibSparse.Lib_EigenSparse_XReal_Cplx_Init_Func();
        }
        /// <summary>
        /// Public here, unlike in the real class. Each call creates a new native handle and stores
        /// it in mpPtr before applying resize code 7 with m rows and n columns; n defaults to 1, so
        /// Init(5) asks for 5 by 1.
        /// </summary>
        public void Init(int m, int n = 1)
        {
    
            Init();
            ELibSparse.Lib_EigenSparse_XReal_Cplx_SetSpecialValue(mpPtr, 7, m, n);
        }
        public ExtendedSpMatC()
        {
            Init();
        }
        /// <summary>
        /// The column count defaults to 1, so new ExtendedSpMatC(5) requests a 5-by-1 shape.
        /// </summary>
        public ExtendedSpMatC(int m, int n = 1)
        {
            Init(m, n);
        }
        public ExtendedSpMatC(ExtendedSpMatC src)
        {
            Init();
            // Copies src through Put_Block mode 0 into a freshly created handle, so the new object
            // and src each have their own handle.
            ELibSparse.Lib_EigenSparse_XReal_Cplx_Put_Block(mpPtr, 0, 0, 0, 0, 0, src.mpPtr);
        }
        public ExtendedSpMatC(ExtendedMatC src)
        {
            Init();
            ELibSparse.EigenSparseLib_XReal_Cplx_SparseFromDense(mpPtr, src.mpPtr);
        }
        /// <summary>
        /// Clears the complex handle when the object is collected; no other code path frees it.
        /// </summary>
        ~ExtendedSpMatC()
        {
            ELibSparse.Lib_EigenSparse_XReal_Cplx_Clear(this.mpPtr);
        }
        public ExtendedMatC ToDense()
        {
            ExtendedMatC m1 = new ExtendedMatC();
            ELibSparse.EigenSparseLib_XReal_Cplx_DenseFromSparse(m1.mpPtr, mpPtr);
            return m1;
        }
        /// <summary>
        /// Prints through a dense copy, as the real class does, and then writes an extra empty line
        /// after the output.
        /// </summary>
        public void Print(string Title, int digits = 6)
        {
            this.ToDense().Print(Title, digits);
            Console.WriteLine();
        }
        public int rows
        {
            get
            {
                // Info codes match the real class: 2 for rows, 3 for cols and 1 for size.
                return ELibSparse.Lib_EigenSparse_XReal_Cplx_GetInfo(2, mpPtr);
            }
        }
        public int cols
        {
            get
            {
                return ELibSparse.Lib_EigenSparse_XReal_Cplx_GetInfo(3, mpPtr);
            }
        }
        public int size
        {
            get
            {
                return ELibSparse.Lib_EigenSparse_XReal_Cplx_GetInfo(1, mpPtr);
            }
        }
        //----------------------------
        // Part of Matrix
        //----------------------------
        public ExtendedSpMatC get_block(int i, int j, int p, int q)
        {
            ExtendedSpMatC bs = new ExtendedSpMatC();
            // Block, row, column, diagonal and triangular access use modes 1, 11, 12, 10 and 13
            // with the same argument layout as the real class.
            ELibSparse.Lib_EigenSparse_XReal_Cplx_Get_Block(bs.mpPtr, 1, i, j, p, q, mpPtr);
            return bs;
        }
        public void set_block(int i, int j, int p, int q, ExtendedSpMatC value)
        {
            ELibSparse.Lib_EigenSparse_XReal_Cplx_Put_Block(mpPtr, 1, i, j, p, q, value.mpPtr);
        }
        public ExtendedSpMatC get_row(int i)
        {
            ExtendedSpMatC row = new ExtendedSpMatC();
            ELibSparse.Lib_EigenSparse_XReal_Cplx_Get_Block(row.mpPtr, 11, 0, 0, i, 1, mpPtr);
            return row;
        }
        public void set_row(int i, ExtendedSpMatC value)
        {
            ELibSparse.Lib_EigenSparse_XReal_Cplx_Put_Block(mpPtr, 11, 0, 0, i, 1, value.mpPtr);
        }
        public ExtendedSpMatC get_col(int j)
        {
            ExtendedSpMatC col = new ExtendedSpMatC();
            ELibSparse.Lib_EigenSparse_XReal_Cplx_Get_Block(col.mpPtr, 12, 0, 0, j, 1, mpPtr);
            return col;
        }
        public void set_col(int j, ExtendedSpMatC value)
        {
            ELibSparse.Lib_EigenSparse_XReal_Cplx_Put_Block(mpPtr, 12, 0, 0, j, 1, value.mpPtr);
        }
        public ExtendedSpMatC get_diagonal(int q = 0)
        {
            ExtendedSpMatC dia = new ExtendedSpMatC();
            ELibSparse.Lib_EigenSparse_XReal_Cplx_Get_Block(dia.mpPtr, 10, 0, 0, 0, q, mpPtr);
            return dia;
        }
        public void set_diagonal(int q, ExtendedSpMatC value)
        {
            ELibSparse.Lib_EigenSparse_XReal_Cplx_Put_Block(mpPtr, 10, 0, 0, 0, q, value.mpPtr);
        }
        public ExtendedSpMatC get_triangularView(int View = 1)            // 1: Lower, 2: LowerStrictly, 3: LowerUnit, 21: Upper, 22: UpperStrictly, 23: UpperUnit
        {
            ExtendedSpMatC tri = new ExtendedSpMatC();
            ELibSparse.Lib_EigenSparse_XReal_Cplx_Get_Block(tri.mpPtr, 13, 0, 0, 0, View, mpPtr);
            return tri;
        }
        public void set_triangularView(int View, ExtendedSpMatC value)           // 1: Lower, 2: LowerStrictly, 3: LowerUnit, 21: Upper, 22: UpperStrictly, 23: UpperUnit
        {
            ELibSparse.Lib_EigenSparse_XReal_Cplx_Put_Block(mpPtr, 13, 0, 0, 0, View, value.mpPtr);
        }
        //----------------------------
        // Special Matrix
        //----------------------------
        public void setZero(int n, int m)
        {
            // The special-value codes match the real class: 1 for zero, 2 for ones, 3 for
            // identity, 7 for resize and 8 for conservative resize.
            ELibSparse.Lib_EigenSparse_XReal_Cplx_SetSpecialValue(mpPtr, 1, n, m);
        }
        public void setOnes(int n, int m)
        {
            ELibSparse.Lib_EigenSparse_XReal_Cplx_SetSpecialValue(mpPtr, 2, n, m);
        }
        public void setIdentity(int n, int m)
        {
            ELibSparse.Lib_EigenSparse_XReal_Cplx_SetSpecialValue(mpPtr, 3, n, m);
        }
        public void resize(int rows, int cols)
        {
            ELibSparse.Lib_EigenSparse_XReal_Cplx_SetSpecialValue(mpPtr, 7, rows, cols);
        }
        public void conservative_resize(int rows, int cols)
        {
            ELibSparse.Lib_EigenSparse_XReal_Cplx_SetSpecialValue(mpPtr, 8, rows, cols);
        }
        /// <summary>
        /// Random defaults the column count to 1 here, so Random(4) requests a 4-by-1 shape.
        /// </summary>
        public void Random(int n, int m = 1)
        {
            ELibSparse.Lib_EigenSparse_XReal_Cplx_SetSpecialValue(mpPtr, 9, n, m);
        }
        public void RandomSymmetric(int n)
        {
            ELibSparse.Lib_EigenSparse_XReal_Cplx_SetSpecialValue(mpPtr, 15, n, n);
        }
        public void RandomHermitian(int n)
        {
            // Code 16 exists only in this class; like RandomSymmetric it passes n twice, so the
            // shape requested is square.
            ELibSparse.Lib_EigenSparse_XReal_Cplx_SetSpecialValue(mpPtr, 16, n, n);
        }
        public void FillLinear(int n, int m)
        {
            ELibSparse.Lib_EigenSparse_XReal_Cplx_SetSpecialValue(mpPtr, 10, n, m);
        }
        public void ResizeLike(ExtendedSpMatC m1)
        {
            // Code 7 with m1 as the source handle, mirroring ResizeLike in the real class.
            ELibSparse.Lib_EigenSparse_XReal_Cplx_SetSpecialValue2(mpPtr, 7, 0, 0, 0, m1.mpPtr);
        }
        public ExtendedSpMatC asDiagonal()
        {
            ExtendedSpMatC v1 = new ExtendedSpMatC();
            // Transform codes 1 to 4, reverse code 5 and replicate code 6 are the same as in the
            // real class, with results always going into a new ExtendedSpMatC.
            ELibSparse.Lib_EigenSparse_XReal_Cplx_SetSpecialValue2(v1.mpPtr, 1, 0, 0, 0, this.mpPtr);
            return v1;
        }
        public ExtendedSpMatC adjoint()
        {
            ExtendedSpMatC v1 = new ExtendedSpMatC();
            ELibSparse.Lib_EigenSparse_XReal_Cplx_SetSpecialValue2(v1.mpPtr, 2, 0, 0, 0, this.mpPtr);
            return v1;
        }
        public ExtendedSpMatC conjugate()
        {
            ExtendedSpMatC v1 = new ExtendedSpMatC();
            ELibSparse.Lib_EigenSparse_XReal_Cplx_SetSpecialValue2(v1.mpPtr, 3, 0, 0, 0, this.mpPtr);
            return v1;
        }
        public ExtendedSpMatC transpose()
        {
            ExtendedSpMatC v1 = new ExtendedSpMatC();
            ELibSparse.Lib_EigenSparse_XReal_Cplx_SetSpecialValue2(v1.mpPtr, 4, 0, 0, 0, this.mpPtr);
            return v1;
        }
        public ExtendedSpMatC reverse_full()
        {
            ExtendedSpMatC v1 = new ExtendedSpMatC();
            ELibSparse.Lib_EigenSparse_XReal_Cplx_SetSpecialValue2(v1.mpPtr, 5, 0, 0, 1, this.mpPtr);
            return v1;
        }
        public ExtendedSpMatC reverse_rowwise()
        {
            ExtendedSpMatC v1 = new ExtendedSpMatC();
            ELibSparse.Lib_EigenSparse_XReal_Cplx_SetSpecialValue2(v1.mpPtr, 5, 0, 0, 2, this.mpPtr);
            return v1;
        }
        public ExtendedSpMatC reverse_colwise()
        {
            ExtendedSpMatC v1 = new ExtendedSpMatC();
            ELibSparse.Lib_EigenSparse_XReal_Cplx_SetSpecialValue2(v1.mpPtr, 5, 0, 0, 3, this.mpPtr);
            return v1;
        }
        public ExtendedSpMatC replicate_full(int Vertical, int Horizontal)
        {
            ExtendedSpMatC v1 = new ExtendedSpMatC();
            ELibSparse.Lib_EigenSparse_XReal_Cplx_SetSpecialValue2(v1.mpPtr, 6, Vertical, Horizontal, 1, this.mpPtr);
            return v1;
        }
        public ExtendedSpMatC replicate_rowwise(int Vertical)
        {
            ExtendedSpMatC v1 = new ExtendedSpMatC();
            ELibSparse.Lib_EigenSparse_XReal_Cplx_SetSpecialValue2(v1.mpPtr, 6, Vertical, 0, 2, this.mpPtr);
            return v1;
        }
        public ExtendedSpMatC replicate_colwise(int Horizontal)
        {
            ExtendedSpMatC v1 = new ExtendedSpMatC();
            ELibSparse.Lib_EigenSparse_XReal_Cplx_SetSpecialValue2(v1.mpPtr, 6, 0, Horizontal, 3, this.mpPtr);
            return v1;
        }
        //--------------------------------------------
        // Overloaded Arithmetic Operators
        //--------------------------------------------
        public static ExtendedSpMatC operator +(ExtendedSpMatC M1, ExtendedSpMatC M2)
        {
            ExtendedSpMatC M_ret = new ExtendedSpMatC();
            // Operator codes match the real class: 1 for +, 2 for - and 5 for *, each with the
            // left operand first and a new result handle.
            ELibSparse.Lib_EigenSparse_XReal_Cplx_BasicArithmetic(M_ret.mpPtr, 1, M1.mpPtr, M2.mpPtr);
            return M_ret;
        }
        public static ExtendedSpMatC operator -(ExtendedSpMatC m1, ExtendedSpMatC m2)
        {
            ExtendedSpMatC M_ret = new ExtendedSpMatC();
            ELibSparse.Lib_EigenSparse_XReal_Cplx_BasicArithmetic(M_ret.mpPtr, 2, m1.mpPtr, m2.mpPtr);
            return M_ret;
        }
        public static ExtendedSpMatC operator *(ExtendedSpMatC m1, ExtendedSpMatC m2)
        {
            ExtendedSpMatC M_ret = new ExtendedSpMatC();
            ELibSparse.Lib_EigenSparse_XReal_Cplx_BasicArithmetic(M_ret.mpPtr, 5, m1.mpPtr, m2.mpPtr);
            return M_ret;
        }
        public ExtendedSpMatC cwiseProduct(ExtendedSpMatC x)
        {
            ExtendedSpMatC M_ret = new ExtendedSpMatC();
            // x is passed before this here, while cwiseQuotient below passes this before x.
            ELibSparse.Lib_EigenSparse_XReal_Cplx_BasicArithmetic(M_ret.mpPtr, 3, x.mpPtr, this.mpPtr);
            return M_ret;
        }
        public ExtendedSpMatC dotProduct(ExtendedSpMatC x)
        {
            ExtendedSpMatC M_ret = new ExtendedSpMatC();
            ELibSparse.Lib_EigenSparse_XReal_Cplx_BasicArithmetic(M_ret.mpPtr, 6, x.mpPtr, this.mpPtr);
            return M_ret;
        }
        public ExtendedSpMatC cwiseQuotient(ExtendedSpMatC x)
        {
            ExtendedSpMatC M_ret = new ExtendedSpMatC();
            ELibSparse.Lib_EigenSparse_XReal_Cplx_BasicArithmetic(M_ret.mpPtr, 4, this.mpPtr, x.mpPtr);
            return M_ret;
        }
        /// <summary>
        /// Solve
        /// </summary>
        /// <param name="b">Variable</param>
        /// <returns>X : AX = b</returns>
        public ExtendedMatC solve(ExtendedMatC b)
        {
            ExtendedMatC x = new ExtendedMatC();
            // Solver code 4 is shared with SparseQR_Solver here as well; the other solvers use the
            // same codes as the real class, and each returns a new ExtendedMatC.
            ELibSparse.EigenSparseLib_XReal_Cplx_Solve(x.mpPtr, mpPtr, b.mpPtr, 4);
            return x;
        }
        public ExtendedMatC SimplicialLLT_Solver(ExtendedMatC b)
        {
            ExtendedMatC x = new ExtendedMatC();
            ELibSparse.EigenSparseLib_XReal_Cplx_Solve(x.mpPtr, mpPtr, b.mpPtr, 7);
            return x;
        }
        public ExtendedMatC SimplicialLDLT_Solver(ExtendedMatC b)
        {
            ExtendedMatC x = new ExtendedMatC();
            ELibSparse.EigenSparseLib_XReal_Cplx_Solve(x.mpPtr, mpPtr, b.mpPtr, 8);
            return x;
        }
        public ExtendedMatC SparseLU_Solver(ExtendedMatC b)
        {
            ExtendedMatC x = new ExtendedMatC();
            ELibSparse.EigenSparseLib_XReal_Cplx_Solve(x.mpPtr, mpPtr, b.mpPtr, 1);
            return x;
        }
        public ExtendedMatC SparseQR_Solver(ExtendedMatC b)
        {
            ExtendedMatC x = new ExtendedMatC();
            ELibSparse.EigenSparseLib_XReal_Cplx_Solve(x.mpPtr, mpPtr, b.mpPtr, 4);
            return x;
        }
        public ExtendedMatC ConjugateGradient_Solver(ExtendedMatC b)
        {
            ExtendedMatC x = new ExtendedMatC();
            ELibSparse.EigenSparseLib_XReal_Cplx_Solve(x.mpPtr, mpPtr, b.mpPtr, 10);
            return x;
        }
        public ExtendedMatC LeastSquaresConjugateGradient_Solver(ExtendedMatC b)
        {
            ExtendedMatC x = new ExtendedMatC();
            ELibSparse.EigenSparseLib_XReal_Cplx_Solve(x.mpPtr, mpPtr, b.mpPtr, 11);
            return x;
        }
        public ExtendedMatC BiCGSTAB_Solver(ExtendedMatC b)
        {
            ExtendedMatC x = new ExtendedMatC();
            ELibSparse.EigenSparseLib_XReal_Cplx_Solve(x.mpPtr, mpPtr, b.mpPtr, 12);
            return x;
        }
    }
    #endregion
}
