/*
 * Exponent-scaling math on doubles: the double overloads hand their arguments by ref to
 * Lib_FReal_* routines, which write the result into a local, while the object overloads first
 * convert arguments with dreal.t through dynamic dispatch and then call the double versions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime;

namespace FixedPrecNet
{
    public partial class dreal
    {
        #region [" UnaryFuncs "]
        //----------- FixedPrecGCC64K8 --------------
        static public double logb(Object x) { return dreal.logb(dreal.t((dynamic)x)); }
        static public int ilogb(double x) { return Lib_FReal_Ilogb(ref x); }
        /// <summary>
        /// Casting to dynamic makes the dreal.t overload be chosen at run time from x's actual
        /// type.
        /// </summary>
        static public int ilogb(object x) { return dreal.ilogb(dreal.t((dynamic)x)); }
        /// <summary>
        /// The out value starts at 0 because C# requires a ref argument to be assigned before the
        /// call.
        /// </summary>
        static public double ldexp(double x, int e) { double res = 0; Lib_FReal_Ldexp(ref res, ref x, e); return res; }
        /// <summary>
        /// The exponent is converted by dreal.t and then passed through dreal.lround before
        /// reaching the double overload.
        /// </summary>
        static public Double ldexp(object x, object e) { return dreal.ldexp(dreal.t((dynamic)x), dreal.lround(dreal.t((dynamic)e))); }
        static public double scalbn(double x, int e) { double res = 0; Lib_FReal_Scalbn(ref res, ref x, e); return res; }
        static public Double scalbn(object x, object e) { return dreal.scalbn(dreal.t((dynamic)x), dreal.lround(dreal.t((dynamic)e))); }
        static public double scalbln(double x, int e) { double res = 0; Lib_FReal_Scalbln(ref res, ref x, e); return res; }
        static public Double scalbln(object x, object e) { return dreal.scalbln(dreal.t((dynamic)x), dreal.lround(dreal.t((dynamic)e))); }
        #endregion

        #region [" BinaryFuncs "]
        //-------- FixedPrecGCC64K8 --------------
        static public double fdim(double x, double y) { double res = 0; Lib_FReal_Fdim(ref res, ref x, ref y); return res; }
        #endregion

    }
}
