/*
 * Checks the dreal and sreal linear-algebra, matrix-function, FFT and polynomial routines against
 * hand-worked cases and algebraic identities. Small helpers build matrices from row-major value
 * lists (M, SM), multiply chains of factors (Mul), form x + b y (Lin) and compare entry by entry
 * (Near). With these, a factorization is checked through its defining equation rather than against
 * stored outputs. Decompositions return a map indexed by name, and the tests rely on three things:
 * its Keys string, a query string that limits which entries are kept, and an empty matrix for any
 * name it lacks. Where eigenvalues or roots are compared, the tests sort them or use order-free
 * checks such as sums and products.
 */
using System;
using System.Numerics;
using FixedPrecNet;
using Xunit;

namespace FixedPrecNet.Tests
{
    public class LinearAlgebraTests
    {
        // a matrix from its rows
        static DoubleMat M(int r, int c, params double[] v)
        {
            DoubleMat a = dreal.mat_zeros(r, c);
            // Fills the matrix row by row. The k-th value lands at row k / c, column k % c, so
            // M(2, 2, 4, 1, 2, 3) gives the rows (4, 1) and (2, 3).
            for (int k = 0; k < v.Length; k++) a[k / c, k % c] = v[k];
            return a;
        }
        /// <summary>
        /// Single-precision twin of M, with the same row-major filling.
        /// </summary>
        static SingleMat SM(int r, int c, params float[] v)
        {
            SingleMat a = sreal.mat_zeros(r, c);
            for (int k = 0; k < v.Length; k++) a[k / c, k % c] = v[k];
            return a;
        }
        /// <summary>
        /// Multiplies the factors left to right with a plain triple loop, so Mul(P, A, Q) is (P A)
        /// Q. With one argument it returns that matrix itself. Callers must pass conformable
        /// shapes: each factor's row count must equal the column count of the product so far.
        /// </summary>
        static DoubleMat Mul(params DoubleMat[] f)
        {
            DoubleMat p = f[0];
            for (int n = 1; n < f.Length; n++)
            {
                DoubleMat q = f[n], r = dreal.mat_zeros(p.rows, q.cols);
                for (int i = 0; i < p.rows; i++)
                    for (int j = 0; j < q.cols; j++)
                    {
                        double s = 0;
                        for (int k = 0; k < p.cols; k++) s += p[i, k] * q[k, j];
                        r[i, j] = s;
                    }
                p = r;
            }
            return p;
        }
        /// <summary>
        /// Works entry by entry, and y must have x's shape. With b = -1 it gives the difference
        /// used in the cosh² - sinh² check.
        /// </summary>
        static DoubleMat Lin(DoubleMat x, double b, DoubleMat y)     // x + b y
        {
            DoubleMat r = dreal.mat_zeros(x.rows, x.cols);
            for (int i = 0; i < x.rows; i++) for (int j = 0; j < x.cols; j++) r[i, j] = x[i, j] + b * y[i, j];
            return r;
        }
        static DoubleMat T(DoubleMat a) => dreal.mat_transpose(a);
        static DoubleMat Dg(DoubleMat v) => dreal.mat_as_diagonal(v);
        /// <summary>
        /// Checks the shape first, carrying the label in the tuple so a failure names the case.
        /// Then it checks every entry against an absolute tolerance, and tol = 0 demands exact
        /// equality.
        /// </summary>
        static void Near(DoubleMat want, DoubleMat got, double tol = 1e-9, string what = "")
        {
            Assert.Equal((what, want.rows, want.cols), (what, got.rows, got.cols));
            for (int i = 0; i < want.rows; i++)
                for (int j = 0; j < want.cols; j++)
                    Assert.True(Math.Abs(want[i, j] - got[i, j]) <= tol, $"{what} ({i},{j}): {want[i, j]} vs {got[i, j]}");
        }

