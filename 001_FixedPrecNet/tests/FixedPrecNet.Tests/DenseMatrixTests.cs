/*
 * Checks the dense matrix and vector types at several precisions through the dreal, sreal, ereal,
 * qreal and oreal function sets. Most cases start from mat_fill_linear, so each expected value can
 * be worked out by hand from A(i, j) = i + rows * j. Within a test, later asserts depend on the
 * in-place writes and resizes made by earlier steps, so the steps cannot be reordered freely. An
 * integer picks the reduction: 1 (and 0) reduce the whole matrix to a 1 x 1 result read at [0, 0],
 * 2 reduces each row to a column, and 3 reduces each column to a row.
 */
using System;
using FixedPrecNet;
using Xunit;

namespace FixedPrecNet.Tests
{
    public class DenseMatrixTests
    {
        /// <summary>
        /// Converts an Extended to double so Assert.Equal with a digit count can compare values
        /// that may differ in their last bits, as the mirrored entries of the random positive
        /// definite matrix do.
        /// </summary>
        static double D(Extended x) => dreal.t(x);

        // mat_fill_linear numbers the coefficients in column-major order: A(i, j) = i + rows * j
        [Fact]
        public void BuildSliceReshapeAndReduceInDoubleAndExtended()
        {
            DoubleMat A = dreal.mat_fill_linear(3, 4);                  // 0 3 6 9 / 1 4 7 10 / 2 5 8 11
            Assert.Equal((3, 4, 12), (dreal.mat_rows(A), dreal.mat_cols(A), dreal.mat_size(A)));
            Assert.Equal(7.0, A[1, 2]);
            // Block (1, 1, 2, 2) starts at row 1, column 1 and spans 2 x 2, picking 4 7 / 5 8 for
            // a sum of 24.
            Assert.Equal(24.0, dreal.mat_sum(dreal.mat_get_block(A, 1, 1, 2, 2), 1)[0, 0]);
            Assert.Equal(26.0, dreal.mat_sum(dreal.mat_get_row(A, 2), 1)[0, 0]);
            Assert.Equal(30.0, dreal.mat_sum(dreal.mat_get_col(A, 3), 1)[0, 0]);
            Assert.Equal(21.0, dreal.mat_sum(dreal.mat_get_diagonal(A, 1), 1)[0, 0]);   // 3 + 7 + 11
            // The trace adds the main diagonal: 0 + 4 + 8 = 12.
            Assert.Equal(12.0, dreal.mat_trace(A));
            Assert.Equal(11.0, dreal.mat_transpose(A)[3, 2]);
            // For a real matrix the adjoint equals the transpose, so [3, 1] reads A(1, 3) = 10.
            Assert.Equal(10.0, dreal.mat_adjoint(A)[3, 1]);
            Assert.Equal(66.0, dreal.mat_sum(A, 1)[0, 0]);
            // The product is 0 because A(0, 0) is 0, and the mean is 66 / 12 = 5.5.
            Assert.Equal(0.0, dreal.mat_prod(A, 1)[0, 0]);
            Assert.Equal(5.5, dreal.mat_mean(A, 1)[0, 0]);
            Assert.Equal((0.0, 11.0), (dreal.mat_min_coeff(A, 1)[0, 0], dreal.mat_max_coeff(A, 1)[0, 0]));
            // The squares of 0 through 11 add to 11 * 12 * 23 / 6 = 506, and both norms give its
            // square root to 12 digits.
            Assert.Equal(506.0, dreal.mat_squared_norm(A, 1)[0, 0]);
            Assert.Equal(Math.Sqrt(506), dreal.mat_norm(A, 1)[0, 0], 12);
            Assert.Equal(Math.Sqrt(506), dreal.mat_stable_norm(A, 1)[0, 0], 12);

            // write parts back
            dreal.mat_set_row(A, 0, dreal.mat_ones(1, 4));
            // The writes overlap, so each one sees the previous result. After the row of ones and
            // the zero column, the identity covers rows and columns 1 to 2. The superdiagonal
            // A(0,1), A(1,2), A(2,3) then takes 0, 1, 2.
            dreal.mat_set_col(A, 3, dreal.mat_zeros(3, 1));
            dreal.mat_set_block(A, 1, 1, 2, 2, dreal.mat_identity(2, 2));
            dreal.mat_set_diagonal(A, 1, dreal.mat_fill_linear(3, 1));   // 1 0 1 0 / 1 1 1 0 / 2 0 1 2
            Assert.Equal(10.0, dreal.mat_sum(A, 1)[0, 0]);
            Assert.Equal(2.0, A[2, 3]);
            // Diagonal -1 lies below the main one: A(1, 0) = 1 and A(2, 1) = 0.
            Assert.Equal(1.0, dreal.mat_get_diagonal(A, -1)[0, 0]);

            // reshape
            dreal.mat_conservative_resize(A, 2, 3);                     // 1 0 1 / 1 1 1
            // The conservative resize keeps the top-left 2 x 3 values, which add to 1 + 0 + 1 + 1
            // + 1 + 1 = 5.
            Assert.Equal((2, 3, 5.0), (A.rows, A.cols, dreal.mat_sum(A, 1)[0, 0]));
            // Appending a column of ones gives 2 x 4, and stacking the row 0 1 2 3 underneath
            // gives 3 x 4, so B(2, 3) = 3.
            DoubleMat B = dreal.mat_concat_vertical(dreal.mat_concat_horizontal(A, dreal.mat_ones(2, 1)), dreal.mat_fill_linear(1, 4));
            Assert.Equal((3, 4, 3.0), (B.rows, B.cols, B[2, 3]));
            // mat_t(2) is a 1 x 1 matrix holding 2. Tiled 2 by 3 it gives six 2s, which sum to 12.
            Assert.Equal(12.0, dreal.mat_sum(dreal.mat_replicate_full(dreal.mat_t(2), 2, 3), 1)[0, 0]);
            // Reversing all of 0 2 4 / 1 3 5 puts the last entry, 5, first.
            Assert.Equal(5.0, dreal.mat_reverse_full(dreal.mat_fill_linear(2, 3))[0, 0]);
            DoubleMat G = dreal.mat_as_diagonal(dreal.mat_fill_linear(3, 1));
            Assert.Equal((3, 3, 2.0, 0.0), (G.rows, G.cols, G[2, 2], G[0, 1]));
            dreal.mat_resize_like(A, B);
            Assert.Equal((3, 4, 0.0), (A.rows, A.cols, dreal.mat_sum(A, 1)[0, 0]));   // a new shape is zeroed
            dreal.mat_resize(B, 3, 4);
            Assert.Equal(3.0, B[2, 3]);                                          // the same shape keeps its values
            // Entries are separated by a space and rows by \n, written row by row.
            Assert.Equal("0 2\n1 3", dreal.mat_fill_linear(2, 2).ToString());

            // the same in Extended
            ExtendedMat X = ereal.mat_fill_linear(3, 4);
            // The non-integer corner lets the Extended sums show that the fraction is kept: 66 +
            // 0.5 = 66.5, and the trace is 0.5 + 4 + 8 = 12.5.
            X[0, 0] = ereal.t("0.5");
            Assert.Equal((3, 4, 12), (ereal.mat_rows(X), ereal.mat_cols(X), ereal.mat_size(X)));
            Assert.True(ereal.mat_sum(X, 1)[0, 0] == ereal.t("66.5"));
            Assert.True(ereal.mat_trace(X, 1) == ereal.t("12.5"));
            Assert.True(ereal.mat_get_block(X, 0, 0, 1, 1)[0, 0] == ereal.t("0.5"));
            Assert.True(ereal.mat_max_coeff(ereal.mat_get_row(X, 1), 1)[0, 0] == ereal.t(10));
            Assert.True(ereal.mat_min_coeff(ereal.mat_get_col(X, 2), 1)[0, 0] == ereal.t(6));
            Assert.True(ereal.mat_transpose(X)[3, 1] == ereal.t(10));
            // The block at row 1, column 2 covers columns 2 and 3 of rows 1 and 2. Row 0 therefore
            // keeps its 6 through the crop: 0.5 + 3 + 6 + 1 + 4 + 1 = 15.5.
            ereal.mat_set_block(X, 1, 2, 2, 2, ereal.mat_ones(2, 2));
            ereal.mat_conservative_resize(X, 2, 3);                     // 0.5 3 6 / 1 4 1
            Assert.True(ereal.mat_sum(X, 1)[0, 0] == ereal.t("15.5"));
            Assert.Equal(6, ereal.mat_concat_horizontal(X, X).cols);
            // Real() reads back X(1, 2) = 1 from the complex copy, and the single-precision copy's
            // imaginary part reads 0.
            Assert.True(ereal.mat_cplx_t(X).Real()[1, 2] == ereal.t(1));
            Assert.Equal((2, 3), (ereal.mat_cplx_zeros(2, 3).rows, ereal.mat_cplx_zeros(2, 3).cols));
            Assert.Equal((0f, 2), (sreal.mat_cplx_t(sreal.mat_ones(1, 2)).Imag()[0, 1], sreal.mat_cplx_zeros(1, 2).cols));

            // the vectors (N x 1, resized to N)
            var dv = new DoubleVec(3) { [1] = 2.5 };
            var sv = new SingleVec(2) { [1] = 1.5f };
            var ev = new ExtendedVec(2) { [1] = ereal.t("0.1") };
            var qv = new QuadrupleVec(2) { [1] = qreal.t("0.1") };
            var ov = new OctupleVec(2) { [1] = oreal.t("0.1") };
            // Each vector is built from its length and set at index 1; the unset index 0 of dv
            // reads 0.
            Assert.Equal((3, 2.5, 0.0, 2, 1.5f), (dv.Size, dv[1], dv[0], sv.Size, sv[1]));
            Assert.True(ev[1] == ereal.t("0.1") && qv[1] == qreal.t("0.1") && ov[1] == oreal.t("0.1") && ov.Size == 2);
        }

