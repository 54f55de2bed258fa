/*
 * Serves as the static single-precision front end that numeric code calls for ODE integration,
 * optimization, probability functions, and dense matrix work. The ODE entry points either pass the
 * callbacks and a SingleVec's native pointer to a Lib_ routine, or build an adaptive dense-output
 * integrator and run it. The optimizers build a solver object, picked by class and an integer
 * code, and return what its Solve call gives back. Matrix constructors fill a new SingleMat
 * through slib.Call_Eigen_SetSpecialValue with a mode code and dimensions. Most other matrix
 * helpers are thin static forms of SingleMat instance methods, so their behaviour lives entirely
 * in SingleMat.
 */
namespace FixedPrecNet
{
    public partial class sreal
    {

        /// <summary>
        /// Runs a Bulirsch–Stoer dense-output integration from StartTime to EndTime. Each dynamic
        /// argument goes through sreal.t and is then cast to float, so any numeric type sreal.t
        /// accepts can be passed. The integrator gets the fixed leading code 6 along with both
        /// callbacks and the state vector. Integrate runs synchronously, and nothing is returned to
        /// the caller.
        /// </summary>
        public static void BulirschStoerDenseOutput(sreal.cb1S2V F1, sreal.cb1S1V F2, SingleVec matInput, dynamic StartTime, dynamic EndTime, dynamic dt, dynamic epsabs, dynamic epsrel)
        {

            new SOdeintAdaptiveDenseOutput(6, F1, F2, matInput, (float)sreal.t(StartTime), (float)sreal.t(EndTime), (float)sreal.t(dt), (float)sreal.t(epsabs), (float)sreal.t(epsrel)).Integrate();
        }

        /// <summary>
        /// Hands the integration to the native Lib_SReal_Adaptive_Dopri5 routine, passing the
        /// vector's mpPtr rather than the SingleVec wrapper. The time and tolerance values are this
        /// method's own copies, passed by ref. Any change the routine makes to them therefore never
        /// reaches the caller's variables.
        /// </summary>
        public static void SReal_Adaptive_RungeKuttaDopri5(cb2Ptr1RefSingle F1, cb1Ptr1RefSingle F2, SingleVec matX, float StartTime, float EndTime, float dt, float epsabs, float epsrel)
        {
            sreal.Lib_SReal_Adaptive_Dopri5(F1, F2, matX.mpPtr, ref StartTime, ref EndTime, ref dt, ref epsabs, ref epsrel);
        }

        /// <summary>
        /// Follows the same calling pattern as the Dopri5 wrapper, with the same ref-to-local-copy
        /// behaviour for times and tolerances, but calls the native Cash–Karp 5(4) routine.
        /// </summary>
        public static void SReal_Adaptive_CashKarp54(cb2Ptr1RefSingle F1, cb1Ptr1RefSingle F2, SingleVec matX, float StartTime, float EndTime, float dt, float epsabs, float epsrel)
        {
            sreal.Lib_SReal_Adaptive_CashKarp54(F1, F2, matX.mpPtr, ref StartTime, ref EndTime, ref dt, ref epsabs, ref epsrel);
        }

        /// <summary>
        /// Uses the same argument layout as the other adaptive wrappers, but dispatches to the
        /// native Fehlberg 7(8) routine.
        /// </summary>
        public static void SReal_Adaptive_Fehlberg78(cb2Ptr1RefSingle F1, cb1Ptr1RefSingle F2, SingleVec matX, float StartTime, float EndTime, float dt, float epsabs, float epsrel)
        {
            sreal.Lib_SReal_Adaptive_Fehlberg78(F1, F2, matX.mpPtr, ref StartTime, ref EndTime, ref dt, ref epsabs, ref epsrel);
        }