        [Fact]
        public void SolveEigenExpFftAndPolynomialRootsOnKnownCases()
        {
            DoubleMat A = M(2, 2, 4, 1, 2, 3), b = M(2, 1, 1, 2);
            // For A = (4 1; 2 3) and b = (1; 2), det = 4·3 - 1·2 = 10, and Cramer's rule gives x =
            // ((3 - 2)/10, (8 - 2)/10) = (0.1, 0.6). The pivot 4 already beats 2 in the first
            // column, so P stays the identity. L holds the multiplier 2/4 = 0.5, and U's corner is
            // 3 - 0.5·1 = 2.5.
            DoubleMatMap lu = dreal.mat_partial_piv_lu(A, "", b);
            Near(M(2, 1, 0.1, 0.6), lu["solution"], 1e-14);
            Near(M(2, 2, 1, 0, 0.5, 1), lu["matrixL"], 1e-15);
            Near(M(2, 2, 4, 1, 0, 2.5), lu["matrixU"], 1e-15);
            Near(dreal.mat_identity(2, 2), lu["permutationP"], 0);
            // The determinant comes back as a 1x1 matrix and is compared to 12 decimal places.
            Assert.Equal(10.0, lu["determinant"][0, 0], 12);

            DoubleMat S = M(2, 2, 2, 1, 1, 2);
            // S = (2 1; 1 2) has eigenvalues 2 ± 1, asserted in ascending order as 1 then 3. The
            // eigenvectors are checked through S V = V diag(λ), which holds for any sign or scale
            // of each column.
            DoubleMatMap es = dreal.mat_self_adjoint_eigen_system(S);
            Near(M(2, 1, 1, 3), es["eigenvalues"], 1e-14);
            Near(Mul(S, es["eigenvectors"]), Mul(es["eigenvectors"], Dg(es["eigenvalues"])), 1e-14);

            double c = Math.Cos(1), s = Math.Sin(1);
            // The generator (0 1; -1 0) squares to -I, so its exponential series splits into
            // cosine and sine terms and gives the rotation by 1 radian.
            Near(M(2, 2, c, s, -s, c), dreal.mat_expm(M(2, 2, 0, 1, -1, 0)), 1e-14);

            DoubleMat x = M(4, 1, 1, 2, 3, 4);
            ComplexMat X = dreal.mat_fft_fwd(x);
            Assert.Equal((4, 1), (X.rows, X.cols));
            // DFT of (1, 2, 3, 4) with kernel e^(-2πi kn/4): X0 = 10, X1 = 1 - 2i - 3 + 4i = -2 +
            // 2i, X2 = 1 - 2 + 3 - 4 = -2, X3 = -2 - 2i.
            Complex[] want = { 10, new Complex(-2, 2), -2, new Complex(-2, -2) };
            for (int k = 0; k < 4; k++) Assert.True(Complex.Abs(X[k, 0] - want[k]) < 1e-13, $"X[{k}] = {X[k, 0]}");
            // The inverse gives back the original real column, so it includes the 1/N scaling.
            Near(x, dreal.mat_fft_inv(X), 1e-14);

            DoubleMat p = dreal.roots_to_monic_poly(M(3, 1, 1, 2, 3));  // (x-1)(x-2)(x-3), low order first
            // Expanding gives x³ - 6x² + 11x - 6, stored low order first as (-6, 11, -6, 1).
            Near(M(4, 1, -6, 11, -6, 1), p, 1e-14);
            ComplexMat r = dreal.poly_solve(p);
            // No order of the complex roots is asserted, so their real parts are sorted and
            // rounded to 9 places before comparing.
            double[] re = { r[0, 0].Real, r[1, 0].Real, r[2, 0].Real };
            Array.Sort(re);
            Assert.Equal((1.0, 2.0, 3.0), (Math.Round(re[0], 9), Math.Round(re[1], 9), Math.Round(re[2], 9)));
            Assert.True(Math.Abs(r[1, 0].Imaginary) < 1e-9);
            // Evaluating at the row (0, 4) keeps the row shape: p(0) = -6 and p(4) = 64 - 96 + 44
            // - 6 = 6.
            Near(M(1, 2, -6, 6), dreal.poly_eval(p, M(1, 2, 0, 4)), 1e-13);
            // A complex argument gives a complex result: p(i) = -i + 6 + 11i - 6 = 10i.
            ComplexMat at = dreal.poly_eval(p, new ComplexMat { [0, 0] = Complex.ImaginaryOne });
            Assert.True(Complex.Abs(at[0, 0] - new Complex(0, 10)) < 1e-13);
        }

