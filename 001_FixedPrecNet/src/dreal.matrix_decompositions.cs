/*
 * Provides static double-precision matrix and distribution helpers on the partial class dreal.
 * Each matrix function passes its arguments unchanged to a same-purpose method on DoubleMat or
 * ComplexMat and returns that result, so behaviour and failures come from those methods. The
 * nested BaseDistClass routes every statistical query through one virtual BaseDist call. Each
 * query first writes a selector code into the thread-static field target and then calls BaseDist,
 * which a derived distribution overrides and branches on, so this set-then-call order must be
 * kept.
 */
namespace FixedPrecNet
{
    // Real scalar distributions double version
    public partial class dreal
    {
        // DoubleMat functions

        public static double mat_trace(DoubleMat matA, int partialmode = 0)
        {
            // Takes the main diagonal (offset 0), sums it with sum(1), and reads entry [0,0] of
            // the result. For example, [[1,2],[3,4]] has diagonal 1 and 4, giving 5.
            return matA.get_Diagonal(0).sum(1)[0, 0];
        }

        /// <summary>
        /// The three norm wrappers return a DoubleMat rather than a scalar, and they pass
        /// partialmode through unchanged.
        /// </summary>
        public static DoubleMat mat_squared_norm(DoubleMat matA, int partialmode = 0)
        {
            return matA.squaredNorm(partialmode);
        }

        public static DoubleMat mat_norm(DoubleMat matA, int partialmode = 0)
        {
            return matA.Norm(partialmode);
        }

        public static DoubleMat mat_stable_norm(DoubleMat matA, int partialmode = 0)
        {
            return matA.stableNorm(partialmode);
        }

        // DoubleMat Class Decompositions

        public static DoubleMatMap mat_ldlt(DoubleMat matA, string query = "", DoubleMat matB = null)
        {
            // Every decomposition wrapper forwards query and matB exactly as received. matB
            // defaults to null when the caller omits it.
            return matA.LDLT(query, matB);
        }

        public static DoubleMatMap mat_partial_piv_lu(DoubleMat matA, string query = "", DoubleMat matB = null)
        {
            return matA.PartialPivLU(query, matB);
        }

        public static DoubleMatMap mat_full_piv_lu(DoubleMat matA, string query = "", DoubleMat matB = null)
        {
            return matA.FullPivLU(query, matB);
        }

        public static DoubleMatMap mat_llt(DoubleMat matA, string query = "", DoubleMat matB = null)
        {
            return matA.LLT(query, matB);
        }

        public static DoubleMatMap mat_householder_qr(DoubleMat matA, string query = "", DoubleMat matB = null)
        {
            return matA.HouseholderQR(query, matB);
        }

        public static DoubleMatMap mat_col_piv_householder_qr(DoubleMat matA, string query = "", DoubleMat matB = null)
        {
            return matA.ColPivHouseholderQR(query, matB);
        }

        public static DoubleMatMap mat_full_piv_householder_qr(DoubleMat matA, string query = "", DoubleMat matB = null)
        {
            return matA.FullPivHouseholderQR(query, matB);
        }

        /// <summary>
        /// Note the name mismatch: the cod_householder_qr wrapper calls DoubleMat.COD.
        /// </summary>
        public static DoubleMatMap mat_cod_householder_qr(DoubleMat matA, string query = "", DoubleMat matB = null)
        {
            return matA.COD(query, matB);
        }

        public static DoubleMatMap mat_jacobi_svd(DoubleMat matA, string query = "")
        {
            // Unlike the thin and full variants below, this overload takes no second matrix.
            return matA.JacobiSVD(query);
        }

        public static DoubleMatMap mat_jacobi_svd_thin(DoubleMat matA, string query = "", DoubleMat matB = null)
        {
            return matA.JacobiSvdThin(query, matB);
        }

        public static DoubleMatMap mat_jacobi_svd_full(DoubleMat matA, string query = "", DoubleMat matB = null)
        {
            return matA.JacobiSvdFull(query, matB);
        }

        public static DoubleMatMap mat_self_adjoint_eigen_values(DoubleMat matA, string query = "")
        {
            // Self-adjoint solvers return a real DoubleMatMap, while the general eigen wrappers
            // further down return ComplexMatMap.
            return matA.SelfAdjointEigenValues(query);
        }