        /// <summary>
        /// Calls the native adaptive Bulirsch–Stoer routine, unlike BulirschStoerDenseOutput above,
        /// which builds a managed integrator object and takes dynamic arguments.
        /// </summary>
        public static void SReal_Adaptive_BulirschStoer(cb2Ptr1RefSingle F1, cb1Ptr1RefSingle F2, SingleVec matX, float StartTime, float EndTime, float dt, float epsabs, float epsrel)
        {
            sreal.Lib_SReal_Adaptive_BulirschStoer(F1, F2, matX.mpPtr, ref StartTime, ref EndTime, ref dt, ref epsabs, ref epsrel);
        }

        /// <summary>
        /// Uses the same layout as the adaptive Dopri5 wrapper but calls the dense-output variant
        /// of the native routine. The caller's StartTime, EndTime and dt stay unchanged afterwards.
        /// </summary>
        public static void SReal_DenseOutput_Dopri5(cb2Ptr1RefSingle F1, cb1Ptr1RefSingle F2, SingleVec matX, float StartTime, float EndTime, float dt, float epsabs, float epsrel)
        {
            sreal.Lib_SReal_DenseOutput_Dopri5(F1, F2, matX.mpPtr, ref StartTime, ref EndTime, ref dt, ref epsabs, ref epsrel);
        }

        /// <summary>
        /// Calls the native dense-output Bulirsch–Stoer routine with float arguments and the raw
        /// vector pointer. It is the native counterpart of BulirschStoerDenseOutput.
        /// </summary>
        public static void SReal_DenseOutput_BulirschStoer(cb2Ptr1RefSingle F1, cb1Ptr1RefSingle F2, SingleVec matX, float StartTime, float EndTime, float dt, float epsabs, float epsrel)
        {
            sreal.Lib_SReal_DenseOutput_BulirschStoer(F1, F2, matX.mpPtr, ref StartTime, ref EndTime, ref dt, ref epsabs, ref epsrel);
        }

        public partial class BaseDistClass
        {
            /// <summary>
            /// Acts as the hook that cdf and sf both call. This base version ignores xqp and
            /// returns 0, so any class that does not override it yields 0 for every query.
            /// </summary>
            internal virtual float BaseDist(float xqp)
            {
                return 0f;
            }
            /// <summary>
            /// Builds a fresh sreal on every read, so two reads never return the same instance and
            /// nothing carries over between them.
            /// </summary>
            public static sreal ctx
            {
                get
                {
                    return new sreal();
                }
            }
            /// <summary>
            /// Sets target to 2 before the virtual call, so an override of BaseDist can tell that a
            /// cumulative value was requested. The order matters: setting target after the call
            /// would leave the override seeing the previous request's value.
            /// </summary>
            public float cdf(float x)
            {
                target = 2;
                return this.BaseDist(x);
            }
            /// <summary>
            /// Converts x through sreal.t so that non-float inputs reach the same BaseDist path. It
            /// sets the same target value as the float overload.
            /// </summary>
            public float cdf(dynamic x)
            {
                target = 2;
                return (float)this.BaseDist(sreal.t(x));
            }
            /// <summary>
            /// Shares BaseDist with cdf, and the two differ only in the value 3 stored in target
            /// before the call.
            /// </summary>
            public float sf(float x)
            {
                target = 3;
                return this.BaseDist(x);
            }
        }
        /// <summary>
        /// Builds an SPowellHybrd from two matrix callbacks and the starting matrix, then returns
        /// the matrix produced by its Solve.
        /// </summary>
        public static SingleMat PowellHybrd(sreal.cb2M F1, sreal.cb2M F2, SingleMat matInput)
        {
            return new SPowellHybrd(F1, F2, matInput).Solve();
        }
        /// <summary>
        /// Works like PowellHybrd, but also forwards the dimensions n and m unchanged to the
        /// SLevenberg constructor.
        /// </summary>
        public static SingleMat LevenbergMarquardt(sreal.cb2M F1, sreal.cb2M F2, SingleMat matInput, int n, int m)
        {
            return new SLevenberg(F1, F2, matInput, n, m).Solve();
        }

