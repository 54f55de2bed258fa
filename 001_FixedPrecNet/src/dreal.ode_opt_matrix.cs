/*
 * Exposes static entry points on dreal for ODE integration, nonlinear solving, optimization, and
 * building and reshaping DoubleMat values, each delegating straight to another type or to native
 * code. The ODE wrappers either build an SOdeintAdaptiveDenseOutput with a method selector and run
 * Integrate, or pass a vector's mpPtr and the time and tolerance values to Lib_ routines. The
 * solver wrappers construct a solver object from the callbacks and the start point and return what
 * Solve gives back. The matrix factories create an empty DoubleMat and fill it through
 * dlib.Call_Eigen_SetSpecialValue, and no method here keeps any state between calls.
 */
using System;


namespace FixedPrecNet
{
    public partial class dreal
    {
        /// <summary>
        /// Every dynamic argument goes through t and is then cast to double before construction, so
        /// a value that cannot become a double fails at that cast. Selector 5 is what separates
        /// this path from the Bulirsch–Stoer entries, which pass 6.
        /// </summary>
        public static void DormandPrince5DenseOutput(cb1S2V F1, cb1S1V F2, DoubleVec matInput, dynamic StartTime, dynamic EndTime, dynamic dt, dynamic epsabs, dynamic epsrel)
        {
            // The method returns nothing, so whatever the integration produces has to reach the
            // caller as a side effect, for example through matInput or the callbacks.
            new SOdeintAdaptiveDenseOutput(5, F1, F2, matInput, (double)t(StartTime), (double)t(EndTime), (double)t(dt), (double)t(epsabs), (double)t(epsrel)).Integrate();
        }

        /// <summary>
        /// This is the typed overload the dynamic one below is meant to reach, and it passes
        /// selector 6 to SOdeintAdaptiveDenseOutput.
        /// </summary>
        public static void BulirschStoerDenseOutput(cb1S2V F1, cb1S1V F2, DoubleVec matInput, double StartTime, double EndTime, double dt, double epsabs, double epsrel)
        {
            new SOdeintAdaptiveDenseOutput(6, F1, F2, matInput,  StartTime,  EndTime,  dt,  epsabs, epsrel).Integrate();
        }

        /// <summary>
        /// Unlike DormandPrince5DenseOutput, the converted values are not cast. With dynamic
        /// arguments, this call is bound at runtime on the types t actually returns, and it reaches
        /// the double overload when all of them are doubles.
        /// </summary>
        public static void BulirschStoerDenseOutput(cb1S2V F1, cb1S1V F2, DoubleVec matInput, dynamic StartTime, dynamic EndTime, dynamic dt, dynamic epsabs, dynamic epsrel)
        {
            BulirschStoerDenseOutput(F1, F2, matInput,  t(StartTime), t(EndTime), t(dt), t(epsabs), t(epsrel));
        }

        /// <summary>
        /// The ref arguments point at this method's own parameter copies. Any value the native
        /// routine writes back to StartTime, EndTime, dt or the tolerances is therefore lost on
        /// return, and the caller never sees it; matX is handed over only as its mpPtr.
        /// </summary>
        internal static void FReal_Adaptive_RungeKuttaDopri5(cb2Ptr1RefDouble F1, cb1Ptr1RefDouble F2, DoubleVec matX, double StartTime, double EndTime, double dt, double epsabs, double epsrel)
        {
            Lib_FReal_Adaptive_Dopri5(F1, F2, matX.mpPtr, ref StartTime, ref EndTime, ref dt,ref epsabs, ref epsrel);
        }

        /// <summary>
        /// Same pattern as FReal_Adaptive_RungeKuttaDopri5, using the Cash–Karp native routine.
        /// </summary>
        internal static void FReal_Adaptive_CashKarp54(cb2Ptr1RefDouble F1, cb1Ptr1RefDouble F2, DoubleVec matX, double StartTime, double EndTime, double dt, double epsabs, double epsrel)
        {
            Lib_FReal_Adaptive_CashKarp54(F1, F2, matX.mpPtr, ref StartTime, ref EndTime, ref dt, ref epsabs, ref epsrel);
        }

