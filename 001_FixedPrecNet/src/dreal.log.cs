using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace FixedPrecNet
{
    public partial class dreal
    {






        #region Natural logarithm
        /// <summary>
        /// x is converted with t() and the call is forwarded to the double overload.
        /// </summary>
        public static double log(dynamic x) { return log(t(x)); }
        #endregion

        #region Logarithm with arbitrary base
        /// <summary>
        /// Change of base, for example log(8, 2) = log 8 / log 2 = 3. b must be positive and not 1,
        /// because log(b) is the divisor.
        /// </summary>
        public static double log(double x, double b) { return log(x) / log(b); }
        public static double log(dynamic x, dynamic b) { return log(t(x), t(b)); }
        #endregion

        #region Base-2 logarithm
        /// <summary>
        ///  Computes the base-2 logarithm of the argument.
        /// </summary>
        public static double log2(double x) { double res = 0; Lib_FReal_Log2(ref res, ref x); return res; }
        public static double log2(dynamic x) { return log2(t(x)); }
        #endregion

        #region Base-10 logarithm
        /// <summary>
        ///  Computes the base-10 logarithm of the argument.
        /// </summary>
        public static double log10(double x) { double res = 0; Lib_FReal_Log10(ref res, ref x); return res; }
        public static double log10(dynamic x) { return log10(t(x)); }
        #endregion 

        #region Alternate logarithms
        /// <summary>
        ///  Computes the natural logarithm of 1 + x.
        /// </summary>
        public static double log1p(double x) { double res = 0; Lib_FReal_Log1p(ref res, ref x); return res; }
        /// <summary>
        /// Prefer this to log(1 + x) for tiny x. In double, 1 + 1e-17 == 1, so the sum loses x
        /// before any logarithm is taken.
        /// </summary>
        public static double log1p(dynamic x) { return log1p(t(x));}
        
        /// <summary>
        ///  Computes the base-2 logarithm of 1 + x.
        /// </summary>
        public static double log2p1(double x) { double res = 0; Lib_FReal_Log2p1(ref res, ref x); return res; }
        public static double log2p1(dynamic x) { return log2p1(t(x)); }
        /// <summary>
        ///  Computes the base-10 logarithm of 1 + x.
        /// </summary>
        public static double log10p1(double x) { double res = 0; Lib_FReal_Log10p1(ref res, ref x); return res; }
        public static double log10p1(dynamic x) { return log10p1(t(x)); }
        #endregion

        #region Other Logaddexp
        /// <summary>
        /// Returns log(exp(x) + exp(y)).
        /// </summary>
        public static double logaddexp(double x, double y) { double res = 0; Lib_FReal_Logaddexp(ref res, ref x, ref y); return res; }
        #endregion
    }
}