        [Fact]
        public void EveryDecompositionSolvesWithBAndHoldsNoSolutionWithout()
        {
            // A = (4 1; 1 3) is symmetric positive definite, so the LLT and LDLT solvers apply
            // too. With det 11, x = (3·1 - 1·2, 4·2 - 1·1)/11 = (1/11, 7/11).
            DoubleMat A = M(2, 2, 4, 1, 1, 3), b = M(2, 1, 1, 2), x = M(2, 1, 1 / 11.0, 7 / 11.0);
            // Each entry pairs a label for failure messages with a solver of the shared shape
            // (matrix, query, right-hand side) to map.
            var all = new (string name, Func<DoubleMat, string, DoubleMat, DoubleMatMap> f)[] {
                ("ldlt", dreal.mat_ldlt), ("llt", dreal.mat_llt), ("plu", dreal.mat_partial_piv_lu), ("flu", dreal.mat_full_piv_lu),
                ("qr", dreal.mat_householder_qr), ("cpqr", dreal.mat_col_piv_householder_qr),
                ("fpqr", dreal.mat_full_piv_householder_qr), ("cod", dreal.mat_cod_householder_qr),
                ("svdthin", dreal.mat_jacobi_svd_thin), ("svdfull", dreal.mat_jacobi_svd_full) };
            foreach (var (name, f) in all)
            {
                Near(x, f(A, "", b)["solution"], 1e-14, name);
                Assert.Equal((name, "solution"), (name, f(A, "solution", b).Keys));      // the query keeps only what it names
                // Without a right-hand side the map still lists entries but no solution. Asking
                // for it yields a size-0 matrix instead of throwing. Keys is a string, so Contains
                // here is a substring test.
                DoubleMatMap none = f(A, "", null);
                Assert.True(none.Keys.Length > 0 && !none.Keys.Contains("solution"), name + ": " + none.Keys);
                Assert.Equal((name, 0), (name, none["solution"].size));
            }
            // The plain Jacobi SVD takes no right-hand side, and its keys hold no solution.
            Assert.DoesNotContain("solution", dreal.mat_jacobi_svd(A).Keys);

            // The same system in single precision. The 1e-6 bound allows for float rounding of
            // 1/11 and 7/11.
            SingleMat SA = SM(2, 2, 4, 1, 1, 3), sb = SM(2, 1, 1, 2);
            var single = new Func<SingleMat, string, SingleMat, SingleMatMap>[] {
                sreal.mat_ldlt, sreal.mat_llt, sreal.mat_partial_piv_lu, sreal.mat_full_piv_lu, sreal.mat_householder_qr,
                sreal.mat_col_piv_householder_qr, sreal.mat_full_piv_householder_qr, sreal.mat_cod_householder_qr,
                sreal.mat_jacobi_svd_thin, sreal.mat_jacobi_svd_full };
            foreach (var f in single)
            {
                SingleMat sx = f(SA, "solution", sb)["solution"];
                Assert.True(Math.Abs(sx[0, 0] - 1 / 11f) < 1e-6 && Math.Abs(sx[1, 0] - 7 / 11f) < 1e-6);
                Assert.Equal(0, f(SA, "", null)["solution"].size);
            }
        }

        [Fact]
        public void UnknownKeyOrMissingSecondMatrixGivesAnEmptyMatrixNotAnError()
        {
            DoubleMat A = M(2, 2, 4, 1, 1, 3);
            // A name the map lacks yields a 0x0 matrix.
            DoubleMat u = dreal.mat_llt(A)["noSuchName"];
            Assert.Equal((0, 0), (u.rows, u.cols));
            // The complex-valued map from mat_eigen_values behaves the same way.
            Assert.Equal(0, dreal.mat_eigen_values(A)["noSuchName"].size);
            // So does single precision with an explicit null right-hand side.
            Assert.Equal(0, sreal.mat_llt(SM(1, 1, 2), "", null)["noSuchName"].size);
            Assert.Equal("", dreal.mat_llt(A, "noSuchName").Keys);           // a query of unknown names keeps nothing
            Assert.Equal("", dreal.mat_generalized_self_adjoint_eigen_values(A).Keys);   // B is needed
            // QZ also needs a second matrix, and without it the Schur-form entry is empty.
            Assert.Equal(0, dreal.mat_real_qz(A)["matrixS"].size);
            Assert.Equal(0, dreal.mat_llt(M(2, 3, 1, 2, 3, 4, 5, 6))["matrixL"].size);  // not square
        }

