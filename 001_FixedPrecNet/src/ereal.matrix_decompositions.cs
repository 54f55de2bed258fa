/*
 * Exposes matrix decomposition, FFT, matrix-function and polynomial operations as static methods
 * on ereal. Each is a single expression that calls an instance method on its first argument and
 * returns that result unchanged. No state is kept here and nothing is validated, so the
 * ExtendedMat and ExtendedMatC methods decide what happens with bad shapes, null inputs or unknown
 * query strings.
 */
namespace FixedPrecNet
{
    public partial class ereal 
    {
        /// <summary>
        /// partialmode reaches the receiver untouched, and the three norm wrappers return an
        /// ExtendedMat rather than a scalar Extended.
        /// </summary>
        public static ExtendedMat mat_squared_norm(ExtendedMat matA, int partialmode) => matA.squaredNorm(partialmode);
        public static ExtendedMat mat_norm(ExtendedMat matA, int partialmode) => matA.Norm(partialmode);
        public static ExtendedMat mat_stable_norm(ExtendedMat matA, int partialmode) => matA.stableNorm(partialmode);
        /// <summary>
        /// The decomposition wrappers share the pattern (matA, query, matB): query and matB are
        /// forwarded as given, and the receiver builds the ExtendedMatMap that comes back.
        /// </summary>
        public static ExtendedMatMap mat_ldlt(ExtendedMat matA, string query, ExtendedMat matB) => matA.LDLT(query, matB);
        public static ExtendedMatMap mat_partial_piv_lu(ExtendedMat matA, string query, ExtendedMat matB) => matA.PartialPivLU(query, matB);
        public static ExtendedMatMap mat_full_piv_lu(ExtendedMat matA, string query, ExtendedMat matB) => matA.FullPivLU(query, matB);
        public static ExtendedMatMap mat_llt(ExtendedMat matA, string query, ExtendedMat matB) => matA.LLT(query, matB);
        public static ExtendedMatMap mat_householder_qr(ExtendedMat matA, string query, ExtendedMat matB) => matA.HouseholderQR(query, matB);
        public static ExtendedMatMap mat_col_piv_householder_qr(ExtendedMat matA, string query, ExtendedMat matB) => matA.ColPivHouseholderQR(query, matB);
        public static ExtendedMatMap mat_full_piv_householder_qr(ExtendedMat matA, string query, ExtendedMat matB) => matA.FullPivHouseholderQR(query, matB);
        /// <summary>
        /// The wrapper name differs from its target here, because it calls COD.
        /// </summary>
        public static ExtendedMatMap mat_cod_householder_qr(ExtendedMat matA, string query, ExtendedMat matB) => matA.COD(query, matB);
        /// <summary>
        /// Unlike the thin and full variants below, this one takes no second matrix.
        /// </summary>
        public static ExtendedMatMap mat_jacobi_svd(ExtendedMat matA, string query) => matA.JacobiSVD(query);
        public static ExtendedMatMap mat_jacobi_svd_thin(ExtendedMat matA, string query, ExtendedMat matB) => matA.JacobiSvdThin(query, matB);
        public static ExtendedMatMap mat_jacobi_svd_full(ExtendedMat matA, string query, ExtendedMat matB) => matA.JacobiSvdFull(query, matB);
        public static ExtendedMatMap mat_self_adjoint_eigen_values(ExtendedMat matA, string query) => matA.SelfAdjointEigenValues(query);
        public static ExtendedMatMap mat_self_adjoint_eigen_system(ExtendedMat matA, string query) => matA.SelfAdjointEigenSystem(query);
        public static ExtendedMatMap mat_generalized_self_adjoint_eigen_values(ExtendedMat matA, string query, ExtendedMat matB) => matA.GeneralizedSelfAdjointEigenValues(query, matB);
        /// <summary>
        /// Forwards to GeneralizedSelfAdjointEigenSolver, and the next wrapper forwards to Tridiag,
        /// so search for those names when tracing calls.
        /// </summary>
        public static ExtendedMatMap mat_generalized_self_adjoint_eigen_system(ExtendedMat matA, string query, ExtendedMat matB) => matA.GeneralizedSelfAdjointEigenSolver(query, matB);
        public static ExtendedMatMap mat_tridiagonalization(ExtendedMat matA, string query) => matA.Tridiag(query);
        public static ExtendedMatMap mat_hessenberg(ExtendedMat matA, string query) => matA.Hessenberg(query);
        public static ExtendedMatMap mat_schur(ExtendedMat matA, string query) => matA.Schur(query);
        /// <summary>
        /// The eigenvalue and generalized-eigen wrappers return ExtendedMatMapC, whereas the
        /// self-adjoint ones above return ExtendedMatMap.
        /// </summary>
        public static ExtendedMatMapC mat_eigen_values(ExtendedMat matA, string query) => matA.EigenValues(query);
        public static ExtendedMatMapC mat_eigen_system(ExtendedMat matA, string query) => matA.EigenSystem(query);
        public static ExtendedMatMap mat_real_qz(ExtendedMat matA, string query, ExtendedMat matB) => matA.RealQZ(query, matB);
        public static ExtendedMatMap mat_pseudo_eigen_system(ExtendedMat matA, string query) => matA.PseudoEigenSystem(query);
        public static ExtendedMatMapC mat_gen_eigen_values(ExtendedMat matA, string query, ExtendedMat matB) => matA.GenEigenValues(query, matB);
        public static ExtendedMatMapC mat_gen_eigen_system(ExtendedMat matA, string query, ExtendedMat matB) => matA.GenEigenSystem(query, matB);
        /// <summary>
        /// The forward transform takes an ExtendedMat and yields an ExtendedMatC, while mat_fft_inv
        /// goes the other way through FFTRealInv and returns an ExtendedMat.
        /// </summary>
        public static ExtendedMatC mat_fft_fwd(ExtendedMat matA) => matA.FFTFwd();
        public static ExtendedMat mat_fft_inv(ExtendedMatC matA) => matA.FFTRealInv();
        public static ExtendedMat mat_expm(ExtendedMat matA) => matA.ExpMat();
        public static ExtendedMat mat_sinm(ExtendedMat matA) => matA.SinMat();
        public static ExtendedMat mat_cosm(ExtendedMat matA) => matA.CosMat();
        public static ExtendedMat mat_sinhm(ExtendedMat matA) => matA.SinhMat();
        public static ExtendedMat mat_coshm(ExtendedMat matA) => matA.CoshMat();
        public static ExtendedMat mat_sqrtm(ExtendedMat matA) => matA.SqrtMat();
        public static ExtendedMat mat_logm(ExtendedMat matA) => matA.LogMat();
        /// <summary>
        /// The exponent r is a scalar Extended, not a matrix.
        /// </summary>
        public static ExtendedMat mat_powm(ExtendedMat matA, Extended r) => matA.PowMat(r);
        public static ExtendedMat roots_to_monic_poly(ExtendedMat vecA) => vecA.RootsToMonicPolynomial();
        /// <summary>
        /// The compiler picks between the two poly_eval overloads by the static type of roots: an
        /// ExtendedMat gives an ExtendedMat result, and an ExtendedMatC gives an ExtendedMatC.
        /// </summary>
        public static ExtendedMat poly_eval(ExtendedMat polyA, ExtendedMat roots) => polyA.PolyEval(roots);
        public static ExtendedMatC poly_eval(ExtendedMat polyA, ExtendedMatC roots) => polyA.PolyEval(roots);
        public static ExtendedMatC poly_solve(ExtendedMat polyA) => polyA.PolynomialSolver();
    }
}
