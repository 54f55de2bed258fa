/*
 * Static factory methods on dreal that build distribution objects, each handing its parameters
 * straight to the matching distribution constructor. Most distributions get both a double overload
 * and a dynamic overload. The dynamic one passes every argument through dreal.t and then calls the
 * same-named method again, so each constructor call sits in one place.
 */
using System.Numerics;



namespace FixedPrecNet
{
    public partial class dreal
    {


        /// <summary>
        /// Moyal has only this dynamic form, so it applies dreal.t to both arguments and calls the
        /// constructor itself rather than forwarding to another overload.
        /// </summary>
        public static MoyalDistClass dist_moyal(dynamic a, dynamic b)
        {
            return new MoyalDistClass(dreal.t(a), dreal.t(b));
        }



        public static NormalDistClass dist_normal(double mu, double sigma)
        {
            return new NormalDistClass(mu, sigma);
        }

        public static NormalDistClass dist_normal(dynamic mu, dynamic sigma)
        {
            return dist_normal(dreal.t(mu), dreal.t(sigma));
        }




        public static SkewNormalDistClass dist_skewnormal(double a, double b, double c)
        {
            return new SkewNormalDistClass(a, b, c);
        }

        public static SkewNormalDistClass dist_skewnormal(dynamic a, dynamic b, dynamic c)
        {
            return dist_skewnormal(dreal.t(a), dreal.t(b), dreal.t(c));
        }




        public static WaldDistClass dist_wald(double mu, double b)
        {
            return new WaldDistClass(mu, b);
        }

        public static WaldDistClass dist_wald(dynamic mu, dynamic b)
        {
            return dist_wald(dreal.t(mu), dreal.t(b));
        }




        public static ChiDistClass dist_chi(double n)
        {
            return new ChiDistClass(n);
        }

        public static ChiDistClass dist_chi(dynamic n)
        {

            return dist_chi(dreal.t(n));
        }




        public static Chi2DistClass dist_chi2(double n)
        {
            return new Chi2DistClass(n);
        }

        public static Chi2DistClass dist_chi2(dynamic n)
        {
            return dist_chi2(dreal.t(n));
        }



        public static GammaDistClass dist_gamma(double a, double b)
        {
            return new GammaDistClass(a, b);
        }



    }

}
