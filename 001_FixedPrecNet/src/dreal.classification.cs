/*
 * Classification predicates on values: each double overload passes its argument by reference to a
 * Lib_FReal_ function and treats any nonzero result as true, while each object overload first
 * passes its argument through t and then calls the matching predicate on the result.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace FixedPrecNet {
    public partial class dreal {

        /// <summary>
        /// The dynamic cast picks both the t overload and the predicate overload at run time, from
        /// the argument's actual type, so an unsupported type throws at run time instead of failing
        /// to compile.
        /// </summary>
        public static bool isposinf(object x) {
            return isposinf(t((dynamic)x));
        }
        public static bool isneginf(double x) { return Lib_FReal_Isneginf(ref x) != 0; }
        public static bool isneginf(object x) {
            return isneginf(t((dynamic)x));
        }
        /// <summary>
        /// Only a zero return gives false; any nonzero code counts as true.
        /// </summary>
        public static bool isnan(double x) { return Lib_FReal_Isnan(ref x) != 0; }
        public static bool isnan(object x) {
            return isnan(t((dynamic)x));
        }
        public static bool iszero(double x) { return Lib_FReal_Iszero(ref x) != 0; }
        public static bool iszero(object x) {
            return iszero(t((dynamic)x));
        }
        public static bool isone(double x) { return Lib_FReal_Isone(ref x) != 0; }
        public static bool isone(object x) {
            return isone(t((dynamic)x));
        }
        public static bool isinteger(double x) { return Lib_FReal_Isinteger(ref x) != 0; }
        public static bool isinteger(object x) {
            return isinteger(t((dynamic)x));
        }
        public static bool isnumber(double x) { return Lib_FReal_Isnumber(ref x) != 0; }
        public static bool isnumber(object x) {
            return isnumber(t((dynamic)x));
        }
        public static bool isregular(double x) { return Lib_FReal_Isregular(ref x) != 0; }
        public static bool isregular(object x) {
            return isregular(t((dynamic)x));
        }
        public static bool isnormal(double x) { return Lib_FReal_Isnormal(ref x) != 0; }
    }
}
