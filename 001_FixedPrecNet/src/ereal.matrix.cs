/*
 * Offers matrix operations on ExtendedMat as static functions of ereal. The constructors make a
 * new ExtendedMat and have elib.Call_Eigen_SetSpecialValue fill it, and the complex variants are
 * passed on to ecplx. All other functions forward to a single ExtendedMat member. The getters
 * return a matrix, while the set, sort and resize functions change matA in place and return
 * nothing. mat_trace is the only one that combines two members: it takes the diagonal and then
 * sums it.
 */
using System;

namespace FixedPrecNet
{
    public partial class ereal
    {
        public static ExtendedMat mat_t(Extended x)
        {
            // Writes x at entry [0, 0] of a new ExtendedMat, so a single value can be handed to
            // functions that take a matrix.
            ExtendedMat A = new ExtendedMat();
            A[0, 0] = x;
            return A;
        }

        public static ExtendedMatC mat_cplx_t(ExtendedMat matA)
        {
            // Complex matrices are built by ecplx, and these two functions only forward to it, so
            // ereal offers the same entry points as ecplx.
            return ecplx.mat_t(matA);
        }

        public static ExtendedMatC mat_cplx_zeros(Int32 n, Int32 m)
        {
            return ecplx.mat_zeros(n, m);
        }

                public static ExtendedMat mat_zeros(Int32 n, Int32 m)
        {
        ExtendedMat A=new ExtendedMat();
			// Fills the new A in place. Across the fill functions below, only the fourth argument
			// changes: 1 here, 2 for ones, 3 for identity, and 9, 15, 16, 17 and 10 for the
			// others. n and m give the requested shape.
			elib.Call_Eigen_SetSpecialValue(1,24 , A, 1, n, m);
            return A;
        }

        public static ExtendedMat mat_ones(Int32 n, Int32 m)
        {
        ExtendedMat A=new ExtendedMat();
			 elib.Call_Eigen_SetSpecialValue(1,24 , A, 2, n, m);
            return A;
        }


        public static ExtendedMat mat_identity(Int32 n, Int32 m)
        {
        ExtendedMat A=new ExtendedMat();
			 elib.Call_Eigen_SetSpecialValue(1,24 , A, 3, n, m);
            return A;
        }

        public static ExtendedMat mat_random(Int32 n, Int32 m)
        {
        ExtendedMat A=new ExtendedMat();
		elib.Call_Eigen_SetSpecialValue(1,24 , A, 9, n, m);
        return A;
        }
        
        public static ExtendedMat mat_random_symmetric(Int32 n)
        {
        ExtendedMat A=new ExtendedMat();
		// n is passed for both dimensions, so this function and the two self-adjoint variants
		// always ask for a square n by n matrix.
		elib.Call_Eigen_SetSpecialValue(1,24 , A, 15, n, n);
        return A;
        }

       public static ExtendedMat mat_random_selfadjoint(Int32 n)
        {
        ExtendedMat A=new ExtendedMat();
		elib.Call_Eigen_SetSpecialValue(1,24 , A, 16, n, n);
        return A;
        }
		
       public static ExtendedMat mat_random_selfadjoint_posdef(Int32 n)
        {
        ExtendedMat A=new ExtendedMat();
		elib.Call_Eigen_SetSpecialValue(1,24 , A, 17, n, n);
        return A;
        }

        public static ExtendedMat mat_fill_linear(Int32 n, Int32 m)
        {
        ExtendedMat A=new ExtendedMat();
		elib.Call_Eigen_SetSpecialValue(1,24 , A, 10, n, m);
          return A;
        }
        
                
        
        public static Int32 mat_rows(ExtendedMat matA)
        {
            return matA.rows;
        }

        public static Int32 mat_cols(ExtendedMat matA)
        {
            return matA.cols;
        }

        public static Int32 mat_size(ExtendedMat matA)
        {
            return matA.size;
        }


        //  Blocks
        public static ExtendedMat mat_get_block(ExtendedMat matA, Int32 i, Int32 j, Int32 p, Int32 q)
        {
            // i, j, p and q reach get_Block in the same order that mat_set_block hands them to
            // set_Block, so a block read with four values can be written back with the same four.
            return matA.get_Block(i, j, p, q);
        }

        public static void mat_set_block(ExtendedMat matA, Int32 i, Int32 j, Int32 p, Int32 q, ExtendedMat matB)
        {
            // Writes matB into the caller's matA itself. No new matrix is returned.
            matA.set_Block(i, j, p, q, matB);
        }

        //  Rows
        public static ExtendedMat mat_get_row(ExtendedMat matA, Int32 i)
        {
            return matA.get_Row(i);
        }

        public static void mat_set_row(ExtendedMat matA, Int32 i, ExtendedMat matB)
        {
            matA.set_Row(i, matB);
        }

        //  Columns
        public static ExtendedMat mat_get_col(ExtendedMat matA, Int32 i)
        {
            return matA.get_Col(i);
        }

        public static void mat_set_col(ExtendedMat matA, Int32 i, ExtendedMat matB)
        {
            matA.set_Col(i, matB);
        }

        //  Diagonals
        public static ExtendedMat mat_get_diagonal(ExtendedMat matA, Int32 q = 0)
        {
            // q defaults to 0, which is also the value mat_trace passes when it reads the
            // diagonal.
            return matA.get_Diagonal(q);
        }