        /// <summary>
        /// Same pattern, using the Fehlberg 7(8) native routine. The ref writes stay local here
        /// too.
        /// </summary>
        internal static void FReal_Adaptive_Fehlberg78(cb2Ptr1RefDouble F1, cb1Ptr1RefDouble F2, DoubleVec matX, double StartTime, double EndTime, double dt, double epsabs, double epsrel)
        {
            Lib_FReal_Adaptive_Fehlberg78(F1, F2, matX.mpPtr, ref StartTime, ref EndTime, ref dt, ref epsabs, ref epsrel);
        }

        /// <summary>
        /// Same pattern, using the adaptive Bulirsch–Stoer native routine.
        /// </summary>
        internal static void FReal_Adaptive_BulirschStoer(cb2Ptr1RefDouble F1, cb1Ptr1RefDouble F2, DoubleVec matX, double StartTime, double EndTime, double dt, double epsabs, double epsrel)
        {
            Lib_FReal_Adaptive_BulirschStoer(F1, F2, matX.mpPtr, ref StartTime, ref EndTime, ref dt, ref epsabs, ref epsrel);
        }

        /// <summary>
        /// Same ref-copy pattern, routed to the dense-output Dopri5 native routine rather than the
        /// adaptive one.
        /// </summary>
        internal static void FReal_DenseOutput_Dopri5(cb2Ptr1RefDouble F1, cb1Ptr1RefDouble F2, DoubleVec matX, double StartTime, double EndTime, double dt, double epsabs, double epsrel)
        {
            Lib_FReal_DenseOutput_Dopri5(F1, F2, matX.mpPtr, ref StartTime, ref EndTime, ref dt, ref epsabs, ref epsrel);
        }

        /// <summary>
        /// Same ref-copy pattern, routed to the dense-output Bulirsch–Stoer native routine.
        /// </summary>
        internal static void FReal_DenseOutput_BulirschStoer(cb2Ptr1RefDouble F1, cb1Ptr1RefDouble F2, DoubleVec matX, double StartTime, double EndTime, double dt, double epsabs, double epsrel)
        {
            Lib_FReal_DenseOutput_BulirschStoer(F1, F2, matX.mpPtr, ref StartTime, ref EndTime, ref dt, ref epsabs, ref epsrel);
        }

        public static DoubleMat PowellHybrd(cb2M F1, cb2M F2, DoubleMat matInput)
        {
            // F1, F2 and the start matrix go to DPowellHybrd, and the solution comes back as the
            // DoubleMat returned by Solve.
            return new DPowellHybrd(F1, F2, matInput).Solve();
        }

        public static DoubleMat LevenbergMarquardt(cb2M F1, cb2M F2, DoubleMat matInput, int n, int m)
        {
            // n and m are forwarded untouched to DLevenberg; this method does not check them
            // against matInput's shape.
            return new DLevenberg(F1, F2, matInput, n, m).Solve();
        }

        //CppOptLib SOLVERS

        public static DoubleVec NelderMeadSolver(cb1VRet1S F1, DoubleVec matInput)
        {
            // The selector values are shared with the other CppOptLib wrappers and must agree with
            // what the solver classes expect. DOptSolver1 takes only the objective callback, so
            // the derivative-free methods go through it.
            int type = 6;// Nelder_Mead;
            return new DOptSolver1(type, F1, matInput).Solve();
        }

        public static DoubleVec CMAesSolver(cb1VRet1S F1, DoubleVec matInput)
        {
            // Same single-callback path as Nelder–Mead, differing only in the selector.
            int type = 1;// CMA_es;

            return new DOptSolver1(type, F1, matInput).Solve();
        }

        public static DoubleVec LbfgsSolver(cb1VRet1S F1, cb2V F2, DoubleVec matInput)
        {
            // DOptSolver2 takes the cb2V callback F2 next to the objective. LBFGS, BFGS and both
            // descent variants below share this path and differ only in the selector.
            int type = 5;// LBFGS;

            return new DOptSolver2(type, F1, F2, matInput).Solve();
        }

