/*
 * Keeps three ulong counts, r__, n__ and NN__, and passes them with target and xqp to
 * Lib_SReal_HypergeometricDist. BaseDist returns the float written into res.
 */
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class sreal
    {
        //Lib_SReal_*Dist
        public class HypergeometricDistClass : BaseDistDiscreteClass
        {
            internal ulong r__;
            internal ulong n__;
            internal ulong NN__;

            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_SReal_HypergeometricDist(int target, ref float res, ref float xqp, ulong r, ulong n, ulong NN);

            internal override float BaseDist(float xqp)
            {
                float res = 0;
                // The ulong counts go by value, so the native side cannot change them. Only res
                // and xqp are passed by reference.
                Lib_SReal_HypergeometricDist(target, ref res, ref xqp, r__, n__, NN__);
                return res;
            }
            public HypergeometricDistClass(ulong r, ulong n, ulong NN) { r__ = r; n__ = n; NN__ = NN; }
        }
    }
}
