/*
 * Provides root and exponential functions for Extended values. Most Extended overloads allocate a
 * fresh Extended, pass its native pointer and the input's pointer to a native routine that fills
 * the result, and return that new object. Each dynamic overload passes its argument through t and
 * casts the answer back. The complex exponentials are built from cosine and sine calls rather than
 * a native routine.
 */
using gl = System.Globalization.CultureInfo;


namespace FixedPrecNet {
    using static ereal;

    public partial class ereal {

        // --------------------------------------------

        #region New Ops

        // General:
        public static Extended sqrt(dynamic x)   => (Extended)sqrt(t(x));
        public static Extended sqrt1pm1(Extended x) {    Extended res = new Extended(); Lib_XReal_Sqrt1pm1(res.mpPtr, x.mpPtr); return res; }
        public static Extended sqrt1pm1(dynamic x) => (Extended)sqrt1pm1(t(x));
        public static Extended rsqrt(Extended x) => t(1) / sqrt(x);
        public static Extended rsqrt(dynamic x) => (Extended)rsqrt(t(x));
        public static Extended cbrt(Extended x) {    Extended res = new Extended(); Lib_XReal_Cbrt(res.mpPtr, x.mpPtr); return res; }
        public static Extended cbrt(dynamic x) => (Extended)cbrt(t(x));
        public static Extended root_si(Extended x, int k) {    Extended res = new Extended(); Lib_XReal_Root_Si(res.mpPtr, x.mpPtr, k); return res; }
        public static Extended root_si(dynamic x, int k) => (Extended)root_si(t(x), k);
        public static Extended exp(Extended x) {    Extended res = new Extended(); Lib_XReal_Exp(res.mpPtr, x.mpPtr); return res; }
        public static Extended exp(dynamic x) => (Extended)exp(t(x));
        public static ExtendedC expj(Extended x) =>  cos(x) + onej * sin(x);
        public static ExtendedC expj(dynamic x) => (ExtendedC)expj(t(x));
        /// <summary>
        /// This is the same construction as expj, using cospi and sinpi. For example, x = 0.5 gives
        /// cospi 0 plus onej times sinpi 1, so the result is onej.
        /// </summary>
        public static ExtendedC expjpi(Extended x) =>  cospi(x) + onej * sinpi(x);
        public static ExtendedC expjpi(dynamic x) => (ExtendedC)expjpi(t(x));
        public static Extended exp2(Extended x) {    Extended res = new Extended(); Lib_XReal_Exp2(res.mpPtr, x.mpPtr); return res; }
        #endregion New Ops



    }
}