        public static DoubleVec BfgsSolver(cb1VRet1S F1, cb2V F2, DoubleVec matInput)
        {
            // Selector 0 here and 5 for LBFGS keep the two quasi-Newton variants apart on the same
            // solver class.
            int type = 0;// BFGS;

            return new DOptSolver2(type, F1, F2, matInput).Solve();
        }

        public static DoubleVec GradientDescentSolver(cb1VRet1S F1, cb2V F2, DoubleVec matInput)
        {
            // Plain gradient descent, selector 3, on the same two-callback path.
            int type = 3;//  GradientDescent;

            return new DOptSolver2(type, F1, F2, matInput).Solve();
        }

        public static DoubleVec ConjugatedGradientDescentSolver(cb1VRet1S F1, cb2V F2, DoubleVec matInput)
        {
            // Selector 2 for the conjugated variant, again through DOptSolver2.
            int type = 2;// ConjugatedGradientDescent;

            return new DOptSolver2(type, F1, F2, matInput).Solve();
        }

        public static DoubleVec NewtonDescentSolver(dreal.cb1VRet1S F1, dreal.cb2V F2, dreal.cb1V1M F3, DoubleVec matInput)
        {
            // NewtonDescent is the only solver here with a third callback, F3 of type cb1V1M, so
            // it needs DOptSolver3.
            int type = 7;// NewtonDescent;

            return new DOptSolver3(type, F1, F2, F3, matInput).Solve();
        }

        public static DoubleMat mat_t(double x)
        {
            // The matrix is created empty, and the value is written through the DoubleMat indexer
            // at (0,0), so the result holds x as its first coefficient.
            DoubleMat m = new DoubleMat();
            m[0, 0] = x;
            return m;
        }

        public static DoubleMat mat_zeros(int n, int m)
        {
            DoubleMat matA = new DoubleMat();
            // Every factory below uses this same mode and ASSIGN_MATRIX target and differs only in
            // the special-value code. n and m are passed on as the requested dimensions.
            const int ISpecialValueMode = 1;
            
            const int ASSIGN_MATRIX = 24;
            const int SV_ZERO = 1;

            dlib.Call_Eigen_SetSpecialValue(ISpecialValueMode, ASSIGN_MATRIX, matA, SV_ZERO, n, m);

            return matA;
        }

        public static DoubleMat mat_ones(int n, int m)
        {
            DoubleMat matA = new DoubleMat();
            const int ISpecialValueMode = 1;
            const int ASSIGN_MATRIX = 24;
            const int SV_ONES = 2;

            // Only the code differs from mat_zeros: 2 instead of 1.
            dlib.Call_Eigen_SetSpecialValue(ISpecialValueMode, ASSIGN_MATRIX, matA, SV_ONES, n, m);

            return matA;
        }

        public static DoubleMat mat_identity(int n, int m)
        {
            DoubleMat matA = new DoubleMat();
            const int ISpecialValueMode = 1;
            const int ASSIGN_MATRIX = 24;
            const int SV_IDENTITY = 3;

            // n and m are passed separately, so a non-square identity request is forwarded as is.
            dlib.Call_Eigen_SetSpecialValue(ISpecialValueMode, ASSIGN_MATRIX, matA, SV_IDENTITY, n, m);

            return matA;
        }

        public static DoubleMat mat_random(int n, int m)
        {
            DoubleMat matA = new DoubleMat();
            const int ISpecialValueMode = 1;
            const int ASSIGN_MATRIX = 24;
            const int SV_RANDOM = 9;

            // Code 9, with both dimensions passed through unchanged.
            dlib.Call_Eigen_SetSpecialValue(ISpecialValueMode, ASSIGN_MATRIX, matA, SV_RANDOM, n, m);

            return matA;
        }