        [Fact]
        public void FactorsReconstructTheMatrix()
        {
            // A is nonsymmetric and serves the general factorizations. S is symmetric, strictly
            // diagonally dominant with a positive diagonal, and hence positive definite, for LLT,
            // LDLT and tridiagonalization. B is symmetric positive definite, for the QZ pair.
            DoubleMat A = M(3, 3, 4, 1, 2, 0, 3, 1, 1, 2, 5);
            DoubleMat S = M(3, 3, 4, 1, 0, 1, 3, 1, 0, 1, 2), B = M(3, 3, 2, 1, 0, 1, 2, 0, 0, 0, 1);
            var m = dreal.mat_householder_qr(A);
            // Each check multiplies the returned factors back together, so it passes for any valid
            // factorization whatever signs the reflections choose.
            Near(A, Mul(m["householderQ"], m["matrixR"]), 1e-12, "qr");
            m = dreal.mat_col_piv_householder_qr(A);
            // With column pivoting the identity is A P = Q R, and colsPermutation comes back as a
            // dense matrix.
            Near(Mul(A, m["colsPermutation"]), Mul(m["householderQ"], m["matrixR"]), 1e-12, "cpqr");
            m = dreal.mat_full_piv_householder_qr(A);
            Near(Mul(A, m["colsPermutation"]), Mul(m["matrixQ"], m["matrixR"]), 1e-12, "fpqr");
            m = dreal.mat_cod_householder_qr(A);
            Near(Mul(A, m["colsPermutation"]), Mul(m["householderQ"], m["matrixT"], m["matrixZ"]), 1e-12, "cod");
            m = dreal.mat_full_piv_lu(A);
            // Full-pivot LU permutes both sides: P A Q = L U.
            Near(Mul(m["permutationP"], A, m["permutationQ"]), Mul(m["matrixL"], m["matrixU"]), 1e-12, "flu");
            m = dreal.mat_llt(S);
            Near(S, Mul(m["matrixL"], T(m["matrixL"])), 1e-12, "llt");
            m = dreal.mat_ldlt(S);
            DoubleMat P = m["transpositionsP"];
            // transpositionsP comes back as a matrix, so S = Pᵀ L D Lᵀ P, with vectorD expanded to
            // a diagonal by Dg.
            Near(S, Mul(T(P), m["matrixL"], Dg(m["vectorD"]), T(m["matrixL"]), P), 1e-12, "ldlt");
            m = dreal.mat_jacobi_svd(A);
            Near(A, Mul(m["matrixU"], Dg(m["singularValues"]), T(m["matrixV"])), 1e-12, "svd");
            m = dreal.mat_tridiagonalization(S);
            // For symmetric S the tridiagonal form is an orthogonal similarity Q T Qᵀ. Hessenberg
            // and real Schur are checked with the same pattern on the nonsymmetric A.
            Near(S, Mul(m["matrixQ"], m["matrixT"], T(m["matrixQ"])), 1e-12, "tridiag");
            m = dreal.mat_hessenberg(A);
            Near(A, Mul(m["matrixQ"], m["matrixH"], T(m["matrixQ"])), 1e-12, "hessenberg");
            m = dreal.mat_schur(A);
            Near(A, Mul(m["matrixU"], m["matrixT"], T(m["matrixU"])), 1e-12, "schur");
            m = dreal.mat_real_qz(A, "", B);
            // One shared pair of factors serves both matrices, A = Q S Z and B = Q T Z, with
            // matrixZ used as returned rather than transposed.
            Near(A, Mul(m["matrixQ"], m["matrixS"], m["matrixZ"]), 1e-12, "qz S");
            Near(B, Mul(m["matrixQ"], m["matrixT"], m["matrixZ"]), 1e-12, "qz T");
        }

