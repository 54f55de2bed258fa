/*
 * Forwards each request to Lib_SReal_BetaNcDist. The constructor stores a, b and lambda1, and
 * BaseDist passes them after target and xqp, returning the float the native call leaves in res.
 */
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class sreal
    {
        //Lib_SReal_*Dist
        public class BetaNcDistClass : BaseDistContClass
        {
            private float a;
            private float b;
            private float lambda1;

            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_SReal_BetaNcDist(int target, ref float res, ref float xqp, ref float nu, ref float mu, ref float lambda1);

            internal override float BaseDist(float xqp)
            {
                float res = 0;
                // a and b fill the extern's nu and mu slots by position, so only their order has
                // to match the declaration.
                Lib_SReal_BetaNcDist(target, ref res, ref xqp, ref a, ref b, ref lambda1);
                return res;
            }
            public BetaNcDistClass(float _a, float _b, float _lambda1) { a = _a; b = _b; lambda1 = _lambda1; }
        }
    }
}