        public static DoubleMat mat_random_symmetric(int n)
        {
            DoubleMat matA = new DoubleMat();
            const int ISpecialValueMode = 1;
            const int ASSIGN_MATRIX = 24;
            const int SV_RANDOM_SYM = 15;

            // Both dimension arguments are n, so the symmetric and self-adjoint factories always
            // request a square matrix.
            dlib.Call_Eigen_SetSpecialValue(ISpecialValueMode, ASSIGN_MATRIX, matA, SV_RANDOM_SYM, n, n);

            return matA;
        }

        public static DoubleMat mat_random_selfadjoint(int n)
        {
            DoubleMat matA = new DoubleMat();
            const int ISpecialValueMode = 1;
            const int ASSIGN_MATRIX = 24;
            const int SV_RANDOM_SELFADJ = 16;

            dlib.Call_Eigen_SetSpecialValue(ISpecialValueMode, ASSIGN_MATRIX, matA, SV_RANDOM_SELFADJ, n, n);

            return matA;
        }

        public static DoubleMat mat_random_selfadjoint_posdef(int n)
        {
            DoubleMat matA = new DoubleMat();
            const int ISpecialValueMode = 1;
            const int ASSIGN_MATRIX = 24;
            const int SV_RANDOM_SELFADJ_POS = 17;

            dlib.Call_Eigen_SetSpecialValue(ISpecialValueMode, ASSIGN_MATRIX, matA, SV_RANDOM_SELFADJ_POS, n, n);

            return matA;
        }


        public static DoubleMat mat_fill_linear(int n, int m)
        {
            DoubleMat matA = new DoubleMat();
            const int ISpecialValueMode = 1;
            const int ASSIGN_MATRIX = 24;
            const int SV_FILL_LINEAR = 10;

            // Code 10, passed through with the caller's n and m like the other factories.
            dlib.Call_Eigen_SetSpecialValue(ISpecialValueMode, ASSIGN_MATRIX, matA, SV_FILL_LINEAR, n, m);

            return matA;
        }

        #region FRealMatrix
        /// <summary>
        /// Each wrapper in this region calls the matching DoubleMat member directly, so a null matA
        /// raises NullReferenceException. The get_ forms return a DoubleMat, while the set, sort
        /// and resize forms return nothing and act on matA itself.
        /// </summary>
        public static int mat_rows(DoubleMat matA)
        {
            return matA.rows;
        }

        public static int mat_cols(DoubleMat matA)
        {
            return matA.cols;
        }

        public static int mat_size(DoubleMat matA)
        {
            return matA.size;
        }

        public static DoubleMat mat_get_block(DoubleMat matA, int i, int j, int p, int q)
        {
            // i, j, p and q are forwarded in this order to get_Block; mat_set_block uses the same
            // order before matB.
            return matA.get_Block(i, j, p, q);
        }

        public static void mat_set_block(DoubleMat matA, int i, int j, int p, int q, DoubleMat matB)
        {
            matA.set_Block(i, j, p, q, matB);
        }

        public static DoubleMat mat_get_row(DoubleMat matA, int i)
        {
            return matA.get_Row(i);
        }

        public static void mat_set_row(DoubleMat matA, int i, DoubleMat matB)
        {
            matA.set_Row(i, matB);
        }

        public static DoubleMat mat_get_col(DoubleMat matA, int i)
        {
            return matA.get_Col(i);
        }

        public static void mat_set_col(DoubleMat matA, int i, DoubleMat matB)
        {
            matA.set_Col(i, matB);
        }

        /// <summary>
        /// q defaults to 0 here but must be given to mat_set_diagonal, which has no default.
        /// </summary>
        public static DoubleMat mat_get_diagonal(DoubleMat matA, int q = 0)
        {
            return matA.get_Diagonal(q);
        }

        public static void mat_set_diagonal(DoubleMat matA, int q, DoubleMat matB)
        {
            matA.set_Diagonal(q, matB);
        }

        /// <summary>
        /// view defaults to 1 and is forwarded unchanged to get_TriangularView; the setter takes it
        /// without a default.
        /// </summary>
        public static DoubleMat mat_get_triangular_view(DoubleMat matA, int view = 1)
        {
            return matA.get_TriangularView(view);
        }