        /// <summary>
        /// Uses SOptSolver1, which takes only the objective callback. This entry point and
        /// CMAesSolver differ only in the leading code, 6 here.
        /// </summary>
        public static SingleVec NelderMeadSolver(sreal.cb1VRet1S F1, SingleVec matInput)
        {
            return new SOptSolver1(6, F1, matInput).Solve();
        }

        /// <summary>
        /// Builds the same SOptSolver1 class as NelderMeadSolver, but with leading code 1.
        /// </summary>
        public static SingleVec CMAesSolver(sreal.cb1VRet1S F1, SingleVec matInput)
        {
            return new SOptSolver1(1, F1, matInput).Solve();
        }

        /// <summary>
        /// Uses SOptSolver2, which takes a second vector callback F2 alongside the objective. This
        /// entry point and the BFGS, gradient-descent and conjugate-gradient wrappers differ only
        /// in the leading code, 5 here.
        /// </summary>
        public static SingleVec LbfgsSolver(sreal.cb1VRet1S F1, sreal.cb2V F2, SingleVec matInput)
        {
            return new SOptSolver2(5, F1, F2, matInput).Solve();
        }

        /// <summary>
        /// Calls SOptSolver2 with code 0 and the same two callbacks.
        /// </summary>
        public static SingleVec BfgsSolver(sreal.cb1VRet1S F1, sreal.cb2V F2, SingleVec matInput)
        {
            return new SOptSolver2(0, F1, F2, matInput).Solve();
        }

        /// <summary>
        /// Calls SOptSolver2 with code 3.
        /// </summary>
        public static SingleVec GradientDescentSolver(sreal.cb1VRet1S F1, sreal.cb2V F2, SingleVec matInput)
        {
            return new SOptSolver2(3, F1, F2, matInput).Solve();
        }

        /// <summary>
        /// Calls SOptSolver2 with code 2.
        /// </summary>
        public static SingleVec ConjugatedGradientDescentSolver(sreal.cb1VRet1S F1, sreal.cb2V F2, SingleVec matInput)
        {
            return new SOptSolver2(2, F1, F2, matInput).Solve();
        }

        /// <summary>
        /// Uses SOptSolver3, the only solver here that takes a third callback, F3, which maps a
        /// vector to a matrix. It is built with code 7.
        /// </summary>
        public static SingleVec NewtonDescentSolver(sreal.cb1VRet1S F1, sreal.cb2V F2, sreal.cb1V1M F3, SingleVec matInput)
        {
            return new SOptSolver3(7, F1, F2, F3, matInput).Solve();
        }

        /// <summary>
        /// Wraps a scalar as a matrix by writing x into element (0,0) of a newly constructed
        /// SingleMat. For example, 2.5f gives a matrix whose (0,0) entry is 2.5.
        /// </summary>
        public static SingleMat mat_t(float x)
        {
            SingleMat matR = new SingleMat();
            matR[0, 0] = x;
            return matR;
        }

        public static SingleMatC mat_cplx_t(SingleMat matA)
        {
            return scplx.mat_t(matA);
        }

        public static SingleMatC mat_cplx_zeros(int n, int m)
        {
            return scplx.mat_zeros(n, m);
        }

        /// <summary>
        /// Every constructor below follows the same pattern: start from an empty SingleMat and let
        /// the native call fill it. Only the fourth argument, the mode code, changes between them;
        /// the first two arguments stay fixed.
        /// </summary>
        public static SingleMat mat_zeros(int n, int m)
        {
            SingleMat matR = new SingleMat();
            slib.Call_Eigen_SetSpecialValue(1, 24, matR, 1, n, m);
            return matR;
        }

        public static SingleMat mat_ones(int n, int m)
        {
            SingleMat matR = new SingleMat();
            slib.Call_Eigen_SetSpecialValue(1, 24, matR, 2, n, m);
            return matR;
        }

        /// <summary>
        /// Sends exactly the same native call as mat_eye, so the two always give equal results for
        /// equal n and m.
        /// </summary>
        public static SingleMat mat_identity(int n, int m)
        {
            SingleMat matR = new SingleMat();
            slib.Call_Eigen_SetSpecialValue(1, 24, matR, 3, n, m);
            return matR;
        }

