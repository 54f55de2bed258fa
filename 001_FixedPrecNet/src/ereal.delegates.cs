/*
 * Callback signatures for the Extended solvers; each name counts its arguments by kind, where S is
 * a scalar, V a vector, M a matrix, and Ret1S means a scalar return.
 */
namespace FixedPrecNet
{
    public partial class ereal
    {
        public delegate void cb1S1V(Extended t, ExtendedVec x);
        public delegate void cb1S2V(Extended t, ExtendedVec x, ExtendedVec y);
        public delegate Extended cb1SRet1S(Extended x);
        public delegate void cb1V1M(ExtendedVec x, ExtendedMat y);
        public delegate Extended cb1VRet1S(ExtendedVec x);
        public delegate void cb2M(ExtendedMat x, ExtendedMat y);
        public delegate void cb2V(ExtendedVec x, ExtendedVec y);
    }
}
