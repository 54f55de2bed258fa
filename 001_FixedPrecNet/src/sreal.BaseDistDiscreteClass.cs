/*
 * Computes a discrete distribution's mass function: pmf stores target code 1, then hands t(x) to
 * the BaseDist override, which chooses its result from that code.
 */
using System;
using System.Security.Cryptography;
using System.Numerics;

namespace FixedPrecNet
{
    public partial class sreal
    {
        public partial class BaseDistDiscreteClass : BaseDistClass
        {
            /*
            * PMF
            */
            public Single pmf(dynamic x)
            {
                target = 1;
                return BaseDist(t(x));
            }
        }
    }
}