        public static SingleMat mat_eye(int n, int m)
        {
            SingleMat matR = new SingleMat();
            slib.Call_Eigen_SetSpecialValue(1, 24, matR, 3, n, m);
            return matR;
        }

        /// <summary>
        /// Uses mode code 9 with the requested n by m shape.
        /// </summary>
        public static SingleMat mat_random(int n, int m)
        {
            SingleMat matR = new SingleMat();
            slib.Call_Eigen_SetSpecialValue(1, 24, matR, 9, n, m);
            return matR;
        }

        /// <summary>
        /// Passes n for both dimensions, so the matrix is square. The same holds for the next three
        /// constructors except mat_fill_linear.
        /// </summary>
        public static SingleMat mat_random_symmetric(int n)
        {
            SingleMat matR = new SingleMat();
            slib.Call_Eigen_SetSpecialValue(1, 24, matR, 15, n, n);
            return matR;
        }

        /// <summary>
        /// Uses mode code 16 on an n by n matrix.
        /// </summary>
        public static SingleMat mat_random_selfadjoint(int n)
        {
            SingleMat matR = new SingleMat();
            slib.Call_Eigen_SetSpecialValue(1, 24, matR, 16, n, n);
            return matR;
        }

        /// <summary>
        /// Uses mode code 17 on an n by n matrix.
        /// </summary>
        public static SingleMat mat_random_selfadjoint_posdef(int n)
        {
            SingleMat matR = new SingleMat();
            slib.Call_Eigen_SetSpecialValue(1, 24, matR, 17, n, n);
            return matR;
        }

        /// <summary>
        /// Uses mode code 10 and takes separate row and column counts.
        /// </summary>
        public static SingleMat mat_fill_linear(int n, int m)
        {
            SingleMat matR = new SingleMat();
            slib.Call_Eigen_SetSpecialValue(1, 24, matR, 10, n, m);
            return matR;
        }

        /// <summary>
        /// Reads the size properties of SingleMat without any extra checks.
        /// </summary>
        public static int mat_rows(SingleMat matA)
        {
            return matA.rows;
        }

        public static int mat_cols(SingleMat matA)
        {
            return matA.cols;
        }

        public static int mat_size(SingleMat matA)
        {
            return matA.size;
        }

        /// <summary>
        /// Forwards i, j, p and q to get_Block in the same order. The set_ counterpart below uses
        /// that order too.
        /// </summary>
        public static SingleMat mat_get_block(SingleMat matA, int i, int j, int p, int q)
        {
            return matA.get_Block(i, j, p, q);
        }

        /// <summary>
        /// Writes matB into the block of matA given by i, j, p and q. matA is changed in place and
        /// nothing is returned.
        /// </summary>
        public static void mat_set_block(SingleMat matA, int i, int j, int p, int q, SingleMat matB)
        {
            matA.set_Block(i, j, p, q, matB);
        }

        public static SingleMat mat_get_row(SingleMat matA, int i)
        {
            return matA.get_Row(i);
        }

        /// <summary>
        /// Changes matA in place, like all the set_ helpers that follow.
        /// </summary>
        public static void mat_set_row(SingleMat matA, int i, SingleMat matB)
        {
            matA.set_Row(i, matB);
        }

        public static SingleMat mat_get_col(SingleMat matA, int i)
        {
            return matA.get_Col(i);
        }

        public static void mat_set_col(SingleMat matA, int i, SingleMat matB)
        {
            matA.set_Col(i, matB);
        }

        /// <summary>
        /// With q left at its default of 0, asks get_Diagonal for diagonal index 0.
        /// </summary>
        public static SingleMat mat_get_diagonal(SingleMat matA, int q = 0)
        {
            return matA.get_Diagonal(q);
        }

        public static void mat_set_diagonal(SingleMat matA, int q, SingleMat matB)
        {
            matA.set_Diagonal(q, matB);
        }

