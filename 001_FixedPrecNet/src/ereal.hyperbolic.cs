/*
 * Computes hyperbolic functions and asin/acos on Extended values through native routines. Each
 * Extended overload creates a new result, passes the result's mpPtr and then the argument's mpPtr
 * to the matching Lib_XReal call, and returns that result, leaving the argument unwritten. Each
 * dynamic overload runs its argument through t and calls the same-named method.
 */
namespace FixedPrecNet {
    public partial class ereal {
        /// <summary>
        /// This is the only sinhcpi form declared here, and its argument goes through t first.
        /// </summary>
        public static Extended sinhcpi(dynamic x) {
            return sinhcpi(t(x));
        }

        public static Extended sinh(Extended x) {
            // The native routine writes into this object through its pointer, so it must exist
            // before the call.
            var res = new Extended();
            Lib_XReal_Sinh(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        /// Accepts values that are not yet Extended, and t converts them first.
        /// </summary>
        public static Extended sinh(dynamic x) {
            return sinh(t(x));
        }

        public static Extended cosh(Extended x) {
            var res = new Extended();
            Lib_XReal_Cosh(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended cosh(dynamic x) {
            return cosh(t(x));
        }

        public static Extended tanh(Extended x) {
            var res = new Extended();
            Lib_XReal_Tanh(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended tanh(dynamic x) {
            return tanh(t(x));
        }

        public static Extended csch(Extended x) {
            var res = new Extended();
            Lib_XReal_Csch(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended csch(dynamic x) {
            return csch(t(x));
        }

        public static Extended sech(Extended x) {
            var res = new Extended();
            Lib_XReal_Sech(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended sech(dynamic x) {
            return sech(t(x));
        }

        public static Extended coth(Extended x) {
            var res = new Extended();
            Lib_XReal_Coth(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended coth(dynamic x) {
            return coth(t(x));
        }

        public static Extended asin(Extended x) {
            var res = new Extended();
            Lib_XReal_Asin(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended asin(dynamic x) {
            return asin(t(x));
        }

        /// <summary>
        /// The result is filled in place by the native routine, as in the hyperbolic functions
        /// above.
        /// </summary>
        public static Extended acos(Extended x) {
            var res = new Extended();
            Lib_XReal_Acos(res.mpPtr, x.mpPtr);
            return res;
        }
    }
}
