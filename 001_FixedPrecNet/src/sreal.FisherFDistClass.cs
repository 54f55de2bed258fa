/*
 * Forwards every requested quantity to Lib_SReal_FisherFDist. The stored m and n follow target and
 * xqp in the call, and res carries the native result back.
 */
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class sreal
    {
        //Lib_SReal_*Dist
        public class FisherFDistClass : BaseDistContClass
        {
            private float m;
            private float n;

            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_SReal_FisherFDist(int target, ref float res, ref float xqp, ref float m, ref float n);

            internal override float BaseDist(float xqp)
            {
                float res = 0;
                // The constructor order is m then n, and the call keeps that same order.
                Lib_SReal_FisherFDist(target, ref res, ref xqp, ref m, ref n);
                return res;
            }
            public FisherFDistClass(float _m, float _n) { m = _m; n = _n; }
        }
    }
}
