/*
 * Square, cube, hypot and power helpers for dreal. Each dynamic overload passes its arguments
 * through t and calls again, while the double forms of hypot, pow, powm1 and pow1p pass a zeroed
 * local by ref to a Lib_FReal_* routine and return what it holds.
 */
using System.Runtime.InteropServices;

namespace FixedPrecNet {
    public partial class dreal {




        public static double logaddexp(dynamic x, dynamic y) => logaddexp(t(x), t(y));

        public static double sqr(double x) => x * x;
        /// <summary>
        /// Because t(x) is dynamically bound, the sqr overload that runs is chosen at run time from
        /// the type t returns.
        /// </summary>
        public static double sqr(dynamic x) => sqr(t(x));

        public static double cube(double x) => x * x * x;
        public static double cube(dynamic x) => cube(t(x));

        public static double hypot(double x, double y) {            
            double h = 0;
            // h starts at 0 because C# accepts only definitely assigned variables as ref
            // arguments.
            Lib_FReal_Hypot(ref h, ref x, ref y);
            return h;
        }
        public static double hypot(dynamic x, dynamic y) => hypot(t(x), t(y));

        public static double pow(double x, double y) {
            double p = 0;
            Lib_FReal_Pow(ref p, ref x, ref y);
            return p;
        }
        public static double pow(dynamic x, dynamic y) => pow(t(x), t(y));

        public static double powm1(double x, double y) {
            double p = 0;
            Lib_FReal_Powm1(ref p, ref x, ref y);
            return p;
        }
        public static double powm1(dynamic x, dynamic y) => powm1(t(x), t(y));

        public static double pow1p(double x, double y) {
            double p = 0;
            Lib_FReal_Pow1p(ref p, ref x, ref y);
            return p;
        }
    }
}
