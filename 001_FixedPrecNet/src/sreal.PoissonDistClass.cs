using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class sreal
    {
        //Lib_SReal_*Dist
        public class PoissonDistClass : BaseDistDiscreteClass
        {
            private float mu;

            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_SReal_PoissonDist(int target, ref float res, ref float xqp, ref float mu);

            /// <summary>
            /// mu is the sole parameter handed to the native routine; res is set to 0 and returned
            /// after the call fills it.
            /// </summary>
            internal override float BaseDist(float xqp)
            {
                float res = 0;
                Lib_SReal_PoissonDist(target, ref res, ref xqp, ref mu);
                return res;
            }
            public PoissonDistClass(float _mu) { mu = _mu; }
        }
    }
}
