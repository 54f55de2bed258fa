using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class sreal
    {
        //Lib_SReal_*Dist
        public class NegBinomialDistClass : BaseDistDiscreteClass
        {
            private float r;
            private float p;

            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_SReal_NegBinomialDist(int target, ref float res, ref float xqp, ref float r, ref float p);

            /// <summary>
            /// r comes before p in the native signature; both are floats passed by reference, and
            /// the output is whatever the native routine writes into res.
            /// </summary>
            internal override float BaseDist(float xqp)
            {
                float res = 0;
                Lib_SReal_NegBinomialDist(target, ref res, ref xqp, ref r, ref p);
                return res;
            }
            public NegBinomialDistClass(float _r, float _p) { r = _r; p = _p; }
        }
    }
}
