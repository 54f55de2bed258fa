/*
 * Exposes single-precision exponent, scaling and positive-difference functions, each of which
 * passes its arguments to a Lib_SReal_ routine and returns the value that routine writes back. The
 * dynamic overloads first pass the value through sreal.t and the exponent through sreal.lround,
 * then call the typed overloads.
 */
using System;

namespace FixedPrecNet
{
    public partial class sreal
    {
        #region Math functions
        // ---------------------------------------------
        // Exponential and logarithmic functions
        // ---------------------------------------------
        public static float logb(dynamic x) { return (float)sreal.logb(sreal.t(x)); }
        /// <summary>
        /// Because x is a by-value parameter, passing it by ref lets the routine read it without
        /// touching the caller's variable.
        /// </summary>
        public static Int32 ilogb(float x) { return Lib_SReal_Ilogb(ref x); }
        public static Int32 ilogb(dynamic x) { return (Int32)sreal.ilogb(sreal.t(x)); }
        // ---------------------------------------------
        // Power functions
        public static float ldexp(float x, Int32 e) {
            // C# requires a variable to be definitely assigned before it is passed by ref, so
            // result starts at zero and the routine's output replaces it.
            float result = (float)0.0;
            Lib_SReal_Ldexp(ref result, ref x, e);

            return (result);
        }
        public static float ldexp(dynamic x, dynamic e) { return ((float)sreal.ldexp(sreal.t(x), sreal.lround(sreal.t(e)))); }
        // ---------------------------------------------
        public static float scalbn(float x, Int32 e)
        {
            float result = (float)0.0;
            // Same pattern as ldexp: the zero start only satisfies definite assignment, and the
            // returned value comes from Lib_SReal_Scalbn.
            Lib_SReal_Scalbn(ref result, ref x, e);

            return (result);
        }
        public static float scalbn(dynamic x, dynamic e) { return ((float)sreal.scalbn(sreal.t(x), sreal.lround(sreal.t(e)))); }
        // ---------------------------------------------
        public static float scalbln(float x, Int32 e)
        {
            float result = (float)0.0;
            Lib_SReal_Scalbln(ref result, ref x, e);

            return (result);
        }
        public static float scalbln(dynamic x, dynamic e) { return ((float)sreal.scalbln(sreal.t(x), sreal.lround(sreal.t(e)))); }
        // ---------------------------------------------
        // Positive difference
        public static float fdim(float x, float y)
        {
            float result = (float)0.0;
            // Both operands go by ref as local copies, so the caller's x and y stay unchanged.
            Lib_SReal_Fdim(ref result, ref x, ref y);

            return (result);
        }
        #endregion
    }
}