        /// <summary>
        /// Asks get_TriangularView for view code 1 when view is omitted.
        /// </summary>
        public static SingleMat mat_get_triangular_view(SingleMat matA, int view = 1)
        {
            return matA.get_TriangularView(view);
        }

        public static void mat_set_triangular_view(SingleMat matA, int view, SingleMat matB)
        {
            matA.set_TriangularView(view, matB);
        }

        /// <summary>
        /// Sorts matA in place and passes both default codes through when they are omitted.
        /// </summary>
        public static void mat_sort(SingleMat matA, int sort_order = 0, int sort_criterion = 1)
        {
            matA.Sort(sort_order, sort_criterion);
        }

        /// <summary>
        /// Sorts by column 0 by default, and forwards the order and criterion codes unchanged.
        /// </summary>
        public static void mat_sort_rows_by_col(SingleMat matA, int column_to_sort_by = 0, int sort_order = 0, int sort_criterion = 1)
        {
            matA.SortRowsByCol(column_to_sort_by, sort_order, sort_criterion);
        }

        /// <summary>
        /// Delegates to Resize. The two resize helpers below are separate SingleMat calls and are
        /// not routed through this method.
        /// </summary>
        public static void mat_resize(SingleMat matA, int r, int c)
        {
            matA.Resize(r, c);
        }

        public static void mat_resize_like(SingleMat matA, SingleMat matB)
        {
            matA.ResizeLike(matB);
        }

        public static void mat_conservative_resize(SingleMat matA, int r, int c)
        {
            matA.ConservativeResize(r, c);
        }

        public static SingleMat mat_as_diagonal(SingleMat matA)
        {
            return matA.AsDiagonal();
        }

        public static SingleMat mat_adjoint(SingleMat matA)
        {
            return matA.Adjoint();
        }

        public static SingleMat mat_conjugate(SingleMat matA)
        {
            return matA.Conjugate();
        }

        public static SingleMat mat_transpose(SingleMat matA)
        {
            return matA.Transpose();
        }

        public static SingleMat mat_reverse_full(SingleMat matA)
        {
            return matA.ReverseFull();
        }

        public static SingleMat mat_reverse_row_wise(SingleMat matA)
        {
            return matA.ReverseRowwise();
        }

        public static SingleMat mat_reverse_col_wise(SingleMat matA)
        {
            return matA.ReverseColwise();
        }

        public static SingleMat mat_replicate_full(SingleMat matA, int vertical, int horizontal)
        {
            return matA.ReplicateFull(vertical, horizontal);
        }

        public static SingleMat mat_replicate_row_wise(SingleMat matA, int horizontal)
        {
            return matA.ReplicateRowwise(horizontal);
        }

        public static SingleMat mat_replicate_col_wise(SingleMat matA, int vertical)
        {
            return matA.ReplicateColwise(vertical);
        }

        public static SingleMat mat_concat_horizontal(SingleMat matA, SingleMat matB)
        {
            return matA.ConcatHorizontal(matB);
        }

        public static SingleMat mat_concat_vertical(SingleMat matA, SingleMat matB)
        {
            return matA.ConcatVertical(matB);
        }

        /// <summary>
        /// Every reduction below passes partialmode straight through, so its meaning is whatever
        /// the SingleMat method gives it.
        /// </summary>
        public static SingleMat mat_sum(SingleMat matA, int partialmode)
        {
            return matA.sum(partialmode);
        }

        public static SingleMat mat_prod(SingleMat matA, int partialmode)
        {
            return matA.prod(partialmode);
        }

        public static SingleMat mat_mean(SingleMat matA, int partialmode)
        {
            return matA.mean(partialmode);
        }

        public static SingleMat mat_min_coeff(SingleMat matA, int partialmode)
        {
            return matA.minCoeff(partialmode);
        }

        public static SingleMat mat_max_coeff(SingleMat matA, int partialmode)
        {
            return matA.maxCoeff(partialmode);
        }