        [Fact]
        public void RowwiseReductionsGiveAColumnColwiseReductionsARow()
        {
            DoubleMat A = dreal.mat_fill_linear(3, 4);
            // Code 2 sums each row into a 3 x 1 column (row 0: 0 + 3 + 6 + 9 = 18). Code 3 sums
            // each column into a 1 x 4 row (column 0: 0 + 1 + 2 = 3).
            DoubleMat r = dreal.mat_sum(A, 2), c = dreal.mat_sum(A, 3);
            Assert.Equal((3, 1, 18.0, 26.0), (r.rows, r.cols, r[0, 0], r[2, 0]));
            Assert.Equal((1, 4, 3.0, 30.0), (c.rows, c.cols, c[0, 0], c[0, 3]));
            Assert.Equal(11.0, dreal.mat_max_coeff(A, 2)[2, 0]);
            Assert.Equal(6.0, dreal.mat_min_coeff(A, 3)[0, 2]);
            // The mean of row 1 is (1 + 4 + 7 + 10) / 4 = 5.5. Column 3's product is 9 * 10 * 11 =
            // 990, and column 1's squared norm is 9 + 16 + 25 = 50.
            Assert.Equal(5.5, dreal.mat_mean(A, 2)[1, 0]);
            Assert.Equal(990.0, dreal.mat_prod(A, 3)[0, 3]);
            Assert.Equal(50.0, dreal.mat_squared_norm(A, 3)[0, 1]);
            // Row 0's norm is sqrt(0 + 9 + 36 + 81) = sqrt(126), and column 0's stable norm is
            // sqrt(0 + 1 + 4) = sqrt(5).
            Assert.Equal(Math.Sqrt(126), dreal.mat_norm(A, 2)[0, 0], 12);
            Assert.Equal(Math.Sqrt(5), dreal.mat_stable_norm(A, 3)[0, 0], 12);
            Assert.Equal(66.0, dreal.mat_sum(A, 0)[0, 0]);              // 0 is the whole matrix too

            // The result shapes are the same for single and Extended. On 0 2 4 / 1 3 5, row 0 sums
            // to 6 and column 2 peaks at 5 and sums to 9. Row 1's minimum is 1.
            SingleMat S = sreal.mat_fill_linear(2, 3);
            Assert.Equal((2, 1, 6f), (sreal.mat_sum(S, 2).rows, sreal.mat_sum(S, 2).cols, sreal.mat_sum(S, 2)[0, 0]));
            Assert.Equal((1, 3, 5f), (sreal.mat_max_coeff(S, 3).rows, sreal.mat_max_coeff(S, 3).cols, sreal.mat_max_coeff(S, 3)[0, 2]));
            ExtendedMat X = ereal.mat_fill_linear(2, 3);
            Assert.True(ereal.mat_sum(X, 3).cols == 3 && ereal.mat_sum(X, 3)[0, 2] == ereal.t(9));
            Assert.True(ereal.mat_min_coeff(X, 2).rows == 2 && ereal.mat_min_coeff(X, 2)[1, 0] == ereal.t(1));

            // reverse and replicate: rowwise works within each row, colwise within each column
            DoubleMat B = dreal.mat_fill_linear(2, 3);                  // 0 2 4 / 1 3 5
            // Row-wise reversal turns row 0 into 4 2 0, and col-wise reversal turns column 0 into
            // 1 0.
            Assert.Equal(4.0, dreal.mat_reverse_row_wise(B)[0, 0]);
            Assert.Equal(1.0, dreal.mat_reverse_col_wise(B)[0, 0]);
            // Row-wise replication tiles side by side (2 x 6, h(0, 5) = B(0, 2) = 4), and col-wise
            // replication stacks (6 x 3, v(5, 2) = B(1, 2) = 5).
            DoubleMat h = dreal.mat_replicate_row_wise(B, 2), v = dreal.mat_replicate_col_wise(B, 3);
            Assert.Equal((2, 6, 4.0), (h.rows, h.cols, h[0, 5]));
            Assert.Equal((6, 3, 5.0), (v.rows, v.cols, v[5, 2]));
            Assert.Equal((4, 9), (dreal.mat_replicate_full(B, 2, 3).rows, dreal.mat_replicate_full(B, 2, 3).cols));
        }

