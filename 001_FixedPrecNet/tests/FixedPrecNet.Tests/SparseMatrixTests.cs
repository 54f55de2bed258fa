/*
 * Tests sparse real and complex matrices built from dense ones: the solvers, the arithmetic,
 * block, row, column and diagonal access, triangular views by numeric code, and statistics by
 * mode. Each sparse result is turned into a dense copy and then into doubles, and S prints it as a
 * "rows x cols: ..." string that the tests compare with expected strings. The solver tests check
 * the residual A x − b rather than x itself, so any solver that reaches the known solution passes.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Numerics;
using FixedPrecNet;
using Xunit;

namespace FixedPrecNet.Tests
{
    public class SparseMatrixTests
    {
        // A x0 = b with A symmetric positive definite, x0 = (1, 2, 3)
        static readonly double[,] A = { { 4, 1, 0 }, { 1, 3, 1 }, { 0, 1, 2 } };
        static readonly double[,] B = { { 6 }, { 10 }, { 8 } };

        /// <summary>
        /// The value goes from Quadruple or Octuple to Extended to double. Differences should be
        /// taken in the wide type before calling D, so that residuals far below double precision
        /// still show up as small doubles.
        /// </summary>
        static double D(Quadruple q) => dreal.t(ereal.t(q));
        static double D(Octuple o) => dreal.t(ereal.t(o));
        static QuadrupleMat QM(double[,] a)
        {
            var m = new QuadrupleMat();
            // Each double is converted by qreal.t. The loops begin at the last row and column, so
            // the first write is to the largest index.
            for (int i = a.GetLength(0) - 1; i >= 0; i--) for (int j = a.GetLength(1) - 1; j >= 0; j--) m[i, j] = qreal.t(a[i, j]);
            return m;
        }
        static OctupleMat OM(double[,] a)
        {
            var m = new OctupleMat();
            for (int i = a.GetLength(0) - 1; i >= 0; i--) for (int j = a.GetLength(1) - 1; j >= 0; j--) m[i, j] = oreal.t(a[i, j]);
            return m;
        }
        // "rows x cols: a,b;c,d" of a sparse matrix, read through its dense copy
        static string S(int r, int c, Func<int, int, double> f) =>
            $"{r}x{c}:" + string.Join(";", Enumerable.Range(0, r).Select(i =>
                string.Join(",", Enumerable.Range(0, c).Select(j => f(i, j).ToString(CultureInfo.InvariantCulture)))));
        /// <summary>
        /// Both overloads read entries from the dense copy and format them as doubles, so a mean of
        /// 2.5 prints as "2.5".
        /// </summary>
        static string S(QuadrupleSpMat m) { var d = m.ToDense(); return S(m.rows, m.cols, (i, j) => D(d[i, j])); }
        static string S(OctupleSpMat m) { var d = m.ToDense(); return S(m.rows, m.cols, (i, j) => D(d[i, j])); }

        [Fact]
        public void QuadrupleSpMatSolvesSpdSystem()
        {
            var a = new QuadrupleSpMat(QM(A));
            // A has two zero entries, yet size is 9, so here size equals rows × cols and not the
            // count of nonzeros.
            Assert.Equal((3, 3, 9), (a.rows, a.cols, a.size));
            Assert.Equal("3x3:4,1,0;1,3,1;0,1,2", S(a));
            var b = QM(B);
            foreach (var x in new[] { a.SparseLU_Solver(b), a.SimplicialLLT_Solver(b), a.solve(b) })
            {
                // x comes back as a dense QuadrupleMat. It is wrapped as sparse so the product
                // runs through the sparse operator, then made dense again for indexing.
                var ax = (a * new QuadrupleSpMat(x)).ToDense();   // A x through the sparse product
                // The subtraction happens in Quadruple before D. A 1e-30 bound is possible only
                // because the residual is never rounded to double first.
                for (int i = 0; i < 3; i++) Assert.True(Math.Abs(D(ax[i, 0] - b[i, 0])) < 1e-30);
                // The known solution is x0 = (1, 2, 3), so its third component is 3.
                Assert.True(Math.Abs(D(x[2, 0]) - 3) < 1e-30);
            }
            // element-wise and matrix arithmetic
            Assert.Equal("3x3:4,1,0;1,3,1;0,1,2", S(a + a - a));
            // Squaring each entry gives 4→16, 3→9 and 2→4, while 1 and 0 stay the same.
            Assert.Equal("3x3:16,1,0;1,9,1;0,1,4", S(a.cwiseProduct(a)));
            // Row 0 times column 0 is 16+1+0 = 17, and row 0 times column 1 is 4+3+0 = 7.
            Assert.Equal("3x3:17,7,1;7,11,5;1,5,5", S(a * a));
            var c = a.get_col(2);
            // Column 2 is (0, 1, 2), so its dot product with itself is 0+1+4 = 5, returned as a
            // 1x1 matrix.
            Assert.Equal("1x1:5", S(c.dotProduct(c)));
            var v = a.get_col(1);
            // Column 1 is (1, 3, 1) and has no zeros. (2, 6, 2) divided by it entry by entry gives
            // 2 everywhere.
            Assert.Equal("3x1:2;2;2", S((v + v).cwiseQuotient(v)));   // this / argument
        }

        [Fact]
        public void OctupleSpMatSolvesSpdSystem()
        {
            var a = new OctupleSpMat(OM(A));
            Assert.Equal((3, 3, 9), (a.rows, a.cols, a.size));
            var b = OM(B);
            foreach (var x in new[] { a.SimplicialLDLT_Solver(b), a.ConjugateGradient_Solver(b) })
            {
                var ax = (a * new OctupleSpMat(x)).ToDense();
                // Octuple allows a 1e-60 bound, and that value can still be stored as a double
                // after D.
                for (int i = 0; i < 3; i++) Assert.True(Math.Abs(D(ax[i, 0] - b[i, 0])) < 1e-60);
                Assert.True(Math.Abs(D(x[0, 0]) - 1) < 1e-60);
            }
            // Code 1 is Lower and 22 is read here as StrictlyUpper. a minus its lower part leaves
            // 1 at (0,1) and (1,2); the transposed strictly upper part adds 1 at (1,0) and (2,1).
            Assert.Equal("3x3:0,1,0;1,0,1;0,1,0", S(a - a.get_triangularView(1) + a.get_triangularView(22).transpose()));
            var v = a.get_col(1);
            Assert.Equal("3x1:2;2;2", S((v + v).cwiseQuotient(v)));
        }

        [Fact]
        public void SingleSpMatCSolvesHermitianSystem()
        {
            // A Hermitian positive definite, x0 = (1, i, 1 - i), b = A x0
            Complex I = Complex.ImaginaryOne;
            // a0[1,0] is the conjugate of a0[0,1], and likewise for (2,1) and (1,2). Row 1 of b:
            // (1+i)·1 + 3·i + i·(1−i) = 2+5i.
            Complex[,] a0 = { { 4, 1 - I, 0 }, { 1 + I, 3, I }, { 0, -I, 2 } };
            Complex[] b0 = { 5 + I, 2 + 5 * I, 3 - 2 * I };
            var da = new SingleMatC();
            var b = new SingleMatC();
            for (int i = 2; i >= 0; i--) { b[i, 0] = b0[i]; for (int j = 2; j >= 0; j--) da[i, j] = a0[i, j]; }
            var a = new SingleSpMatC(da);
            Assert.Equal((3, 3, 9), (a.rows, a.cols, a.size));
            Assert.Equal(1 + I, a.ToDense()[1, 0]);
            foreach (var x in new[] { a.BiCGSTAB_Solver(b), a.LeastSquaresConjugateGradient_Solver(b) })
            {
                var ax = (a * new SingleSpMatC(x)).ToDense();
                // Single precision with iterative solvers only supports a 1e-3 bound.
                for (int i = 0; i < 3; i++) Assert.True(Complex.Abs(ax[i, 0] - b0[i]) < 1e-3);
                Assert.True(Complex.Abs(x[1, 0] - I) < 1e-3);
            }
            // the adjoint of a Hermitian matrix is itself; its transpose is its conjugate
            Assert.Equal(Complex.Zero, (a - a.adjoint()).ToDense()[1, 0]);
            // transpose()[1,0] is a[0,1] = 1−i, not conjugated.
            Assert.Equal(1 - I, a.transpose().ToDense()[1, 0]);
            var v = a.get_col(1);
            // Column 1 is (1−i, 3, −i) and has no zero entries, so every quotient is defined and
            // equals 2.
            Assert.Equal(new Complex(2, 0), (v + v).cwiseQuotient(v).ToDense()[0, 0]);
        }

        [Fact]
        public void BlockRowColumnDiagonalAndTriangularCodes()
        {
            var m = new OctupleSpMat();
            m.FillLinear(3, 3);                                    // 0,3,6;1,4,7;2,5,8 (column-major fill)
            Assert.Equal("3x3:0,3,6;1,4,7;2,5,8", S(m));
            // The block starts at row 1, column 0 and spans 2×2, so it covers rows 1–2 and columns
            // 0–1.
            Assert.Equal("2x2:1,4;2,5", S(m.get_block(1, 0, 2, 2)));
            Assert.Equal("1x3:2,5,8", S(m.get_row(2)));
            Assert.Equal("3x1:3;4;5", S(m.get_col(1)));
            // Diagonal 1 is (0,1)=3 and (1,2)=7. Diagonal −1 below is (1,0)=1 and (2,1)=5.
            Assert.Equal("2x1:3;7", S(m.get_diagonal(1)));        // q > 0 above the main diagonal
            Assert.Equal("2x1:1;5", S(m.get_diagonal(-1)));
            Assert.Equal("3x3:0,0,0;1,4,0;2,5,8", S(m.get_triangularView(1)));    // Lower
            Assert.Equal("3x3:0,0,0;1,0,0;2,5,0", S(m.get_triangularView(2)));    // StrictlyLower
            // The unit view reads the diagonal as 1 in place of 0, 4 and 8.
            Assert.Equal("3x3:1,3,6;0,1,7;0,0,1", S(m.get_triangularView(23)));   // UnitUpper
            Assert.Equal("3x3:0,3,6;0,4,7;0,0,8", S(m.get_triangularView(21)));   // Upper

            var k = new OctupleSpMat();
            k.FillLinear(2, 2);                                    // 0,2;1,3
            // k = [0,2;1,3] overwrites rows 0–1, columns 1–2.
            m.set_block(0, 1, 2, 2, k);
            Assert.Equal("3x3:0,0,2;1,1,3;2,5,8", S(m));
            // Row 2 becomes (0,0,2). Then column 0 becomes column 2, which is (2,3,2).
            m.set_row(2, m.get_row(0));
            m.set_col(0, m.get_col(2));
            Assert.Equal("3x3:2,0,2;3,1,3;2,0,2", S(m));
            m.set_diagonal(1, k.get_col(1));                       // (0,1) = 2, (1,2) = 3
            // A 1×2 row is accepted as a diagonal source, just as the 2×1 column above was.
            m.set_diagonal(-1, k.get_row(1));                      // (1,0) = 1, (2,1) = 3
            m.set_diagonal(0, k.get_row(1));                       // 2 values for a diagonal of 3: refused
            // Both writes are visible and the refused write changed nothing.
            Assert.Equal("3x3:2,2,2;1,1,3;2,3,2", S(m));
            var ones = new OctupleSpMat();
            ones.setOnes(3, 3);
            m.set_triangularView(22, ones);                        // strictly upper part from ones
            Assert.Equal("3x3:2,1,1;1,1,1;2,3,2", S(m));
            // ones * ones has 3 in every entry. Only (1,0), (2,0) and (2,1) take it, and the
            // diagonal keeps 2, 1, 2 instead of becoming 1.
            m.set_triangularView(3, ones * ones);                  // unit lower: strictly lower part only
            Assert.Equal("3x3:2,1,1;3,1,1;3,3,2", S(m));
        }

        [Fact]
        public void StatisticsModesFullRowwiseColwise()
        {
            var m = new QuadrupleSpMat(QM(new double[,] { { 1, 2, 3 }, { 4, 5, 6 } }));
            // Mode 1 reduces the whole matrix to one value: 1+2+…+6 = 21.
            Assert.Equal("1x1:21", S(m.sum(1)));
            Assert.Equal("2x1:6;15", S(m.sum(2)));                 // 2 rowwise: one value per row
            Assert.Equal("1x3:5,7,9", S(m.sum(3)));                // 3 colwise: one value per column
            // Row products are 1·2·3 = 6 and 4·5·6 = 120.
            Assert.Equal("2x1:6;120", S(m.prod(2)));
            Assert.Equal("1x3:2.5,3.5,4.5", S(m.mean(3)));
            Assert.Equal("1x3:1,2,3", S(m.minCoeff(3)));
            Assert.Equal("2x1:3;6", S(m.maxCoeff(2)));
            // 1+4+9 = 14 and 16+25+36 = 77.
            Assert.Equal("2x1:14;77", S(m.squaredNorm(2)));
            // The full norm is √(14+77) = √91. The bound is 1e-14 because the value is rounded to
            // double.
            Assert.True(Math.Abs(D(m.Norm(1).ToDense()[0, 0]) - Math.Sqrt(91)) < 1e-14);
            // Column 2 is (3, 6), so its norm is √(9+36) = √45.
            Assert.True(Math.Abs(D(m.stableNorm(3).ToDense()[0, 2]) - Math.Sqrt(45)) < 1e-14);
        }
    }
}