        /// <summary>
        /// Computes the trace by taking the main diagonal (index 0), reducing it with sum(1), and
        /// reading element (0,0) of that result. The value is returned as a double.
        /// </summary>
        public static double mat_trace(SingleMat matA, int partialmode)
        {
            return matA.get_Diagonal(0).sum(1)[0, 0];
        }

        public static SingleMat mat_squared_norm(SingleMat matA, int partialmode)
        {
            return matA.squaredNorm(partialmode);
        }

        public static SingleMat mat_norm(SingleMat matA, int partialmode)
        {
            return matA.Norm(partialmode);
        }

        public static SingleMat mat_stable_norm(SingleMat matA, int partialmode)
        {
            return matA.stableNorm(partialmode);
        }

        /// <summary>
        /// Every decomposition wrapper below passes the query string, and matB where present,
        /// through to the SingleMat method. Each returns that method's SingleMatMap.
        /// </summary>
        public static SingleMatMap mat_ldlt(SingleMat matA, string query, SingleMat matB)
        {
            return matA.LDLT(query, matB);
        }

        public static SingleMatMap mat_partial_piv_lu(SingleMat matA, string query, SingleMat matB)
        {
            return matA.PartialPivLU(query, matB);
        }

        public static SingleMatMap mat_full_piv_lu(SingleMat matA, string query, SingleMat matB)
        {
            return matA.FullPivLU(query, matB);
        }

        public static SingleMatMap mat_llt(SingleMat matA, string query, SingleMat matB)
        {
            return matA.LLT(query, matB);
        }

        public static SingleMatMap mat_householder_qr(SingleMat matA, string query, SingleMat matB)
        {
            return matA.HouseholderQR(query, matB);
        }

        public static SingleMatMap mat_col_piv_householder_qr(SingleMat matA, string query, SingleMat matB)
        {
            return matA.ColPivHouseholderQR(query, matB);
        }

        public static SingleMatMap mat_full_piv_householder_qr(SingleMat matA, string query, SingleMat matB)
        {
            return matA.FullPivHouseholderQR(query, matB);
        }

        public static SingleMatMap mat_cod_householder_qr(SingleMat matA, string query, SingleMat matB)
        {
            return matA.COD(query, matB);
        }

        /// <summary>
        /// Takes no second matrix, unlike the thin and full SVD variants below it.
        /// </summary>
        public static SingleMatMap mat_jacobi_svd(SingleMat matA, string query)
        {
            return matA.JacobiSVD(query);
        }

        public static SingleMatMap mat_jacobi_svd_thin(SingleMat matA, string query, SingleMat matB)
        {
            return matA.JacobiSvdThin(query, matB);
        }

        public static SingleMatMap mat_jacobi_svd_full(SingleMat matA, string query, SingleMat matB)
        {
            return matA.JacobiSvdFull(query, matB);
        }

        /// <summary>
        /// Forwards only the query string, since this decomposition takes no second matrix.
        /// </summary>
        public static SingleMatMap mat_self_adjoint_eigen_values(SingleMat matA, string query)
        {
            return matA.SelfAdjointEigenValues(query);
        }

        public static SingleMatMap mat_self_adjoint_eigen_system(SingleMat matA, string query)
        {
            return matA.SelfAdjointEigenSystem(query);
        }

        /// <summary>
        /// Forwards matB as the second matrix of the generalized problem.
        /// </summary>
        public static SingleMatMap mat_generalized_self_adjoint_eigen_values(SingleMat matA, string query, SingleMat matB)
        {
            return matA.GeneralizedSelfAdjointEigenValues(query, matB);
        }

        public static SingleMatMap mat_generalized_self_adjoint_eigen_system(SingleMat matA, string query, SingleMat matB)
        {
            return matA.GeneralizedSelfAdjointEigenSolver(query, matB);
        }

        public static SingleMatMap mat_tridiagonalization(SingleMat matA, string query)
        {
            return matA.Tridiag(query);
        }

        public static SingleMatMap mat_hessenberg(SingleMat matA, string query)
        {
            return matA.Hessenberg(query);
        }

