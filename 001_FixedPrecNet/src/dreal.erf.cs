namespace FixedPrecNet
{
    public partial class dreal
    {
        public static double erf(double x)
        {
            double x1 = 0;
            Lib_FReal_Erf_(ref x1, ref x);
            return x1;
        }
        public static double erfc(double x)
        {
            double x1 = 0;
            Lib_FReal_Erfc_(ref x1, ref x);
            return x1;
        }
        public static double erf_inv(double x)
        {
            double x1 = 0;
            Lib_FReal_Erf_inv(ref x1, ref x);
            return x1;
        }
        public static double erfc_inv(double x)
        {
            double x1 = 0;
            Lib_FReal_Erfc_inv(ref x1, ref x);
            return x1;
        }
        public static double gamma_p(double a, double x)
        {
            double x1 = 0;
            Lib_FReal_GammaP(ref x1, ref a, ref x);
            return x1;
        }
        public static double gamma_q(double a, double x)
        {
            double x1 = 0;
            Lib_FReal_GammaQ(ref x1, ref a, ref x);
            return x1;
        }
        public static double gamma_p_inv(double a, double p)
        {
            double x1 = 0;
            Lib_FReal_GammaPInv(ref x1, ref a, ref p);
            return x1;
        }
        public static double gamma_q_inv(double a, double q)
        {
            double x1 = 0;
            Lib_FReal_GammaQInv(ref x1, ref a, ref q);
            return x1;
        }
    }
}
