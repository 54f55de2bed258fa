/*
 * Provides square, cube, hypot and power helpers on float values. hypot, pow, powm1 and pow1p pass
 * their arguments to a native Cdecl library by ref and return whatever it writes into the result
 * slot. The dynamic overloads pass each argument through t and then call the float overload, with
 * binding resolved at runtime.
 */
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class sreal
    {
        
        /// <summary>
        /// Each import takes the result slot first, then the two inputs, all as pointers to 32-bit
        /// floats.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_SReal_Hypot")]
        extern static internal void Lib_SReal_Hypot(ref float res, ref float x, ref float y);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_SReal_Pow")]
        extern static internal void Lib_SReal_Pow(ref float res, ref float x, ref float y);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_SReal_Powm1")]
        extern static internal void Lib_SReal_Powm1(ref float res, ref float x, ref float y);
        
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_SReal_Pow1p")]
        extern static internal void Lib_SReal_Pow1p(ref float res, ref float x, ref float y);


        public static float logaddexp(dynamic x, dynamic y)
        {
            // Because x and y are dynamic, the logaddexp overload is chosen at runtime from the
            // types that t returns.
            return logaddexp(t(x), t(y));
        }
        

        public static float sqr(float x)
        {
            // This is float multiplication, so magnitudes above about 1.8e19 overflow to infinity.
            return x * x;
        }

        public static float sqr(dynamic x)
        {
            return sqr(t(x));
        }

        public static float cube(float x)
        {
            // This is evaluated as (x * x) * x, so the sign survives: -2 gives 4, then -8.
            return x * x * x;
        }

        public static float cube(dynamic x)
        {
            return cube(t(x));
        }


        public static float hypot(float x, float y)
        {
            // C# requires a value here before passing it by ref, and the native call is expected
            // to overwrite it.
            float res = 0;
            Lib_SReal_Hypot(ref res, ref x, ref y);
            
            return res;
        }

        public static float hypot(dynamic x, dynamic y)
        {
            return hypot(t(x), t(y));
        }

        public static float pow(float x, float y)
        {
            float res = 0;
            Lib_SReal_Pow(ref res, ref x, ref y);
            
            return res;
        }

        public static float pow(dynamic x, dynamic y)
        {
            return pow(t(x), t(y));
        }


        public static float powm1(float x, float y)
        {
            // This follows the same pattern as hypot and pow, with the result slot first, then x,
            // then y.
            float res = 0;
            Lib_SReal_Powm1(ref res, ref x, ref y);
            
            return res;
        }

        public static float powm1(dynamic x, dynamic y)
        {
            return powm1(t(x), t(y));
        }

        public static float pow1p(float x, float y)
        {
            float res = 0;
            Lib_SReal_Pow1p(ref res, ref x, ref y);
            
            return res;
        }
        

    }
}
