/*
 * Stores m, n and lambda1 and passes them with target and xqp to the native
 * Lib_SReal_FisherNcDist. BaseDist returns the value written into res.
 */
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class sreal
    {
        //Lib_SReal_*Dist
        public class FisherFNcDistClass : BaseDistContClass
        {
            private float m;
            private float n;
            private float lambda1;

            /// <summary>
            /// DllImport uses the method name as the entry point by default, so the DLL must export
            /// exactly Lib_SReal_FisherNcDist.
            /// </summary>
            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_SReal_FisherNcDist(int target, ref float res, ref float xqp, ref float m, ref float n, ref float lambda1);

            internal override float BaseDist(float xqp)
            {
                float res = 0;
                Lib_SReal_FisherNcDist(target, ref res, ref xqp, ref m, ref n, ref lambda1);
                return res;
            }
            public FisherFNcDistClass(float _m, float _n, float _lambda1) { m = _m; n = _n; lambda1 = _lambda1; }
        }
    }
}