        public static void mat_set_triangular_view(DoubleMat matA, int view, DoubleMat matB)
        {
            matA.set_TriangularView(view, matB);
        }

        public static void mat_sort(DoubleMat matA, int sort_order = 0, int sort_criterion = 1)
        {
            // By default, sort_order is 0 and sort_criterion is 1; both are passed on as integers
            // without checks.
            matA.Sort(sort_order, sort_criterion);
        }

        public static void mat_sort_rows_by_col(DoubleMat matA, int column_to_sort_by = 0, int sort_order = 0, int sort_criterion = 1)
        {
            // column_to_sort_by defaults to 0, and the order and criterion defaults match
            // mat_sort.
            matA.SortRowsByCol(column_to_sort_by, sort_order, sort_criterion);
        }

        public static void mat_resize(DoubleMat matA, int r, int c)
        {
            matA.Resize(r, c);
        }

        public static void mat_resize_like(DoubleMat matA, DoubleMat matB)
        {
            matA.ResizeLike(matB);
        }

        public static void mat_conservative_resize(DoubleMat matA, int r, int c)
        {
            // Calls ConservativeResize rather than Resize; which coefficients survive is decided
            // by DoubleMat.
            matA.ConservativeResize(r, c);
        }

        public static DoubleMat mat_as_diagonal(DoubleMat matA)
        {
            return matA.AsDiagonal();
        }

        public static DoubleMat mat_adjoint(DoubleMat matA)
        {
            return matA.Adjoint();
        }

        public static DoubleMat mat_conjugate(DoubleMat matA)
        {
            return matA.Conjugate();
        }

        public static DoubleMat mat_transpose(DoubleMat matA)
        {
            return matA.Transpose();
        }

        public static DoubleMat mat_reverse_full(DoubleMat matA)
        {
            return matA.ReverseFull();
        }

        public static DoubleMat mat_reverse_row_wise(DoubleMat matA)
        {
            return matA.ReverseRowwise();
        }

        public static DoubleMat mat_reverse_col_wise(DoubleMat matA)
        {
            return matA.ReverseColwise();
        }

        public static DoubleMat mat_replicate_full(DoubleMat matA, int vertical, int horizontal)
        {
            // vertical comes before horizontal here, while the row-wise and column-wise forms each
            // take a single count.
            return matA.ReplicateFull(vertical, horizontal);
        }

        public static DoubleMat mat_replicate_row_wise(DoubleMat matA, int horizontal)
        {
            return matA.ReplicateRowwise(horizontal);
        }

        public static DoubleMat mat_replicate_col_wise(DoubleMat matA, int vertical)
        {
            return matA.ReplicateColwise(vertical);
        }

        public static DoubleMat mat_concat_horizontal(DoubleMat matA, DoubleMat matB)
        {
            // matB is appended to the right of matA by ConcatHorizontal; mat_concat_vertical below
            // stacks it through ConcatVertical.
            return matA.ConcatHorizontal(matB);
        }

        public static DoubleMat mat_concat_vertical(DoubleMat matA, DoubleMat matB)
        {
            return matA.ConcatVertical(matB);
        }

        public static DoubleMat mat_sum(DoubleMat matA, int partialmode)
        {
            // partialmode goes unchanged to each reduction in this group, and the return type is
            // DoubleMat whatever mode is chosen.
            return matA.sum(partialmode);
        }

        public static DoubleMat mat_prod(DoubleMat matA, int partialmode)
        {
            return matA.prod(partialmode);
        }

        public static DoubleMat mat_mean(DoubleMat matA, int partialmode)
        {
            return matA.mean(partialmode);
        }

        public static DoubleMat mat_min_coeff(DoubleMat matA, int partialmode)
        {
            return matA.minCoeff(partialmode);
        }

        public static DoubleMat mat_max_coeff(DoubleMat matA, int partialmode)
        {
            return matA.maxCoeff(partialmode);
        }
        #endregion
    }
}
