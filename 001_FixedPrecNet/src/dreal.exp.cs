using System.Numerics;

namespace FixedPrecNet
{
    //Functions to calculate the most common exponential (and other) functions
    //in Fixed Precision for the variable type double.

    public partial class dreal
    {
        #region Exponential Functions

        // e^xvalue
        public static double exp(dynamic x) { return exp(dreal.t(x)); }

        //Complex exponential values e^(j*x)
        public static Complex expj(double x) { return cos(x) + onej * sin(x); }

        //Complex Exponential of a number in any type/numeric format.
        public static Complex expj(dynamic x) { return expj(dreal.t(x)); }

        // e^(j*pi*x)
        public static Complex expjpi(double x) { return cospi(x) + onej * sinpi(x); }

        /// <summary>
        /// Only non-double arguments reach this overload, because a double argument binds to the
        /// double version at compile time: an identity conversion beats conversion to dynamic.
        /// </summary>
        public static Complex expjpi(dynamic x) { return expjpi(dreal.t(x)); }

        // 2^(x)
        public static double exp2(double x) { var  res = new double(); Lib_FReal_Exp2(ref res, ref x); return res; }

        /// <summary>
        /// Other argument types go through dreal.t first, so the result depends on the conversion
        /// it applies.
        /// </summary>
        public static double exp2(dynamic x) { return exp2(dreal.t(x)); }

        // 10^(x)
        public static double exp10(double x) { var res = new double(); Lib_FReal_Exp10(ref res, ref x); return res; }

        /// <summary>
        /// A double held in a dynamic variable is bound at runtime by its real type, so it also
        /// goes to the double overload.
        /// </summary>
        public static double exp10(dynamic x) { return exp10(dreal.t(x)); }

        //Calculation of EXP(x)-1 which is more accurate than EXP(x) calculation with close
        //to one values, avoiding the "error" of EXP(x) results close to one, when x is small.
        public static double expm1(double x) { var res = new double(); Lib_FReal_Expm1(ref res, ref x); return res; }

        public static double expm1(dynamic x) { return expm1(dreal.t(x)); }

        // 2^(x)-1: avoiding the "error" of EXP2(x) results close to one, when x is small.
        public static double exp2m1(double x) { var res = new double(); Lib_FReal_Exp2m1(ref res, ref x); return res; }

        public static double exp2m1(dynamic x) { return exp2m1(dreal.t(x)); }

        // 10^(x)-1: avoiding the "error" of exp10(x) results close to one, when x is small.
        public static double exp10m1(double x) { var res = new double(); Lib_FReal_Exp10m1(ref res, ref x); return res; }

        public static double exp10m1(dynamic x) { return exp10m1(dreal.t(x)); }

        #endregion

        #region Logarithm, power and related functions

        // Logarithm of a double
        public static double log(double x) { var res = new double(); Lib_FReal_Log(ref res, ref x); return res; }

        #endregion
    }
}