        [Fact]
        public void EigenSolversSatisfyAxEqualsLambdaX()
        {
            // The same A, S and B as in the reconstruction test.
            DoubleMat A = M(3, 3, 4, 1, 2, 0, 3, 1, 1, 2, 5);
            DoubleMat S = M(3, 3, 4, 1, 0, 1, 3, 1, 0, 1, 2), B = M(3, 3, 2, 1, 0, 1, 2, 0, 0, 0, 1);
            var m = dreal.mat_self_adjoint_eigen_system(S);
            Near(Mul(S, m["eigenvectors"]), Mul(m["eigenvectors"], Dg(m["eigenvalues"])), 1e-12, "sa");
            Near(m["eigenvalues"], dreal.mat_self_adjoint_eigen_values(S)["eigenvalues"], 1e-12, "sa values");
            m = dreal.mat_generalized_self_adjoint_eigen_system(S, "", B);
            // The generalized problem S v = λ B v is checked as S V = B V Λ, and the values-only
            // call must agree with the system call.
            Near(Mul(S, m["eigenvectors"]), Mul(B, m["eigenvectors"], Dg(m["eigenvalues"])), 1e-12, "gsa");
            Near(m["eigenvalues"], dreal.mat_generalized_self_adjoint_eigen_values(S, "", B)["eigenvalues"], 1e-12, "gsa values");
            m = dreal.mat_pseudo_eigen_system(A);
            // The pseudo-eigen form stays real: A V = V D with the returned real V and D.
            Near(Mul(A, m["pseudoEigenvectors"]), Mul(m["pseudoEigenvectors"], m["pseudoEigenvalueMatrix"]), 1e-12, "pseudo");

            // complex maps: the rotation has eigenvalues +-i
            DoubleMat R = M(2, 2, 0, -1, 1, 0);
            ComplexMat l = dreal.mat_eigen_values(R)["eigenvalues"];
            // The product i·(-i) = 1 and the sum 0 identify {i, -i} without fixing their order.
            Assert.True(Complex.Abs(l[0, 0] * l[1, 0] - 1) < 1e-14 && Complex.Abs(l[0, 0] + l[1, 0]) < 1e-14);
            ComplexMatMap e = dreal.mat_eigen_system(R);
            ComplexMat v = e["eigenvectors"];
            for (int k = 0; k < 2; k++)   // R v = lambda v, row by row
                for (int i = 0; i < 2; i++)
                    Assert.True(Complex.Abs(R[i, 0] * v[0, k] + R[i, 1] * v[1, k] - e["eigenvalues"][k, 0] * v[i, k]) < 1e-14);

            // A x = lambda B x with A = (2 1; 0 3), B = diag(1, 2): lambda 2 and 1.5
            DoubleMat A2 = M(2, 2, 2, 1, 0, 3), B2 = M(2, 2, 1, 0, 0, 2);
            ComplexMat g = dreal.mat_gen_eigen_values(A2, "", B2)["eigenvalues"];
            double lo = Math.Min(g[0, 0].Real, g[1, 0].Real), hi = Math.Max(g[0, 0].Real, g[1, 0].Real);
            // det(A2 - λ B2) = (2 - λ)(3 - 2λ), which gives 2 and 1.5. Min and max make the check
            // order-free, and the imaginary parts must cancel.
            Assert.Equal((1.5, 2.0, 0.0), (Math.Round(lo, 12), Math.Round(hi, 12), Math.Round(g[0, 0].Imaginary + g[1, 0].Imaginary, 12)));
            ComplexMatMap ge = dreal.mat_gen_eigen_system(A2, "", B2);
            ComplexMat gv = ge["eigenvectors"];
            for (int k = 0; k < 2; k++)
                for (int i = 0; i < 2; i++)
                    Assert.True(Complex.Abs(A2[i, 0] * gv[0, k] + A2[i, 1] * gv[1, k] - ge["eigenvalues"][k, 0] * B2[i, i] * gv[i, k]) < 1e-12);
            // In float, the first eigenvalue must be ±i to within 1e-3, whichever sign comes
            // first.
            Assert.True(sreal.mat_eigen_values(SM(2, 2, 0, -1, 1, 0), "")["eigenvalues"][0, 0].Imaginary is > 0.999 or < -0.999);
        }

