/*
 * Adapts a managed float-to-float callback for Lib_SReal_Brent_Minimum. funcptr1 evaluates F1_
 * into its by-ref output, and Find passes it with the stored bracket, bits and iteration limit,
 * returning the three values the call writes.
 */
using System;
using System.Numerics;

namespace FixedPrecNet
{
    public partial class sreal
    {
        internal class SBrent_Minimum
        {
            cb1SRet1S F1_;
            private float bracket_min_;
            private float bracket_max_;
            private int bits_;
            private uint maxit_;

            public void funcptr1(ref float xPtr, ref float fxPtr)
            {
                fxPtr = F1_(xPtr);
            }

            public SBrent_Minimum(cb1SRet1S F1, float bracket_min, float bracket_max, int bits, uint maxit)
            { F1_ = F1; bracket_min_ = bracket_min; bracket_max_ = bracket_max; bits_ = bits; maxit_ = maxit; }

            public System.Tuple<float, float, int> Find()
            {
                float res = 0;
                float res1 = 0;
                // Filled by the native call; this is separate from the maxit_ limit passed in.
                int maxit = 0;
                Lib_SReal_Brent_Minimum(ref res, ref res1, ref maxit, funcptr1, ref bracket_min_, ref bracket_max_, bits_, maxit_);
                return new System.Tuple<float, float, int>(res, res1, maxit);
            }
        }

    }
}
