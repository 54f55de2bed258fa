/*
 * Binomial quantities come from Lib_SReal_BinomialDist. BaseDist hands it target, xqp, n and p and
 * returns the result it writes into res.
 */
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class sreal
    {
        //Lib_SReal_*Dist
        public class BinomialDistClass : BaseDistDiscreteClass
        {
            private float n;
            private float p;

            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_SReal_BinomialDist(int target, ref float res, ref float xqp, ref float n, ref float p);

            internal override float BaseDist(float xqp)
            {
                float res = 0;
                // n is held and passed as a float, like p, because the extern takes ref float for
                // both.
                Lib_SReal_BinomialDist(target, ref res, ref xqp, ref n, ref p);
                return res;
            }
            public BinomialDistClass(float _n, float _p) { n = _n; p = _p; }
        }
    }
}