        public static void mat_set_diagonal(ExtendedMat matA, Int32 q, ExtendedMat matB)
        {
            matA.set_Diagonal(q, matB);
        }

        //  TriangularView
        public static ExtendedMat mat_get_triangular_view(ExtendedMat matA, Int32 view = 1)
        {
            // view defaults to 1 and is passed through unchanged. mat_set_triangular_view takes
            // the same code, so a view read with one value can be written back with it.
            return matA.get_TriangularView(view);
        }

        public static void mat_set_triangular_view(ExtendedMat matA, Int32 view, ExtendedMat matB)
        {
            matA.set_TriangularView(view, matB);
        }

        //  Sorts
        /* sort_order : Ascending=0, Descending=1;
         * sort_criterion : SortComparisonValue=0, SortLexicographic=1; */
        public static void mat_sort(ExtendedMat matA, Int32 sort_order = 0, Int32 sort_criterion = 1)
        {
            // Reorders matA itself rather than returning a copy. The defaults select ascending
            // order with lexicographic comparison, using the codes listed above.
            matA.Sort(sort_order, sort_criterion);
        }

        /* column_to_sort_by:	default 0 means first
        * sort_order : Ascending=0, Descending=1;
        * sort_criterion : SortComparisonValue=0, SortLexicographic=1; */
        public static void mat_sort_rows_by_col(ExtendedMat matA, Int32 column_to_sort_by = 0, Int32 sort_order = 0, Int32 sort_criterion = 1)
        {
            matA.SortRowsByCol(column_to_sort_by, sort_order, sort_criterion);
        }

        //  Resizing
        public static void mat_resize(ExtendedMat matA, Int32 r, Int32 c)
        {
            // Changes matA in place, as mat_resize_like and mat_conservative_resize also do, so
            // callers keep the same object.
            matA.Resize(r, c);
        }

        public static void mat_resize_like(ExtendedMat matA, ExtendedMat matB)
        {
            matA.ResizeLike(matB);
        }

        public static void mat_conservative_resize(ExtendedMat matA, Int32 r, Int32 c)
        {
            matA.ConservativeResize(r, c);
        }

        public static ExtendedMat mat_as_diagonal(ExtendedMat matA)
        {
            return matA.AsDiagonal();
        }

        // Adjoint (conjugate transpose)
        public static ExtendedMat mat_adjoint(ExtendedMat matA)
        {
            return matA.Adjoint();
        }

        public static ExtendedMat mat_conjugate(ExtendedMat matA)
        {
            return matA.Conjugate();
        }

        public static ExtendedMat mat_transpose(ExtendedMat matA)
        {
            return matA.Transpose();
        }

        public static ExtendedMat mat_reverse_full(ExtendedMat matA)
        {
            return matA.ReverseFull();
        }

        public static ExtendedMat mat_reverse_row_wise(ExtendedMat matA)
        {
            return matA.ReverseRowwise();
        }

        public static ExtendedMat mat_reverse_col_wise(ExtendedMat matA)
        {
            return matA.ReverseColwise();
        }

        public static ExtendedMat mat_replicate_full(ExtendedMat matA, Int32 vertical, Int32 horizontal)
        {
            // vertical comes before horizontal here, while the row-wise and col-wise variants each
            // take only the one count they need.
            return matA.ReplicateFull(vertical, horizontal);
        }

        public static ExtendedMat mat_replicate_row_wise(ExtendedMat matA, Int32 horizontal)
        {
            return matA.ReplicateRowwise(horizontal);
        }


        public static ExtendedMat mat_replicate_col_wise(ExtendedMat matA, Int32 vertical)
        {
            return matA.ReplicateColwise(vertical);
        }

        public static ExtendedMat mat_concat_horizontal(ExtendedMat matA, ExtendedMat matB)
        {
            return matA.ConcatHorizontal(matB);
        }

        public static ExtendedMat mat_concat_vertical(ExtendedMat matA, ExtendedMat matB)
        {
            return matA.ConcatVertical(matB);
        }

        public static ExtendedMat mat_sum(ExtendedMat matA, Int32 partialmode)
        {
            // partialmode is passed through unchanged. This function and the prod, mean, minCoeff
            // and maxCoeff wrappers all return an ExtendedMat, not a scalar, so callers index the
            // result as mat_trace does.
            return matA.sum(partialmode);
        }

        public static ExtendedMat mat_prod(ExtendedMat matA, Int32 partialmode)
        {
            return matA.prod(partialmode);
        }

        public static ExtendedMat mat_mean(ExtendedMat matA, Int32 partialmode)
        {
            return matA.mean(partialmode);
        }

        public static ExtendedMat mat_min_coeff(ExtendedMat matA, Int32 partialmode)
        {
            return matA.minCoeff(partialmode);
        }

        public static ExtendedMat mat_max_coeff(ExtendedMat matA, Int32 partialmode)
        {
            return matA.maxCoeff(partialmode);
        }
        
        public static Extended mat_trace(ExtendedMat matA, Int32 partialmode)
        {
            // Takes get_Diagonal(0), sums it with mode 1 and reads the single result at [0, 0].
            // For example, for [[1, 2], [3, 4]] the diagonal holds 1 and 4, so the result is 5.
            // The partialmode parameter does not reach this expression.
            return matA.get_Diagonal(0).sum(1)[0, 0];
        }
        
    }
}
