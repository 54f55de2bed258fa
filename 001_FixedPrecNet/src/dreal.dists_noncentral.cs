/*
 * Static factories build central Fisher F and Student t distributions and noncentral chi-squared,
 * Student t, Fisher F and beta ones, passing their parameters unchanged to the matching
 * constructor. Most have an object overload that runs each argument through t with dynamic binding
 * and forwards the results to the double overload.
 */
using System.Numerics;

namespace FixedPrecNet
{
	public partial class dreal
	{
        public static dreal.FisherFDistClass dist_fisher_f(object m, object n)
        {
            // Fisher F has only this object form, so the results of t go straight to the
            // constructor.
            return new FisherFDistClass(t((dynamic)m), t((dynamic)n));
        }


        public static dreal.StudentTDistClass dist_student_t(double n)
        {
            return new StudentTDistClass(n);
        }
        public static dreal.StudentTDistClass dist_student_t(object n)
        {
            return dist_student_t(t((dynamic)n));
        }


        public static Chi2NcDistClass dist_chi2_nc(double n, double lambda1)
        {
            return new Chi2NcDistClass(n, lambda1);
        }
        public static Chi2NcDistClass dist_chi2_nc(object n, object lambda1)
        {
            // Since the arguments are dynamic, the overload is picked at run time from the types t
            // returns.
            return dist_chi2_nc(t((dynamic)n), t((dynamic)lambda1));
        }


        public static StudentTNcDistClass dist_student_t_nc(double n, double delta)
        {
            return new StudentTNcDistClass(n, delta);
        }
        public static StudentTNcDistClass dist_student_t_nc(object n, object delta)
        {
            return dist_student_t_nc(t((dynamic)n), t((dynamic)delta));
        }


        public static dreal.FisherFNcDistClass dist_fisher_f_nc(double m, double n, double lambda1)
        {
            return new FisherFNcDistClass(m, n, lambda1);
        }
        public static FisherFNcDistClass dist_fisher_f_nc(object m, object n, object lambda1)
        {
            return dist_fisher_f_nc(t((dynamic)m), t((dynamic)n), t((dynamic)lambda1));
        }


        /// <summary>
        /// Without an object overload, callers must pass doubles.
        /// </summary>
        public static BetaNcDistClass dist_beta_nc(double a, double b, double lambda1)
        {
            return new BetaNcDistClass(a, b, lambda1);
        }
    }

}
