using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class sreal
    {
        //Lib_SReal_*Dist
        public class Saspoint5DistClass : BaseDistContClass
        {
            private float a;
            private float b;

            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_SReal_Saspoint5Dist(int target, ref float res, ref float xqp, ref float a, ref float b);

            /// <summary>
            /// a and b are forwarded by reference in declared order; res, starting at 0, is
            /// returned as the native Saspoint5 routine leaves it.
            /// </summary>
            internal override float BaseDist(float xqp)
            {
                float res = 0;
                Lib_SReal_Saspoint5Dist(target, ref res, ref xqp, ref a, ref b);
                return res;
            }
            public Saspoint5DistClass(float _a, float _b) { a = _a; b = _b; }
        }
    }
}
