/*
 * Exposes single-precision inverse incomplete beta routines from a native library to managed code.
 * Each float overload zero-initialises a result, lets the native routine write into it by
 * reference, and returns it. Each dynamic overload first passes every argument through t and then
 * forwards to the float overload of the same name.
 */
using System.Numerics;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;

namespace FixedPrecNet
{
    public partial class sreal
    {
        /// <summary>
        /// The native routines take every argument as a pointer to float under Cdecl, which ref
        /// float matches; the answer comes back through the first pointer, not as a return value.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_IBetaInva(ref float res, ref float b, ref float x, ref float p);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_IBetacInva(ref float res, ref float b, ref float x, ref float q);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_IBetaInvb(ref float res, ref float a, ref float x, ref float p);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_IBetacInvb(ref float res, ref float a, ref float x, ref float q);

        public static float ibetac_inv(dynamic a, dynamic b, dynamic q)
        {
            // Converts each argument with t, then forwards to the float overload of ibetac_inv in
            // this partial class.
            return sreal.ibetac_inv(sreal.t(a), sreal.t(b), sreal.t(q));
        }

        public static float ibeta_inva(float b, float x, float p)
        {
            // If the native call never writes res, zero is returned.
            float res = 0;
            // b, x and p are this method's own copies, so any native write to them never reaches
            // the caller.
            Lib_SReal_IBetaInva(ref res, ref b, ref x, ref p);
            return res;
        }

        public static float ibeta_inva(dynamic b, dynamic x, dynamic p)
        {
            return sreal.ibeta_inva(sreal.t(b), sreal.t(x), sreal.t(p));
        }

        public static float ibetac_inva(float b, float x, float q)
        {
            float res = 0;
            // Same pattern as ibeta_inva, with q in place of p.
            Lib_SReal_IBetacInva(ref res, ref b, ref x, ref q);
            return res;
        }

        public static float ibetac_inva(dynamic b, dynamic x, dynamic q)
        {
            return sreal.ibetac_inva(sreal.t(b), sreal.t(x), sreal.t(q));
        }

        public static float ibeta_invb(float a, float x, float p)
        {
            float res = 0;
            Lib_SReal_IBetaInvb(ref res, ref a, ref x, ref p);
            return res;
        }

        public static float ibeta_invb(dynamic a, dynamic x, dynamic p)
        {
            return sreal.ibeta_invb(sreal.t(a), sreal.t(x), sreal.t(p));
        }

        public static float ibetac_invb(float a, float x, float q)
        {
            float res = 0.0f;
            // Arguments follow the declared order: result first, then a, x and q.
            Lib_SReal_IBetacInvb(ref res, ref a, ref x, ref q);
            return res;
        }
    }
}
