using System;
using System.Numerics;
using System.Runtime.InteropServices;
using System.Numerics;

namespace FixedPrecNet
{
    public partial class ereal
    {
        #region low-level IMPORT command (direct access to FixedPrecGCC64K8.dll)
        #endregion

        /// <summary>
        /// Computes the x raised to the power k of a given value\extended number x and k integer, after converting x with t. 
        /// </summary>
        /// <param name="x"> x </param>
        /// <param name="k"> k </param>
        public static Extended pow_si(dynamic x, int k) { return pow_si(t(x), k); }
        /// <summary>
        /// Computes the compound interest of a given value/extended number and period as an integer.
        /// </summary>
        /// <param name="x"> number </param>
        ///<param name="k"> period as an integer </param>
        public static Extended compound_si(Extended x, int k) { Extended res = new Extended(); Lib_XReal_Compound_Si(res.mpPtr, x.mpPtr, k); return res; }
        /// <summary>
        /// Compute the compound interest of a given value/extended number and period as an integer, after converting the value with t.
        /// </summary>
        /// <param name="x"> number </param>
        ///<param name="k"> period as an integer </param>
        public static Extended compound_si(dynamic x, int k) { return compound_si(t(x), k); }
        /// <summary>
        /// Computes the sinus of a given value/extended number in radians.
        /// </summary>
        /// <param name="x"> number </param>
        public static Extended sin(Extended x) { Extended res = new Extended(); Lib_XReal_Sin(res.mpPtr, x.mpPtr); return res; }
        /// <summary>
        /// Computes the sinus of a given value/extended number in radians, after converting the value with t.
        /// </summary>
        /// <param name="x"> number </param>
        public static Extended sin(dynamic x) { return sin(t(x)); }
        /// <summary>
        /// Compute the cosine of a given value/extended number in radians.
        /// </summary>
        /// <param name="x"> number </param>
        public static Extended cos(Extended x) { Extended res = new Extended(); Lib_XReal_Cos(res.mpPtr, x.mpPtr); return res; }
        /// <summary>
        /// Computes the cosine of a given value/extended number in radians, after converting the value with t.
        /// </summary>
        /// <param name="x"> number </param> 
        public static Extended cos(dynamic x) { return cos(t(x)); }
        /// <summary>
        /// Compute the tangent of angle x, measured in radians.
        /// </summary>
        /// <param name="x"> angle x, in radians </param>
        public static Extended tan(Extended x) { Extended res = new Extended(); Lib_XReal_Tan(res.mpPtr, x.mpPtr); return res; }
        /// <summary>
        /// Compute the tangent of angle x, measured in radians.
        /// </summary>
        /// <param name="x"> angle x, in radians </param>
        public static Extended tan(dynamic x) { return tan(t(x)); }
        /// <summary>
        /// Compute the co-secant of angle x, measured in radians.
        /// </summary>
        /// <param name="x"> angle x, in radians </param>
        public static Extended csc(Extended x) { Extended res = new Extended(); Lib_XReal_Csc(res.mpPtr, x.mpPtr); return res; }
        /// <summary>
        /// Compute the co-secant of angle x, measured in radians.
        /// </summary>
        /// <param name="x"> angle x, in radians </param>
        public static Extended csc(dynamic x) { return csc(t(x)); }
        /// <summary>
        /// Compute the secant of angle x, measured in radians.
        /// </summary>
        /// <param name="x"> angle x, in radians </param>
        public static Extended sec(Extended x) { Extended res = new Extended(); Lib_XReal_Sec(res.mpPtr, x.mpPtr); return res; }
        /// <summary>
        /// Compute the secant of angle x, measured in radians.
        /// </summary>
        /// <param name="x"> angle x, in radians </param>
        public static Extended sec(dynamic x) { return sec(t(x)); }
        /// <summary>
        /// Compute the co-tangent of angle x, measured in radians.
        /// </summary>
        /// <param name="x"> angle x, in radians </param>
        public static Extended cot(Extended x) { Extended res = new Extended(); Lib_XReal_Cot(res.mpPtr, x.mpPtr); return res; }
        /// <summary>
        /// Compute the co-tangent of angle x, measured in radians.
        /// </summary>
        /// <param name="x"> angle x, in radians </param>
        public static Extended cot(dynamic x) { return cot(t(x)); }
        /// <summary>
        /// Compute the sine of x, measured in pi radians (multiples of π).
        /// </summary>
        /// <param name="x"> angle x, in π radians </param>
        public static Extended sinpi(Extended x) { Extended res = new Extended(); Lib_XReal_SinPi(res.mpPtr, x.mpPtr); return res; }
    }
}
