/*
 * Stores n and has Lib_SReal_KolmogorovSmirnovDist compute the requested quantity from target, xqp
 * and n. BaseDist returns that value through res.
 */
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class sreal
    {
        //Lib_SReal_*Dist
        public class KolmogorovSmirnovDistClass : BaseDistContClass
        {
            private float n;

            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_SReal_KolmogorovSmirnovDist(int target, ref float res, ref float xqp, ref float a);

            internal override float BaseDist(float xqp)
            {
                float res = 0;
                // n fills the extern's parameter named a; the binding is positional only.
                Lib_SReal_KolmogorovSmirnovDist(target, ref res, ref xqp, ref n);
                return res;
            }
            public KolmogorovSmirnovDistClass(float _n) { n = _n; }
        }
    }
}
