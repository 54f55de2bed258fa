/*
 * Static factories that each build a new distribution object from its parameters. Most
 * distributions have an Extended overload that calls the constructor with named arguments, and an
 * object overload that passes each argument through t, chosen at runtime by dynamic dispatch, then
 * forwards to the Extended overload.
 */
using System.Numerics;
using Microsoft.CSharp;

namespace FixedPrecNet
{
    public partial class ereal
    {
        /// <summary>
        /// Only an object overload exists here; the t results go straight to the constructor, so an
        /// argument type with no matching t overload fails at runtime, not compile time.
        /// </summary>
        public static GumbelDistClass dist_gumbel(object a, object b)
        => new GumbelDistClass(t((dynamic)a), t((dynamic)b));

        /// <summary>
        /// Takes whole vectors and passes them unconverted, so there is no object overload.
        /// </summary>
        public static HyperexponentialDistClass dist_hyperexponential(ExtendedVec Prob, ExtendedVec Rate)
        => new HyperexponentialDistClass(Prob, Rate);

        public static KumaraswamyDistClass dist_kumaraswamy(Extended a, Extended b)
        => new KumaraswamyDistClass(_a: a, _b: b);
        public static KumaraswamyDistClass dist_kumaraswamy(object a, object b)
        => dist_kumaraswamy(t((dynamic)a), t((dynamic)b));

        public static LaplaceDistClass dist_laplace(Extended a, Extended b)
        => new LaplaceDistClass(_a: a, _b: b);
        public static LaplaceDistClass dist_laplace(object a, object b)
        => dist_laplace(t((dynamic)a), t((dynamic)b));

        public static LogisticDistClass dist_logistic(Extended a, Extended b)
        => new LogisticDistClass(_a: a, _b: b);
        public static LogisticDistClass dist_logistic(object a, object b)
        => dist_logistic(t((dynamic)a), t((dynamic)b));

        public static ParetoDistClass dist_pareto(Extended k, Extended a)
        => new ParetoDistClass(_k: k, _a: a);
        public static ParetoDistClass dist_pareto(object k, object a)
        => dist_pareto(t((dynamic)k), t((dynamic)a));

        public static RayleighDistClass dist_rayleigh(Extended b)
        => new RayleighDistClass(_b: b);
        public static RayleighDistClass dist_rayleigh(object b)
        => dist_rayleigh(t((dynamic)b));

        /// <summary>
        /// Only the Extended overload exists, so callers must convert a, m and b themselves.
        /// </summary>
        public static TriangularDistClass dist_triangular(Extended a, Extended m, Extended b)
        => new TriangularDistClass(_a: a, _m: m, _b: b);
    }
}
