using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    // Link functions from the file "FixedPrecGCC64K8.dll"
    public partial class ereal
    {
        #region Extended functions: Exponentials




        /// <summary>
        ///   Calculates the base-2 exponential of the specified number.
        /// </summary>
        /// 
        /// <param name="x">A number specifying a power.</param>
        /// <returns>A number equal to 2 raised to the power <paramref name="x" />.</returns>
        /// 
        public static Extended exp2(dynamic x)
        {
            // t converts x first, so every dynamic overload here ends in the matching Extended
            // routine.
            return ereal.exp2(ereal.t(x));
        }

        /// <summary>
        ///   Calculates the base-10 exponential of the specified number.
        /// </summary>
        /// 
        /// <param name="x">A number specifying a power.</param>
        /// <returns>A number equal to 10 raised to the power <paramref name="x" />.</returns>
        /// 
        public static Extended exp10(Extended x)
        {
            // The native call fills this new Extended through its pointer, so the result never
            // shares storage with x.
            Extended res = new Extended();
            Lib_XReal_Exp10(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        ///   Calculates the base-10 exponential of the specified number.
        /// </summary>
        /// 
        /// <param name="x">A number specifying a power.</param>
        /// <returns>A number equal to 10 raised to the power <paramref name="x" />.</returns>
        /// 
        public static Extended exp10(dynamic x)
        {
            // Same conversion path as exp2: t first, then the Extended overload.
            return ereal.exp10(ereal.t(x));
        }

        /// <summary>
        ///   Calculates the natural exponential function of the specified number
        ///   minus 1, i.e., <c>e^x - 1</c>.
        /// </summary>
        /// 
        /// <param name="x">A number specifying a power.</param>
        /// <returns>A number equal to the natural (base e) exponential of <paramref name="x" /> minus 1.</returns>
        /// 
        public static Extended expm1(Extended x)
        {
            // A dedicated e^x - 1 routine is used instead of exp(x) - 1, because subtracting 1
            // from a value that has rounded to 1 loses every digit when x is near 0.
            Extended res = new Extended();
            Lib_XReal_Expm1(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        ///   Calculates the natural exponential function of the specified number
        ///   minus 1, i.e., <c>e^x - 1</c>.
        /// </summary>
        /// 
        /// <param name="x">A number specifying a power.</param>
        /// <returns>A number equal to the natural (base e) exponential of <paramref name="x" /> minus 1.</returns>
        /// 
        public static Extended expm1(dynamic x)
        {
            // Dynamic input is routed through t before reaching the Extended expm1.
            return ereal.expm1(ereal.t(x));
        }

        /// <summary>
        ///   Calculates the base-2 exponential function of the specified number
        ///   minus 1, i.e., <c>2^x - 1</c>.
        /// </summary>
        /// 
        /// <param name="x">A number specifying a power.</param>
        /// <returns>A number equal to 2 raised to the power <paramref name="x" /> minus 1.</returns>
        /// 
        public static Extended exp2m1(Extended x)
        {
            // Kept as a single call for the same reason as expm1: 2^x - 1 near x = 0 would
            // otherwise cancel.
            Extended res = new Extended();
            Lib_XReal_Exp2m1(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        ///   Calculates the base-2 exponential function of the specified number
        ///   minus 1, i.e., <c>2^x - 1</c>.
        /// </summary>
        /// 
        /// <param name="x">A number specifying a power.</param>
        /// <returns>A number equal to 2 raised to the power <paramref name="x" /> minus 1.</returns>
        /// 
        public static Extended exp2m1(dynamic x)
        {
            // Dynamic input is converted by t, then handled by the Extended exp2m1.
            return ereal.exp2m1(ereal.t(x));
        }

        /// <summary>
        ///   Calculates the base-10 exponential function of the specified
        ///   number minus 1, i.e., <c>10^x - 1</c>.
        /// </summary>
        /// 
        /// <param name="x">A number specifying a power.</param>
        /// <returns>A number equal to 10 raised to the power <paramref name="x" /> minus 1.</returns>
        /// 
        public static Extended exp10m1(Extended x)
        {
            // As with expm1, a direct 10^x - 1 avoids cancellation for small x.
            Extended res = new Extended();
            Lib_XReal_Exp10m1(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        ///   Calculates the base-10 exponential function of the specified
        ///   number minus 1, i.e., <c>10^x - 1</c>.
        /// </summary>
        /// 
        /// <param name="x">A number specifying a power.</param>
        /// <returns>A number equal to 10 raised to the power <paramref name="x" /> minus 1.</returns>
        /// 
        public static Extended exp10m1(dynamic x)
        {
            // Dynamic input is converted by t, then handled by the Extended exp10m1.
            return ereal.exp10m1(ereal.t(x));
        }
        #endregion

        #region Extended functions: Logarithms


        /// <summary>
        ///   Returns the base e logarithm of a specified number.
        /// </summary>
        /// 
        /// <param name="x">A number whose logarithm is to be found.</param>
        /// <returns>One number equal to the natural (base e) logarithm of x.</returns>
        /// 
        public static Extended log(Extended x)
        {
            // Result storage is fresh per call and is filled by the native log.
            Extended res = new Extended();
            Lib_XReal_Log(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        ///   Returns the base e logarithm of a specified number.
        /// </summary>
        /// 
        /// <param name="x">A number whose logarithm is to be found.</param>
        /// <returns>One number equal to the natural (base e) logarithm of x.</returns>
        /// 
        public static Extended log(dynamic x)
        {
            // t converts x so that the single-argument Extended log is chosen.
            return ereal.log(ereal.t(x));
        }

        /// <summary>
        ///   Returns the logarithm of a specified number.
        /// </summary>
        /// 
        /// <param name="x">A number whose logarithm is to be found.</param>
        /// <param name="b">The base of the logarithm.</param>
        /// <returns>One number equal to the logarithm of <paramref name="x" /> to the base <paramref name="b" />.</returns>
        /// 
        public static Extended log(Extended x, Extended b)
        {
            // Change of base: log(x) / log(b). For x = 8 and b = 2 this gives 2.079... / 0.693...
            // = 3. A base of 1 makes the divisor log(1) = 0.
            return log(x) / log(b);
        }

        /// <summary>
        ///   Returns the logarithm of a specified number.
        /// </summary>
        /// 
        /// <param name="x">A number whose logarithm is to be found.</param>
        /// <param name="b">The base of the logarithm.</param>
        /// <returns>One number equal to the logarithm of <paramref name="x" /> to the base <paramref name="b" />.</returns>
        /// 
        public static Extended log(dynamic x, dynamic b)
        {
            // Both arguments are converted by t, so mixed input types such as int and double
            // resolve to the Extended two-argument log.
            return ereal.log(ereal.t(x), ereal.t(b));
        }

        /// <summary>
        ///   Returns the base-2 logarithm of a specified number.
        /// </summary>
        /// 
        /// <param name="x">A number whose logarithm is to be found.</param>
        /// <returns>One number equal to the binary (base 2) logarithm of x.</returns>
        /// 
        public static Extended log2(Extended x)
        {
            // Same fill-by-pointer pattern as log, using the base-2 routine.
            Extended res = new Extended();
            Lib_XReal_Log2(res.mpPtr, x.mpPtr);
            return res;
        }
        #endregion
    }
}