        [Fact]
        public void SortByValueOrAbsoluteValueAndRowsByAColumn()
        {
            // mat_t(3) is 1 x 1, and writing (1, 0) and (2, 0) grows it into the column 3, -5, 1.
            DoubleMat v = dreal.mat_t(3); v[1, 0] = -5; v[2, 0] = 1;
            dreal.mat_sort(v);
            Assert.Equal((-5.0, 1.0, 3.0), (v[0, 0], v[1, 0], v[2, 0]));
            dreal.mat_sort(v, 1, 2);                                      // descending by |x|
            // Ordering by |x| gives 5, 3, 1, but the stored signs stay.
            Assert.Equal((-5.0, 3.0, 1.0), (v[0, 0], v[1, 0], v[2, 0]));
            // After the writes grow m, its rows are (3, 10), (1, 20), (2, 30).
            DoubleMat m = dreal.mat_t(3); m[0, 1] = 10; m[1, 0] = 1; m[1, 1] = 20; m[2, 0] = 2; m[2, 1] = 30;
            dreal.mat_sort_rows_by_col(m);                                // rows move whole
            Assert.Equal((1.0, 20.0, 3.0, 10.0), (m[0, 0], m[0, 1], m[2, 0], m[2, 1]));
            // Sorting descending on column 1 puts 30 first, and its row carries 2 along with it.
            dreal.mat_sort_rows_by_col(m, 1, 1);
            Assert.Equal((2.0, 30.0), (m[0, 0], m[0, 1]));
            // The column is -3, 2. Ordered by |x| ascending, 2 comes before -3.
            ExtendedMat x = ereal.mat_t(ereal.t(-3)); x[1, 0] = ereal.t(2);
            ereal.mat_sort(x, 0, 2);                                      // ascending by |x|
            Assert.True(x[0, 0] == ereal.t(2) && x[1, 0] == ereal.t(-3));
        }

