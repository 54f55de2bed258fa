/*
 * Declares nested callback delegate types that take double scalars, DoubleVec vectors and
 * DoubleMat matrices; two of them return a double, and the rest return nothing.
 */
namespace FixedPrecNet
{
    public partial class dreal
    {
        /// <summary>
        /// A void callback gives back no value, so any result must come through its DoubleVec or
        /// DoubleMat arguments or through other side effects.
        /// </summary>
        public delegate void cb1S1V(double t, DoubleVec vecX);
        public delegate void cb1S2V(double t, DoubleVec vecX, DoubleVec vecY);
        public delegate double cb1SRet1S(double x);
        public delegate void cb1V1M(DoubleVec vecX, DoubleMat matY);
        public delegate double cb1VRet1S(DoubleVec vecX);
        public delegate void cb2M(DoubleMat matX, DoubleMat matY);
        public delegate void cb2V(DoubleVec vecX, DoubleVec vecY);
    }
}
