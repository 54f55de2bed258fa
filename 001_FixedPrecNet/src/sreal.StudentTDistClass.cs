using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class sreal
    {
        //Lib_SReal_*Dist
        public class StudentTDistClass : BaseDistContClass
        {
            private float n;

            [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void Lib_SReal_StudentTDist(int target, ref float res, ref float xqp, ref float n);

            /// <summary>
            /// n is the only parameter passed; the native routine writes its output into res, and
            /// the local copy of xqp takes any change.
            /// </summary>
            internal override float BaseDist(float xqp)
            {
                float res = 0;
                Lib_SReal_StudentTDist(target, ref res, ref xqp, ref n);
                return res;
            }
            public StudentTDistClass(float _n) { n = _n; }
        }
    }
}
