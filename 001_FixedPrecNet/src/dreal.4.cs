using System.Numerics;



namespace FixedPrecNet
{
    public partial class dreal
    {

        public class MoyalDistClass
        {
            public object mu = 0;
            public object sigma = 0;

            public override string ToString()
            {
                return "MoyalDist(" + dreal.t(this.mu) + "," + dreal.t(this.sigma) + ")";
            }



            public MoyalDistClass(object p1, object p2)
            {
                this.mu = p1;
                this.sigma = p2;
            }

        }

        public static MoyalDistClass dist_moyal(dynamic a, dynamic b)
        {
            return dist_moyal(dreal.t(a), dreal.t(b));
        }


        public class NormalDistClass
        {
            public object mu = 0;
            public object sigma = 0;

            public override string ToString()
            {
                return "NormalDist(" + dreal.t(this.mu) + "," + dreal.t(this.sigma) + ")";
            }



            public NormalDistClass(object p1, object p2)
            {
                this.mu = p1;
                this.sigma = p2;
            }

        }

        public static NormalDistClass dist_normal(double mu, double sigma)
        {
            return new NormalDistClass(mu, sigma);
        }

        public static NormalDistClass dist_normal(dynamic mu, dynamic sigma)
        {
            return dist_normal(dreal.t(mu), dreal.t(sigma));
        }



        public class SkewNormalDistClass
        {
            public object location = 0;
            public object scale = 0;
            public object shape = 0;

            public override string ToString()
            {
                return "SkewNormalDist(" + dreal.t(this.location) + "," + dreal.t(this.scale) + "," + dreal.t(this.shape) + ")";
            }

            public SkewNormalDistClass(object p1, object p2, object p3)
            {
                this.location = p1;
                this.scale = p2;
                this.shape = p3;
            }

        }

        public static SkewNormalDistClass dist_skewnormal(double a, double b, double c)
        {
            return new SkewNormalDistClass(a, b, c);
        }

        public static SkewNormalDistClass dist_skewnormal(dynamic a, dynamic b, dynamic c)
        {
            return dist_skewnormal(dreal.t(a), dreal.t(b), dreal.t(c));
        }



        public class WaldDistClass
        {
            public object mu = 0;
            public object b = 0;

            public override string ToString()
            {
                return "WaldDist(" + dreal.t(mu) + "," + dreal.t(b) + ")";
            }

            public WaldDistClass(object p1, object p2)
            {
                this.mu = p1;
                this.b = p2;
            }

        }

        public static WaldDistClass dist_wald(double mu, double b)
        {
            return new WaldDistClass(mu, b);
        }

        public static WaldDistClass dist_wald(dynamic mu, dynamic b)
        {
            return dist_wald(dreal.t(mu), dreal.t(b));
        }



        public class ChiDistClass
        {
            public object deg = 0;

            public override string ToString()
            {
                return "ChiDist(" + dreal.t(this.deg) + ")";
            }

            public ChiDistClass(object p1)
            {
                this.deg = p1;
            }

        }

        public static ChiDistClass dist_chi(double n)
        {
            return new ChiDistClass(n);
        }

        public static ChiDistClass dist_chi(dynamic n)
        {

            return dist_chi(dreal.t(n));
        }



        public class Chi2DistClass
        {
            public object deg = 0;

            public override string ToString()
            {
                return "Chi2Dist(" + dreal.t(this.deg) + ")";
            }

            public Chi2DistClass(object p1)
            {
                this.deg = p1;
            }

        }

        public static Chi2DistClass dist_chi2(double n)
        {
            return new Chi2DistClass(n);
        }

        public static Chi2DistClass dist_chi2(dynamic n)
        {
            return dist_chi2(dreal.t(n));
        }


        public class GammaDistClass
        {
            public object a = 0;
            public object b = 0;

            public override string ToString()
            {
                return "GammaDist(" + dreal.t(this.a) + "," + dreal.t(this.b) + ")";
            }

            public GammaDistClass(object p1, object p2)
            {
                this.a = p1;
                this.b = p2;
            }

        }

        public static GammaDistClass dist_gamma(double a, double b)
        {
            return new GammaDistClass(a, b);
        }



    }

}