        [Fact]
        public void TriangularViewCodesKeepAndWriteTheirPart()
        {
            DoubleMat A = dreal.mat_fill_linear(3, 3);                  // 0 3 6 / 1 4 7 / 2 5 8
            // code -> (A(1,0), A(1,1), A(0,1)) of the view
            var want = new (int code, double lo, double dg, double up)[] {
                (1, 1, 4, 0), (2, 1, 0, 0), (3, 1, 1, 0), (21, 0, 4, 3), (22, 0, 0, 3), (23, 0, 1, 3) };
            // Codes below 20 are lower views and codes from 21 are the matching upper ones. Each
            // view zeroes the other side; the strict views also zero the diagonal, and the unit
            // views show 1 there.
            foreach (var w in want)
            {
                DoubleMat t = dreal.mat_get_triangular_view(A, w.code);
                Assert.Equal((w.code, w.lo, w.dg, w.up), (w.code, t[1, 0], t[1, 1], t[0, 1]));
            }
            Assert.Equal(0.0, dreal.mat_get_triangular_view(A)[0, 2]);   // default: Lower
            Assert.Equal(0, dreal.mat_get_triangular_view(A, 4).size);  // no such view: empty, no crash

            // writing: Lower/Upper take the diagonal, the strict and unit views leave it
            foreach (var (code, sum) in new[] { (1, 6.0), (2, 3.0), (3, 3.0), (21, 6.0), (22, 3.0), (23, 3.0) })
            {
                // Writing ones into zeros counts the entries a view reaches. Lower and Upper reach
                // 3 diagonal + 3 off-diagonal = 6, while strict and unit views reach only the 3
                // off-diagonal entries.
                DoubleMat Z = dreal.mat_zeros(3, 3);
                dreal.mat_set_triangular_view(Z, code, dreal.mat_ones(3, 3));
                Assert.Equal((code, sum), (code, dreal.mat_sum(Z, 1)[0, 0]));
                // Z(2, 0) lies below the diagonal, so only codes under 20 write it.
                Assert.Equal(code < 20 ? 1.0 : 0.0, Z[2, 0]);
            }
            ExtendedMat X = ereal.mat_fill_linear(2, 2);
            Assert.True(ereal.mat_get_triangular_view(X, 23)[1, 1] == ereal.t(1) && ereal.mat_get_triangular_view(X, 23)[1, 0] == ereal.t(0));
            // Writing through the strictly lower view clears X(1, 0) only, and X(1, 1) keeps 3.
            ereal.mat_set_triangular_view(X, 2, ereal.mat_zeros(2, 2));
            Assert.True(X[1, 0] == ereal.t(0) && X[1, 1] == ereal.t(3));
            Assert.Equal(0f, sreal.mat_get_triangular_view(sreal.mat_ones(2, 2), 22)[1, 1]);
        }

