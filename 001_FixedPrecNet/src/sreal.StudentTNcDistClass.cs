using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class sreal
    {
        //Lib_SReal_*Dist
        public class StudentTNcDistClass : BaseDistContClass
        {
            private float n;
            private float delta;

            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_SReal_StudentTNcDist(int target, ref float res, ref float xqp, ref float n, ref float delta);

            /// <summary>
            /// n comes before delta in the native signature; both are passed by reference, and res
            /// carries the computed value back to the caller.
            /// </summary>
            internal override float BaseDist(float xqp)
            {
                float res = 0;
                Lib_SReal_StudentTNcDist(target, ref res, ref xqp, ref n, ref delta);
                return res;
            }
            public StudentTNcDistClass(float _n, float _delta) { n = _n; delta = _delta; }
        }
    }
}
