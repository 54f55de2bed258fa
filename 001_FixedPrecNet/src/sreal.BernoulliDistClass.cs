/*
 * Wraps the native Lib_SReal_BernoulliDist. The constructor keeps p, and BaseDist sends target,
 * xqp and p to that call and returns whatever it writes into res.
 */
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class sreal
    {
        //Lib_SReal_*Dist
        public class BernoulliDistClass : BaseDistDiscreteClass
        {
            private float p;

            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_SReal_BernoulliDist(int target, ref float res, ref float xqp, ref float p);

            internal override float BaseDist(float xqp)
            {
                // Starts at 0, so 0 comes back if the native call leaves res unwritten.
                float res = 0;
                Lib_SReal_BernoulliDist(target, ref res, ref xqp, ref p);
                return res;
            }
            public BernoulliDistClass(float _p) { p = _p; }
        }
    }
}
