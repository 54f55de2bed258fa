/*
 * Factory methods that build distribution objects. The float overloads construct the object
 * directly. The dynamic overloads pass each argument through sreal.t and call the same-named
 * method again, so the converted values pick the concrete overload.
 */
using System.Runtime.CompilerServices;

namespace FixedPrecNet
{
    public partial class sreal
    {
        /// <summary>
        /// Because a and b are dynamic, the inner call is bound at runtime to whichever
        /// dist_arcsine overload matches the runtime types that sreal.t returns.
        /// </summary>
        public static ArcsineDistClass dist_arcsine(dynamic a, dynamic b)
        {
            return sreal.dist_arcsine(sreal.t(a), sreal.t(b));
        }
        public static CauchyDistClass dist_cauchy(float a, float b)
        {
            return new CauchyDistClass(a, b);
        }
        public static CauchyDistClass dist_cauchy(dynamic a, dynamic b)
        {
            return sreal.dist_cauchy(sreal.t(a), sreal.t(b));
        }
        /// <summary>
        /// The single rate parameter is passed unchanged to the constructor.
        /// </summary>
        public static ExponentialDistClass dist_exponential(float lambda1)
        {
            return new ExponentialDistClass(lambda1);
        }
        public static ExponentialDistClass dist_exponential(dynamic lambda1)
        {
            return sreal.dist_exponential(sreal.t(lambda1));
        }
        public static GumbelDistClass dist_gumbel(float a, float b)
        {
            return new GumbelDistClass(a, b);
        }
        public static GumbelDistClass dist_gumbel(dynamic a, dynamic b)
        {
            return sreal.dist_gumbel(sreal.t(a), sreal.t(b));
        }
        /// <summary>
        /// There is no dynamic overload here; both vectors go straight to the constructor without
        /// conversion.
        /// </summary>
        public static HyperexponentialDistClass dist_hyperexponential(SingleVec Prob, SingleVec Rate)
        {
            return new HyperexponentialDistClass(Prob, Rate);
        }
        public static KumaraswamyDistClass dist_kumaraswamy(float a, float b)
        {
            return new KumaraswamyDistClass(a, b);
        }
        public static KumaraswamyDistClass dist_kumaraswamy(dynamic a, dynamic b)
        {
            return sreal.dist_kumaraswamy(sreal.t(a), sreal.t(b));
        }
        public static LaplaceDistClass dist_laplace(float a, float b)
        {
            return new LaplaceDistClass(a, b);
        }
        public static LaplaceDistClass dist_laplace(dynamic a, dynamic b)
        {
            return sreal.dist_laplace(sreal.t(a), sreal.t(b));
        }
        /// <summary>
        /// Only a float overload is declared here, so dynamic arguments are not converted through
        /// sreal.t.
        /// </summary>
        public static LogisticDistClass dist_logistic(float a, float b)
        {
            return new LogisticDistClass(a, b);
        }
    }
}
