/*
 * Provides float versions of special functions: Lambert W derivatives, the arithmetic-geometric
 * mean, erf and erfc, and the standard normal density, distribution and quantile. Most of them
 * pass their arguments by ref to a native Lib_SReal routine that writes the result. The normal
 * functions are built from exp, sqrt, erfc and erfc_inv. Each dynamic overload passes its
 * arguments through t, calls the float overload and casts the result back to float.
 */
namespace FixedPrecNet
{
    public partial class sreal
    {
        public static float lambert_wm1(dynamic x)
        {
            return (float)(lambert_wm1(t(x)));
        }

        public static float lambert_w0_prime(float x)
        {
            float result = default;
            // result keeps its default of zero unless the native call writes to it.
            Lib_SReal_LambertW0Prime(ref result, ref x);
            return result;
        }

        public static float lambert_w0_prime(dynamic x)
        {
            return (float)(lambert_w0_prime(t(x)));
        }

        public static float lambert_wm1_prime(float x)
        {
            float result = default;
            Lib_SReal_LambertWm1Prime(ref result, ref x);
            return result;
        }

        public static float lambert_wm1_prime(dynamic x)
        {
            return (float)(lambert_wm1_prime(t(x)));
        }

        public static float agm(float x, float y)
        {
            float result = default;
            Lib_SReal_Agm(ref result, ref x, ref y);
            return result;
        }

        public static float agm(dynamic x, dynamic y)
        {
            return (float)(agm(t(x), t(y)));
        }

        public static float ndens(float x)
        {
            // Standard normal density; at x = 0 this gives 1/sqrt(2π) ≈ 0.3989.
            return exp(-0.5f * x * x) / sqrt(2f * pi);
        }

        public static float ndens(dynamic x)
        {
            return (float)(ndens(t(x)));
        }

        public static float ndis(float x)
        {
            // Standard normal CDF, Φ(x) = ½·erfc(−x/√2); at x = 0, erfc(0) = 1, giving 0.5.
            return 0.5f * erfc(-x / sqrt(2f));
        }

        public static float ndis(dynamic x)
        {
            return (float)(ndis(t(x)));
        }

        public static float ndisx(float q)
        {
            // Inverse of ndis: q = 0.5 gives erfc_inv(1) = 0, so the result is 0.
            return -sqrt(2f) * erfc_inv(2f * q);
        }

        public static float ndisx(dynamic q)
        {
            return (float)(ndisx(t(q)));
        }

        public static float erf(float x)
        {
            float result = default;
            Lib_SReal_Erf_(ref result, ref x);
            return result;
        }

        public static float erf(dynamic x)
        {
            return (float)(erf(t(x)));
        }

        public static float erfc(float x)
        {
            float result = default;
            Lib_SReal_Erfc_(ref result, ref x);
            return result;
        }
    }
}
