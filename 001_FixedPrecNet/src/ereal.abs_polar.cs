/*
 * Gives complex-style helpers for a real Extended, so imag is always zero and real and conj return
 * the input. Each dynamic overload converts its argument with t and forwards to the Extended
 * overload. sign and sqrt create a new Extended and have the native routine write the answer into
 * its mpPtr.
 */
using System;
using System.Numerics;

namespace FixedPrecNet
{
    public partial class ereal
    {
        public static Extended fabs(dynamic x) => fabs(t(x));

        public static Extended sign(Extended x)
        {
            Extended result = new Extended();
            Lib_XReal_Sign(result.mpPtr, x.mpPtr);
            return result;
        }

        public static Extended sign(dynamic x) => sign(t(x));

        public static Extended real(Extended x) => x;

        public static Extended real(dynamic x) => real(t(x));

        public static Extended imag(Extended x) => zero;

        public static Extended imag(dynamic x) => imag(t(x));

        /// <summary>
        /// Zero and positive values give zero, and negative values give pi, so phase(-3) is pi and
        /// polar(-3) pairs abs(-3) with pi.
        /// </summary>
        public static Extended phase(Extended x) => x >= zero ? zero : pi;

        public static Extended phase(dynamic x) => phase(t(x));
     
        public static Extended conj(Extended x) => x;

        public static Extended conj(dynamic x) => conj(t(x));

        public static Tuple<Extended, Extended> polar(Extended x) => new Tuple<Extended, Extended>(abs(x), phase(x));

        public static Tuple<Extended, Extended> polar(dynamic x) => polar(t(x));

        /// <summary>
        /// The result is an ExtendedC, not an Extended, even when phi is zero.
        /// </summary>
        public static ExtendedC rect(Extended r, Extended phi) => r * expj(phi);

        public static ExtendedC rect(dynamic r, dynamic phi) => rect(t(r), t(phi));

        public static Extended sqrt(Extended x)
        {
            Extended result = new Extended();
            Lib_XReal_Sqrt(result.mpPtr, x.mpPtr);
            return result;
        }
    }
}
