/*
 * Classification predicates for a single-precision value. Each float overload passes its argument
 * by reference to a matching Lib_SReal_ function and maps any nonzero result to true. Each dynamic
 * overload runs its argument through t and calls the predicate of the same name on the result.
 */
namespace FixedPrecNet
{
    public partial class sreal
    {
        /// <summary>
        /// The dynamic argument is passed through t before the overload is picked, so the predicate
        /// sees t's result rather than the raw argument.
        /// </summary>
        public static bool isposinf(dynamic x) { return isposinf(t(x)); }
        /// <summary>
        /// Because x is a by-value parameter, ref hands the native call this method's own copy, and
        /// the caller's variable stays unchanged.
        /// </summary>
        public static bool isneginf(float x) { return Lib_SReal_Isneginf(ref x) != 0;}
        public static bool isneginf(dynamic x) { return isneginf(t(x)); }
        public static bool isnan(float x) { return Lib_SReal_Isnan(ref x) != 0;}
        public static bool isnan(dynamic x) { return isnan(t(x)); }
        public static bool iszero(float x) { return Lib_SReal_Iszero(ref x) != 0;}
        public static bool iszero(dynamic x) { return iszero(t(x)); }
        public static bool isone(float x) { return Lib_SReal_Isone(ref x) != 0;}
        public static bool isone(dynamic x) { return isone(t(x)); }
        public static bool isinteger(float x) { return Lib_SReal_Isinteger(ref x) != 0;}
        public static bool isinteger(dynamic x) { return isinteger(t(x)); }
        public static bool isnumber(float x) { return Lib_SReal_Isnumber(ref x) != 0;}
        public static bool isnumber(dynamic x) { return isnumber(t(x)); }
        public static bool isregular(float x) { return Lib_SReal_Isregular(ref x) != 0;}
        public static bool isregular(dynamic x) { return isregular(t(x)); }
        public static bool isnormal(float x) { return Lib_SReal_Isnormal(ref x) != 0;}
    }
}
