/*
 * Thin wrappers over native special functions for double. Each passes a result slot set to 0 and
 * its arguments by reference, then returns whatever the native left in that slot.
 */
namespace FixedPrecNet
{
    public partial class dreal
    {
        public static double erf(double x)
        {
            double res = 0;
            // x is a by-value parameter, so ref x gives the native the address of this local copy,
            // and the caller's variable cannot change.
            Lib_FReal_Erf_(ref res, ref x);
            return res;
        }
        public static double erfc(double x)
        {
            double res = 0;
            Lib_FReal_Erfc_(ref res, ref x);
            return res;
        }
        public static double erf_inv(double x)
        {
            double res = 0;
            Lib_FReal_Erf_inv(ref res, ref x);
            return res;
        }
        public static double erfc_inv(double x)
        {
            double res = 0;
            Lib_FReal_Erfc_inv(ref res, ref x);
            return res;
        }
        public static double gamma_p(double a, double x)
        {
            double res = 0;
            // Arguments go in the order res, a, x, matching the order of the public method's
            // parameters.
            Lib_FReal_GammaP(ref res, ref a, ref x);
            return res;
        }
        public static double gamma_q(double a, double x)
        {
            double res = 0;
            Lib_FReal_GammaQ(ref res, ref a, ref x);
            return res;
        }
        public static double gamma_p_inv(double a, double p)
        {
            double res = 0;
            Lib_FReal_GammaPInv(ref res, ref a, ref p);
            return res;
        }
        public static double gamma_q_inv(double a, double q)
        {
            double res = 0;
            Lib_FReal_GammaQInv(ref res, ref a, ref q);
            return res;
        }
    }
}
