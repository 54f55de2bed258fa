/*
 * Chi2NcDistClass keeps n and lambda1 from its constructor. BaseDist passes target, xqp and both
 * parameters by reference to Lib_SReal_Chi2NcDist and returns the res it fills.
 */
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class sreal
    {
        //Lib_SReal_*Dist
        public class Chi2NcDistClass : BaseDistContClass
        {
            private float n;
            private float lambda1;

            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_SReal_Chi2NcDist(int target, ref float res, ref float xqp, ref float n, ref float lambda1);

            internal override float BaseDist(float xqp)
            {
                float res = 0;
                // The order n, then lambda1, must follow the extern's parameter list.
                Lib_SReal_Chi2NcDist(target, ref res, ref xqp, ref n, ref lambda1);
                return res;
            }
            public Chi2NcDistClass(float _n, float _lambda1) { n = _n; lambda1 = _lambda1; }
        }
    }
}
