/*
 * Exponent-scaling helpers: each Extended overload creates a new result, has a native routine
 * write into it through the pointers, and returns it. Each dynamic overload first converts its
 * arguments with ereal.t.
 */
namespace FixedPrecNet
{
    public partial class ereal
    {
        /// <summary>
        /// Converts x with ereal.t and hands it to another frexp overload.
        /// </summary>
        public static System.Tuple<Extended, int> frexp(dynamic x) => ereal.frexp(ereal.t(x));

        public static Extended logb(Extended x) { var z = new Extended(); Lib_XReal_Logb(z.mpPtr, x.mpPtr); return z; }
        public static Extended logb(dynamic x) => ereal.logb(ereal.t(x));

        public static int ilogb(Extended x) => Lib_XReal_Ilogb(x.mpPtr);
        public static int ilogb(dynamic x) => ereal.ilogb(ereal.t(x));

        public static Extended ldexp(Extended x, int e) { var z = new Extended(); Lib_XReal_Ldexp(z.mpPtr, x.mpPtr, e); return z; }
        /// <summary>
        /// The exponent also goes through ereal.t, then ereal.lround turns it into the int the
        /// Extended overload needs.
        /// </summary>
        public static Extended ldexp(dynamic x, dynamic e) => ereal.ldexp(ereal.t(x), ereal.lround(ereal.t(e)));

        public static Extended scalbn(Extended x, int e) { var z = new Extended(); Lib_XReal_Scalbn(z.mpPtr, x.mpPtr, e); return z; }
        public static Extended scalbn(dynamic x, dynamic e) => ereal.scalbn(ereal.t(x), ereal.lround(ereal.t(e)));

        public static Extended scalbln(Extended x, int e) { var z = new Extended(); Lib_XReal_Scalbln(z.mpPtr, x.mpPtr, e); return z; }
    }
}
