/*
 * Declares the native entry points the elliptic wrappers call. Each returns void and writes its
 * answer through the first pointer.
 */
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class sreal
    {
        /// <summary>
        /// With Cdecl the caller pops the arguments. Each ref float marshals as a pointer to a
        /// four-byte float, so the native signature must take float pointers in this same order.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Ellint2F(ref float res, ref float a, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Ellint3K(ref float res, ref float a, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Ellint3F(ref float res, ref float k, ref float n, ref float phi);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_EllipticRF(ref float res, ref float x, ref float y, ref float z);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_EllipticRD(ref float res, ref float x, ref float y, ref float z);
    }
}