        [Fact]
        public void RandomFillsAreSymmetricAndPositiveDefinite()
        {
            DoubleMat R = dreal.mat_random(4, 4);
            // The entries lie within [-1, 1] and are not all equal.
            Assert.True(dreal.mat_max_coeff(R, 1)[0, 0] <= 1 && dreal.mat_min_coeff(R, 1)[0, 0] >= -1);
            Assert.True(dreal.mat_max_coeff(R, 1)[0, 0] > dreal.mat_min_coeff(R, 1)[0, 0]);
            // The symmetric and self-adjoint fills match exactly across the diagonal. The positive
            // definite one is compared only to 12 digits.
            DoubleMat S = dreal.mat_random_symmetric(4), H = dreal.mat_random_selfadjoint(4), P = dreal.mat_random_selfadjoint_posdef(4);
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                {
                    Assert.Equal(S[i, j], S[j, i]);
                    Assert.Equal(H[i, j], H[j, i]);
                    Assert.Equal(P[i, j], P[j, i], 12);
                }
            Assert.True(S[0, 1] != S[0, 2]);                              // random, not constant
            // The eigenvalue result is looked up by key, and P's first eigenvalue must be
            // positive.
            Assert.True(dreal.mat_self_adjoint_eigen_values(P)["eigenvalues"][0, 0] > 0);

            ExtendedMat XS = ereal.mat_random_symmetric(3), XP = ereal.mat_random_selfadjoint_posdef(3);
            Assert.True(XS[0, 2] == XS[2, 0] && XS[1, 2] == XS[2, 1] && XS[0, 1] != XS[0, 2]);
            ExtendedMat XH = ereal.mat_random_selfadjoint(3);
            Assert.True(XH[1, 2] == XH[2, 1]);
            Assert.Equal(D(XP[0, 2]), D(XP[2, 0]), 12);
            // x' P x > 0 for x = (1, -1, 0): P00 - 2 P01 + P11
            Assert.True(XP[0, 0] - ereal.t(2) * XP[0, 1] + XP[1, 1] > ereal.t(0));
            Assert.True(sreal.mat_self_adjoint_eigen_values(sreal.mat_random_selfadjoint_posdef(3), "")["eigenvalues"][0, 0] > 0);
        }

