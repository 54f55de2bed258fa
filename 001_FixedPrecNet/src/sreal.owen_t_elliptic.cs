using System.Numerics;
using System.Security;

namespace FixedPrecNet
{
    public partial class sreal
    {
        //////////////////////////////////////////////////////////////////
        /// <summary>
        /// Calculates the inverse of the complemented incomplete beta function with respect to b.
        /// </summary>
        /// <param name="a"></param>
        /// <param name="x"></param>
        /// <param name="q"></param>
        /// <returns></returns>
        public static float ibetac_invb(dynamic a, dynamic x, dynamic q)
        {
            return ibetac_invb(t(a), t(x), t(q));
        }

        /// <summary>
        /// Calculates the derivative of the incomplete beta function.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        public static float ibeta_prime(float a, float b, float x)
        {
            // C# requires a ref argument to be assigned before the call, so the result slot starts
            // at zero until the native routine overwrites it.
            float tmp = 0;
            // The native routine takes the order a, b, x, matching this signature rather than the
            // order in the parameter docs; the result is written into the first argument.
            Lib_SReal_IBetaDerivative(ref tmp, ref a, ref b, ref x);
            return tmp;
        }
        public static float ibeta_prime(dynamic a, dynamic b, dynamic x)
        {
            // Each argument goes through t before the call, so callers may pass any type t
            // accepts.
            return ibeta_prime(t(a), t(b), t(x));
        }
        //////////////////////////////////////////////////////////////////
        /// <summary>
        /// Calculates Owen T function.
        /// </summary>
        /// <param name="h"></param>
        /// <param name="a"></param>
        /// <returns></returns>
        public static float owen_t(float h, float a)
        {
            float owen_t = 0;
            // The result comes back through the first ref argument, not as a return value.
            Lib_SReal_OwenT(ref owen_t, ref h, ref a);
            return owen_t;
        }
        public static float owen_t(dynamic h,dynamic a)
        {
            return owen_t(t(h), t(a));
        }
        //////////////////////////////////////////////////////////////////
        /// <summary>
        /// Returns the elliptic K integral
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public static float elliptic_k(float x)
        {
            float tmp = 0;
            Lib_SReal_Ellint_1_K(ref tmp, ref x);
            return tmp;
        }
        public static float elliptic_k(dynamic x)
        {
            return elliptic_k(t(x));
        }
        //////////////////////////////////////////////////////////////////
        /// <summary>
        /// Returns the elliptic E integral
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public static float elliptic_e(float x)
        {
            float tmp = 0;
            Lib_SReal_Ellint_2_K(ref tmp, ref x);
            return tmp;
        }
        public static float elliptic_e(dynamic x)
        {
            return elliptic_e(t(x));
        }
        //////////////////////////////////////////////////////////////////
        /// <summary>
        /// Returns the elliptic RC integral
        /// </summary>
        /// <param name="a"></param>
        /// <param name="x"></param>
        /// <returns></returns>
        public static float elliptic_rc(float a, float x)
        {
            float tmp = 0;
            Lib_SReal_EllintRC(ref tmp, ref a, ref x);
            return tmp;
        }
        public static float elliptic_rc(dynamic a, dynamic x)
        {
            return elliptic_rc(t(a), t(x));
        }
        //////////////////////////////////////////////////////////////////
        /// <summary>
        /// Returns the elliptic F integral
        /// </summary>
        /// <param name="phi"></param>
        /// <param name="k"></param>
        /// <returns></returns>
        public static float elliptic_f(float phi, float k)
        {
            float tmp = 0;
            // The native routine takes k before phi, the reverse of this method's parameters, so
            // keep this order when editing either side.
            Lib_SReal_Ellint1F(ref tmp, ref k, ref phi);
            return tmp;
        }
    }
}