        public static SingleMatMap mat_schur(SingleMat matA, string query)
        {
            return matA.Schur(query);
        }

        /// <summary>
        /// Returns SingleMatMapC instead of SingleMatMap, as do mat_eigen_system and the two
        /// mat_gen_ helpers below.
        /// </summary>
        public static SingleMatMapC mat_eigen_values(SingleMat matA, string query)
        {
            return matA.EigenValues(query);
        }

        public static SingleMatMapC mat_eigen_system(SingleMat matA, string query)
        {
            return matA.EigenSystem(query);
        }

        /// <summary>
        /// Returns a real-valued SingleMatMap for the pair matA and matB.
        /// </summary>
        public static SingleMatMap mat_real_qz(SingleMat matA, string query, SingleMat matB)
        {
            return matA.RealQZ(query, matB);
        }

        public static SingleMatMap mat_pseudo_eigen_system(SingleMat matA, string query)
        {
            return matA.PseudoEigenSystem(query);
        }

        public static SingleMatMapC mat_gen_eigen_values(SingleMat matA, string query, SingleMat matB)
        {
            return matA.GenEigenValues(query, matB);
        }

        public static SingleMatMapC mat_gen_eigen_system(SingleMat matA, string query, SingleMat matB)
        {
            return matA.GenEigenSystem(query, matB);
        }

        /// <summary>
        /// Turns a real SingleMat into a complex SingleMatC.
        /// </summary>
        public static SingleMatC mat_fft_fwd(SingleMat matA)
        {
            return matA.FFTFwd();
        }

        /// <summary>
        /// Takes a complex SingleMatC and returns a real SingleMat through FFTRealInv. This is the
        /// reverse of mat_fft_fwd's change of type.
        /// </summary>
        public static SingleMat mat_fft_inv(SingleMatC matA)
        {
            return matA.FFTRealInv();
        }

        /// <summary>
        /// Each matrix function below returns the SingleMat produced by the matching SingleMat
        /// method.
        /// </summary>
        public static SingleMat mat_expm(SingleMat matA)
        {
            return matA.ExpMat();
        }

        public static SingleMat mat_sinm(SingleMat matA)
        {
            return matA.SinMat();
        }

        public static SingleMat mat_cosm(SingleMat matA)
        {
            return matA.CosMat();
        }

        public static SingleMat mat_sinhm(SingleMat matA)
        {
            return matA.SinhMat();
        }

        public static SingleMat mat_coshm(SingleMat matA)
        {
            return matA.CoshMat();
        }

        public static SingleMat mat_sqrtm(SingleMat matA)
        {
            return matA.SqrtMat();
        }

        public static SingleMat mat_logm(SingleMat matA)
        {
            return matA.LogMat();
        }

        /// <summary>
        /// Forwards the exponent r as a double, unlike the float arguments used in the ODE section
        /// above.
        /// </summary>
        public static SingleMat mat_powm(SingleMat matA, double r)
        {
            return matA.PowMat(r);
        }

        /// <summary>
        /// Builds a monic polynomial, returned as a SingleMat, from the root vector vecA.
        /// </summary>
        public static SingleMat roots_to_monic_poly(SingleMat vecA)
        {
            return vecA.RootsToMonicPolynomial();
        }

        /// <summary>
        /// Overload resolution decides the return type here: real roots give a SingleMat, and
        /// complex roots, in the next overload, give a SingleMatC.
        /// </summary>
        public static SingleMat poly_eval(SingleMat polyA, SingleMat roots)
        {
            return polyA.PolyEval(roots);
        }

        public static SingleMatC poly_eval(SingleMat polyA, SingleMatC roots)
        {
            return polyA.PolyEval(roots);
        }

        /// <summary>
        /// Returns the polynomial's roots as a complex SingleMatC, whose type matches the second
        /// poly_eval overload.
        /// </summary>
        public static SingleMatC poly_solve(SingleMat polyA)
        {
            return polyA.PolynomialSolver();
        }
    }
}
