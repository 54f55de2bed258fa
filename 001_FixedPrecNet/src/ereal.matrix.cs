using System;

namespace FixedPrecNet
{
    public partial class ereal
    {
        public static ExtendedMat mat_t(Extended x)
        {
            ExtendedMat A = new ExtendedMat();
            A[0, 0] = x;
            return A;
        }

        public static ExtendedMatC mat_cplx_t(ExtendedMat matA)
        {
            ExtendedMatC result = ecplx.mat_t(matA);
            return result;
        }

        public static ExtendedMatC mat_cplx_zeros(Int32 n, Int32 m)
        {
            ExtendedMatC result = ecplx.mat_zeros(n, m);
            return result;
        }

                public static ExtendedMat mat_zeros(Int32 n, Int32 m)
        {
        ExtendedMat A=new ExtendedMat();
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
            ExtendedMat block = matA.get_Block(i, j, p, q);
            return block;
        }

        public static void mat_set_block(ExtendedMat matA, Int32 i, Int32 j, Int32 p, Int32 q, ExtendedMat matB)
        {
            matA.set_Block(i, j, p, q, matB);
        }

        //  Rows
        public static ExtendedMat mat_get_row(ExtendedMat matA, Int32 i)
        {
            ExtendedMat row = matA.get_Row(i);
            return row;
        }

        public static void mat_set_row(ExtendedMat matA, Int32 i, ExtendedMat matB)
        {
            matA.set_Row(i, matB);
        }

        //  Columns
        public static ExtendedMat mat_get_col(ExtendedMat matA, Int32 i)
        {
            ExtendedMat col = matA.get_Col(i);
            return col;
        }

        public static void mat_set_col(ExtendedMat matA, Int32 i, ExtendedMat matB)
        {
            matA.set_Col(i, matB);
        }

        //  Diagonals
        public static ExtendedMat mat_get_diagonal(ExtendedMat matA, Int32 q = 0)
        {
            ExtendedMat diag = matA.get_Diagonal(q);
            return diag;
        }

        public static void mat_set_diagonal(ExtendedMat matA, Int32 q, ExtendedMat matB)
        {
            matA.set_Diagonal(q, matB);
        }

        //  TriangularView
        public static ExtendedMat mat_get_triangular_view(ExtendedMat matA, Int32 view = 1)
        {
            ExtendedMat result = matA.get_TriangularView(view);
            return result;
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
            ExtendedMat result = matA.AsDiagonal();
            return result;
        }

        // Adjoint (conjugate transpose)
        public static ExtendedMat mat_adjoint(ExtendedMat matA)
        {
            ExtendedMat result = matA.Adjoint();
            return result;
        }

        public static ExtendedMat mat_conjugate(ExtendedMat matA)
        {
            ExtendedMat result = matA.Conjugate();
            return result;
        }

        public static ExtendedMat mat_transpose(ExtendedMat matA)
        {
            ExtendedMat result = matA.Transpose();
            return result;
        }

        public static ExtendedMat mat_reverse_full(ExtendedMat matA)
        {
            ExtendedMat result = matA.ReverseFull();
            return result;
        }

        public static ExtendedMat mat_reverse_row_wise(ExtendedMat matA)
        {
            ExtendedMat result = matA.ReverseRowwise();
            return result;
        }

        public static ExtendedMat mat_reverse_col_wise(ExtendedMat matA)
        {
            ExtendedMat result = matA.ReverseColwise();
            return result;
        }

        public static ExtendedMat mat_replicate_full(ExtendedMat matA, Int32 vertical, Int32 horizontal)
        {
            ExtendedMat result = matA.ReplicateFull(vertical, horizontal);
            return result;
        }

        public static ExtendedMat mat_replicate_row_wise(ExtendedMat matA, Int32 horizontal)
        {
            ExtendedMat result = matA.ReplicateRowwise(horizontal);
            return result;
        }


        public static ExtendedMat mat_replicate_col_wise(ExtendedMat matA, Int32 vertical)
        {
            ExtendedMat result = matA.ReplicateColwise(vertical);
            return result;
        }

        public static ExtendedMat mat_concat_horizontal(ExtendedMat matA, ExtendedMat matB)
        {
            ExtendedMat result = matA.ConcatHorizontal(matB);
            return result;
        }

        public static ExtendedMat mat_concat_vertical(ExtendedMat matA, ExtendedMat matB)
        {
            ExtendedMat result = matA.ConcatVertical(matB);
            return result;
        }

        public static ExtendedMat mat_sum(ExtendedMat matA, Int32 partialmode)
        {
            ExtendedMat result = matA.sum(partialmode);
            return result;
        }

        public static ExtendedMat mat_prod(ExtendedMat matA, Int32 partialmode)
        {
            ExtendedMat result = matA.prod(partialmode);
            return result;
        }

        public static ExtendedMat mat_mean(ExtendedMat matA, Int32 partialmode)
        {
            ExtendedMat result = matA.mean(partialmode);
            return result;
        }

        public static ExtendedMat mat_min_coeff(ExtendedMat matA, Int32 partialmode)
        {
            ExtendedMat result = matA.minCoeff(partialmode);
            return result;
        }

        public static ExtendedMat mat_max_coeff(ExtendedMat matA, Int32 partialmode)
        {
            ExtendedMat result = matA.maxCoeff(partialmode);
            return result;
        }
        
        public static Extended mat_trace(ExtendedMat matA, Int32 partialmode)
        {
            Extended result = matA.get_Diagonal(0).sum(1)[0, 0];
            return result;
        }
        
    }
}