        [Fact]
        public void MatrixFunctionsAgreeWithEachOther()
        {
            // A = (1 0.5; 0.5 2) is symmetric with eigenvalues (3 ± √2)/2 ≈ 0.79 and 2.21. Both
            // are positive, so its square root and logarithm are real.
            DoubleMat A = M(2, 2, 1, 0.5, 0.5, 2), I = dreal.mat_identity(2, 2);
            DoubleMat r = dreal.mat_sqrtm(A);
            Near(A, Mul(r, r), 1e-13, "sqrtm");
            // Each function is checked against another instead of fixed numbers: sqrtm squared,
            // exp of log, and powm with exponents 3 and 0.5.
            Near(A, dreal.mat_expm(dreal.mat_logm(A)), 1e-13, "logm");
            Near(Mul(A, A, A), dreal.mat_powm(A, 3), 1e-12, "powm 3");
            Near(r, dreal.mat_powm(A, 0.5), 1e-13, "powm 0.5");
            DoubleMat sn = dreal.mat_sinm(A), cs = dreal.mat_cosm(A), sh = dreal.mat_sinhm(A), ch = dreal.mat_coshm(A);
            // sin A and cos A commute, so the scalar identities carry over to the matrix products.
            Near(I, Lin(Mul(sn, sn), 1, Mul(cs, cs)), 1e-13, "sin^2 + cos^2");
            Near(I, Lin(Mul(ch, ch), -1, Mul(sh, sh)), 1e-12, "cosh^2 - sinh^2");
            Near(dreal.mat_expm(A), Lin(ch, 1, sh), 1e-12, "exp = cosh + sinh");
            Assert.Equal(0, dreal.mat_expm(M(1, 2, 1, 2)).size);   // not square: empty
            // Entry [0, 1] of exp((0 1; -1 0)) is sin 1, here computed in float.
            Assert.True(Math.Abs(Math.Sin(1) - sreal.mat_expm(SM(2, 2, 0, 1, -1, 0))[0, 1]) < 1e-5);
            // 2² computed on a 1x1 matrix.
            Assert.Equal(4f, sreal.mat_powm(SM(1, 1, 2), 2)[0, 0], 5);
        }

        [Fact]
        public void FftTransformsARowAsOneVectorAndAMatrixByColumns()
        {
            // row is 1x4 and is transformed as one signal. two has the columns (1, 2, 3, 4) and
            // the impulse (1, 0, 0, 0); the impulse transforms to all ones, hence C[2, 1] = 1.
            DoubleMat row = M(1, 4, 1, 2, 3, 4), two = M(4, 2, 1, 1, 2, 0, 3, 0, 4, 0);
            ComplexMat R = dreal.mat_fft_fwd(row), C = dreal.mat_fft_fwd(two);
            Assert.Equal((1, 4), (R.rows, R.cols));
            Assert.True(Complex.Abs(R[0, 1] - new Complex(-2, 2)) < 1e-13);
            Assert.Equal((4, 2), (C.rows, C.cols));
            // C[3, 0] is X3 = -2 - 2i of the first column, the same value as in the column case.
            Assert.True(Complex.Abs(C[3, 0] - new Complex(-2, -2)) < 1e-13 && Complex.Abs(C[2, 1] - 1) < 1e-13);
            Near(two, dreal.mat_fft_inv(C), 1e-14);
            Near(row, dreal.mat_fft_inv(R), 1e-14);
            // Length 3 is not a power of two, and only the round trip is checked here.
            SingleMat sx = SM(3, 1, 1, -1, 2);
            SingleMat back = sreal.mat_fft_inv(sreal.mat_fft_fwd(sx));
            Assert.True(Math.Abs(back[2, 0] - 2) < 1e-5 && Math.Abs(back[1, 0] + 1) < 1e-5);
        }

        [Fact]
        public void PolySolveDropsLeadingZerosAndAConstantHasNoRoots()
        {
            ComplexMat r = dreal.poly_solve(M(4, 1, 2, -3, 1, 0));     // x^2 - 3x + 2 with a zero x^3 term
            // In low-order-first storage the trailing zero is the x³ coefficient. Two roots
            // remain, 1 and 2, summing to 3.
            Assert.Equal(2, r.size);
            Assert.Equal(3.0, r[0, 0].Real + r[1, 0].Real, 12);
            Assert.Equal(0, dreal.poly_solve(M(1, 1, 5)).size);
            // (x + 1)(x - 4) has the roots -1 and 4, summing to 3.
            SingleMatC s = sreal.poly_solve(sreal.roots_to_monic_poly(SM(2, 1, -1, 4)));
            Assert.Equal(3f, (float)(s[0, 0].Real + s[1, 0].Real), 4);
            Assert.Equal(-4f, sreal.poly_eval(SM(2, 1, 4, -2), SM(1, 1, 4))[0, 0], 5);  // 4 - 2x at 4
            // 1 + x² vanishes at i.
            Assert.True(Complex.Abs(sreal.poly_eval(SM(3, 1, 1, 0, 1), new SingleMatC { [0, 0] = Complex.ImaginaryOne })[0, 0]) < 1e-6);
        }
    }
}