        public static DoubleMatMap mat_self_adjoint_eigen_system(DoubleMat matA, string query = "")
        {
            return matA.SelfAdjointEigenSystem(query);
        }

        public static DoubleMatMap mat_generalized_self_adjoint_eigen_values(DoubleMat matA, string query = "", DoubleMat matB = null)
        {
            return matA.GeneralizedSelfAdjointEigenValues(query, matB);
        }

        public static DoubleMatMap mat_generalized_self_adjoint_eigen_system(DoubleMat matA, string query = "", DoubleMat matB = null)
        {
            // Calls GeneralizedSelfAdjointEigenSolver, whose name differs from the public
            // wrapper's name.
            return matA.GeneralizedSelfAdjointEigenSolver(query, matB);
        }

        public static DoubleMatMap mat_tridiagonalization(DoubleMat matA, string query = "")
        {
            return matA.Tridiag(query);
        }

        public static DoubleMatMap mat_hessenberg(DoubleMat matA, string query = "")
        {
            return matA.Hessenberg(query);
        }

        public static DoubleMatMap mat_schur(DoubleMat matA, string query = "")
        {
            return matA.Schur(query);
        }

        public static ComplexMatMap mat_eigen_values(DoubleMat matA, string query = "")
        {
            // Returns complex results because a general real matrix can have complex eigenvalues.
            return matA.EigenValues(query);
        }

        public static ComplexMatMap mat_eigen_system(DoubleMat matA, string query = "")
        {
            return matA.EigenSystem(query);
        }

        public static DoubleMatMap mat_real_qz(DoubleMat matA, string query = "", DoubleMat matB = null)
        {
            return matA.RealQZ(query, matB);
        }

        public static DoubleMatMap mat_pseudo_eigen_system(DoubleMat matA, string query = "")
        {
            // Returns a real DoubleMatMap even though the matrix is general, unlike EigenSystem.
            return matA.PseudoEigenSystem(query);
        }

        public static ComplexMatMap mat_gen_eigen_values(DoubleMat matA, string query = "", DoubleMat matB = null)
        {
            return matA.GenEigenValues(query, matB);
        }

        public static ComplexMatMap mat_gen_eigen_system(DoubleMat matA, string query = "", DoubleMat matB = null)
        {
            return matA.GenEigenSystem(query, matB);
        }

        // FFT

        public static ComplexMat mat_fft_fwd(DoubleMat matA)
        {
            // Goes from a real input to a complex spectrum. mat_fft_inv below takes a complex
            // input back to a real DoubleMat through FFTRealInv.
            return matA.FFTFwd();
        }

        public static DoubleMat mat_fft_inv(ComplexMat matA)
        {
            return matA.FFTRealInv();
        }

        public static DoubleMat mat_expm(DoubleMat matA)
        {
            // The matrix-function wrappers from here to mat_powm each call one DoubleMat method
            // with no extra arguments.
            return matA.ExpMat();
        }

        public static DoubleMat mat_sinm(DoubleMat matA)
        {
            return matA.SinMat();
        }

        public static DoubleMat mat_cosm(DoubleMat matA)
        {
            return matA.CosMat();
        }

        public static DoubleMat mat_sinhm(DoubleMat matA)
        {
            return matA.SinhMat();
        }

        public static DoubleMat mat_coshm(DoubleMat matA)
        {
            return matA.CoshMat();
        }

        public static DoubleMat mat_sqrtm(DoubleMat matA)
        {
            return matA.SqrtMat();
        }

        public static DoubleMat mat_logm(DoubleMat matA)
        {
            return matA.LogMat();
        }

        public static DoubleMat mat_powm(DoubleMat matA, double r)
        {
            // r is passed unchanged as the exponent.
            return matA.PowMat(r);
        }

        public static DoubleMat roots_to_monic_poly(DoubleMat vecA)
        {
            // Builds a monic polynomial from vecA's roots. The resulting coefficients can be
            // checked with poly_eval or passed to poly_solve.
            return vecA.RootsToMonicPolynomial();
        }

        public static DoubleMat poly_eval(DoubleMat polyA, DoubleMat roots)
        {
            // Two overloads are chosen by the type of roots: real points give a DoubleMat, and
            // complex points give a ComplexMat.
            return polyA.PolyEval(roots);
        }

