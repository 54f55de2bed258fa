/*
 * Computes the non-normalized lower and upper incomplete beta functions and the inverses of the
 * incomplete beta and its complement in single precision by calling a native library. Each float
 * method passes its arguments by reference to one native export and returns the value that export
 * leaves in a local result. Each dynamic overload runs every argument through t and then calls the
 * float overload of the same name.
 */
using System.Runtime.InteropServices;
using System.Numerics;

namespace FixedPrecNet
{
    public partial class sreal
    {
        /// <summary>
        /// Each import passes pointers to floats, with the result slot first and the inputs after
        /// it.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_SReal_IBetaNonNormalized", CallingConvention = CallingConvention.Cdecl)]internal static extern void Lib_SReal_IBetaNonNormalized(ref float res, ref float a, ref float b, ref float x);
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_SReal_IBetacNonNormalized", CallingConvention = CallingConvention.Cdecl)]internal static extern void Lib_SReal_IBetacNonNormalized(ref float res, ref float a, ref float b, ref float x);
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_SReal_IBetaInv", CallingConvention = CallingConvention.Cdecl)]internal static extern void Lib_SReal_IBetaInv(ref float res, ref float a, ref float b, ref float p);
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_SReal_IBetacInv", CallingConvention = CallingConvention.Cdecl)]internal static extern void Lib_SReal_IBetacInv(ref float res, ref float a, ref float b, ref float q);

        public static float ibetac(dynamic a, dynamic b, dynamic x)
        {
            return ibetac(t(a), t(b), t(x));
        }

        public static float beta_lower(float a, float b, float x)
        {
            // r starts at zero and is returned as is unless the native call writes into it.
            float r = 0.0f;
            // a, b and x are value parameters, so passing them by ref gives the native side the
            // addresses of local copies and leaves the caller's variables unchanged.
            Lib_SReal_IBetaNonNormalized(ref r, ref a, ref b, ref x);
            return r;
        }
        public static float beta_lower(dynamic a, dynamic b, dynamic x)
        {
            return beta_lower(t(a), t(b), t(x));
        }
        public static float beta_upper(float a, float b, float x)
        {
            float r = 0.0f;
            Lib_SReal_IBetacNonNormalized(ref r, ref a, ref b, ref x);
            return r;
        }
        public static float beta_upper(dynamic a, dynamic b, dynamic x)
        {
            return beta_upper(t(a), t(b), t(x));
        }

        public static float ibeta_inv(float a, float b, float p)
        {
            float r = 0.0f;
            // The probability p takes the slot that the forward functions use for x.
            Lib_SReal_IBetaInv(ref r, ref a, ref b, ref p);
            return r;
        }
        public static float ibeta_inv(dynamic a, dynamic b, dynamic p)
        {
            return ibeta_inv(t(a), t(b), t(p));
        }

        public static float ibetac_inv(float a, float b, float q)
        {
            float r = 0.0f;
            Lib_SReal_IBetacInv(ref r, ref a, ref b, ref q);
            return r;
        }
    }
}