        [Fact]
        public void NumberMatrixOperatorsAndTheSignOfNumberMinusMatrix()
        {
            ExtendedMat M = ereal.mat_fill_linear(2, 2);                // 0 2 / 1 3
            Extended s = ereal.t(10);
            Assert.True((s + M)[1, 0] == ereal.t(11) && (s + M)[0, 0] == ereal.t(10));
            // A number minus a matrix subtracts each entry from the number: 10 - 1 = 9 and 10 - 3
            // = 7. Adding or multiplying by the number also reaches the zero at (0, 0).
            Assert.True((s - M)[1, 0] == ereal.t(9) && (s - M)[1, 1] == ereal.t(7));
            Assert.True((s * M)[1, 1] == ereal.t(30) && (s * M)[0, 0] == ereal.t(0));
            Assert.True((-M)[0, 1] == ereal.t(-2));

            QuadrupleMat Q = qreal.mat_t(qreal.t(1)); Q[1, 1] = qreal.t(4);   // grows: 1 0 / 0 4
            Quadruple q = qreal.t("0.5");
            // The write at (1, 1) made Q 2 x 2 with zero fill, so the off-diagonal of q + Q and q
            // - Q is 0.5, and 0.5 - 4 = -3.5 on the diagonal.
            Assert.Equal((2, 2, 4), (Q.rows, Q.cols, Q.size));
            Assert.True((q + Q)[1, 1] == qreal.t("4.5") && (q + Q)[0, 1] == q);
            Assert.True((q - Q)[1, 1] == qreal.t("-3.5") && (q - Q)[0, 1] == q);
            Assert.True((q * Q)[1, 1] == qreal.t(2) && (q * Q)[1, 0] == qreal.t(0));

            OctupleMat O = oreal.mat_t(oreal.t(1)); O[1, 1] = oreal.t(4);
            Octuple o = oreal.t("0.5");
            Assert.True((o + O)[1, 1] == oreal.t("4.5") && (o + O)[1, 0] == o);
            // Here 0.5 - 1 = -0.5 confirms the number-minus-matrix order for Octuple too.
            Assert.True((o - O)[0, 0] == oreal.t("-0.5") && (o - O)[1, 0] == o);
            Assert.True((o * O)[1, 1] == oreal.t(2) && (-O)[0, 0] == oreal.t(-1));
        }
    }
}