        public static ComplexMat poly_eval(DoubleMat polyA, ComplexMat roots)
        {
            return polyA.PolyEval(roots);
        }

        public static ComplexMat poly_solve(DoubleMat polyA)
        {
            // Returns complex roots, since a real polynomial can have complex roots.
            return polyA.PolynomialSolver();
        }

        // cdf(X, x) returns cumulative distribution function (CDF) of the random variable X defined by the distribution type X, evaluated at the point x.
        // There is a hidden variable BaseDistClass.target, which affect in the below functions. The target number shows the number of desired result.
        public partial class BaseDistClass
        {
            /// <summary>
            /// Passed as the argument to BaseDist by every query that has no point of its own, from
            /// mean through range_upper_endpoint.
            /// </summary>
            internal static double nil = 0e+0;
            /// <summary>
            /// ThreadStatic gives each thread its own copy. The initializer runs only on the thread
            /// that first initializes the class, so any other thread sees 0 until a query writes a
            /// code. The codes used below run from 2 to 19.
            /// </summary>
            [System.ThreadStatic] internal static int target = 1;
            /// <summary>
            /// The base implementation returns 0 for every target. A derived distribution must
            /// override this method and read target to decide which quantity to compute from xqp.
            /// </summary>
            internal virtual double BaseDist(double xqp)
            {
                return 0e+0;
            }
            public static dreal ctx
            {
                get
                {
                    // A new dreal instance is created on every read of ctx.
                    return new dreal();
                }
            }
            public double cdf(double x)
            {
                // Code 2 selects the CDF.
                target = 2;
                return BaseDist(x);
            }
            public double cdf(dynamic x)
            {
                target = 2;
                // Overloads taking dynamic convert the argument with dreal.t before the call.
                // target is already set before that conversion runs.
                return BaseDist(dreal.t(x));
            }
            public double sf(double x)
            {
                // Code 3 selects the survival function.
                target = 3;
                return BaseDist(x);
            }
            public double sf(dynamic x)
            {
                target = 3;
                return BaseDist(dreal.t(x));
            }
            public double hf(double x)
            {
                // Code 4 selects hf.
                target = 4;
                return BaseDist(x);
            }
            public double hf(dynamic x)
            {
                target = 4;
                return BaseDist(dreal.t(x));
            }
            public double chf(double x)
            {
                // Code 5 selects chf.
                target = 5;
                return BaseDist(x);
            }
            public double chf(dynamic x)
            {
                target = 5;
                return BaseDist(dreal.t(x));
            }
            public double qtf(double q)
            {
                // Code 6 selects the quantile path. Here the argument is a probability q rather
                // than a point x.
                target = 6;
                return BaseDist(q);
            }
            public double qtf(dynamic q)
            {
                target = 6;
                return BaseDist(dreal.t(q));
            }
            public double isf(double q)
            {
                // Code 7 selects isf, which also takes q.
                target = 7;
                return BaseDist(q);
            }
            public double isf(dynamic q)
            {
                target = 7;
                return BaseDist(dreal.t(q));
            }
            public double mean()
            {
                // Codes 8 to 15 select the moment-type summaries in turn, from mean through
                // kurtosis_excess.
                target = 8;
                return BaseDist(nil);
            }
            public double median()
            {
                target = 9;
                return BaseDist(nil);
            }
            public double mode()
            {
                target = 10;
                return BaseDist(nil);
            }
            public double variance()
            {
                target = 11;
                return BaseDist(nil);
            }
            public double stdev()
            {
                target = 12;
                return BaseDist(nil);
            }
            public double skewness()
            {
                target = 13;
                return BaseDist(nil);
            }
            public double kurtosis()
            {
                target = 14;
                return BaseDist(nil);
            }
            public double kurtosis_excess()
            {
                target = 15;
                return BaseDist(nil);
            }
            public double support_lower_endpoint()
            {
                // Codes 16 and 17 select the support endpoints.
                target = 16;
                return BaseDist(nil);
            }
            public double support_upper_endpoint()
            {
                target = 17;
                return BaseDist(nil);
            }
            public double range_lower_endpoint()
            {
                // Codes 18 and 19 select the range endpoints, which close the selector sequence.
                target = 18;
                return BaseDist(nil);
            }
            public double range_upper_endpoint()
            {
                target = 19;
                return BaseDist(nil);
            }
        }
    }
}
