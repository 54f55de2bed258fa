/*
 * Provides rounding and sign helpers for Extended values by delegating to native Lib_XReal_*
 * routines. Most Extended overloads allocate a fresh Extended and pass its mpPtr ahead of the
 * input pointers, so the native call writes the result into it. Each object overload passes its
 * arguments through ereal.t under dynamic binding, then reaches the same-named overload. lround
 * and llround return native integers instead, and frexp pairs its result with an exponent.
 */
using System;
using FixedPrecNet;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class ereal
    {
        public static Extended/*!*/ ceil(Extended x)
        {
            // The native routine fills this new Extended through res.mpPtr instead of returning a
            // value, so a new object is needed on every call.
            Extended res = new Extended();
            ereal.Lib_XReal_Ceil(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended/*!*/ ceil(object x)
        {
            // Casting to dynamic binds the call to t at run time on x's actual type. Because that
            // result is dynamic, the ceil call is bound at run time too, and the cast restores a
            // static Extended return type.
            return
                (global::FixedPrecNet.Extended)
                    global::FixedPrecNet.ereal.ceil(
                        global::FixedPrecNet.ereal.t((dynamic)x)
                    );
        }

        public static Extended/*!*/ floor(Extended x)
        {
            Extended res = new Extended();
            ereal.Lib_XReal_Floor(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended/*!*/ floor(object x)
        {
            return
                (global::FixedPrecNet.Extended)
                    global::FixedPrecNet.ereal.floor(
                        global::FixedPrecNet.ereal.t((dynamic)x)
                    );
        }

        public static Extended/*!*/ trunc(Extended x)
        {
            Extended res = new Extended();
            ereal.Lib_XReal_Trunc(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended/*!*/ trunc(object x)
        {
            return
                (global::FixedPrecNet.Extended)
                    global::FixedPrecNet.ereal.trunc(
                        global::FixedPrecNet.ereal.t((dynamic)x)
                    );
        }

        public static Extended/*!*/ round(Extended x)
        {
            Extended res = new Extended();
            ereal.Lib_XReal_Round(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended/*!*/ round(object x)
        {
            return
                (global::FixedPrecNet.Extended)
                    global::FixedPrecNet.ereal.round(
                        global::FixedPrecNet.ereal.t((dynamic)x)
                    );
        }

        public static Int32 lround(Extended x)
        {
            // The integer comes straight back from the native call, so no Extended is allocated.
            return ereal.Lib_XReal_Lround(x.mpPtr);
        }

        public static Int32 lround(object x)
        {
            // The dynamically bound call yields dynamic, so this cast is needed to return Int32.
            return
                (global::System.Int32)
                    global::FixedPrecNet.ereal.lround(
                        global::FixedPrecNet.ereal.t((dynamic)x)
                    );
        }

        public static Int64 llround(Extended x)
        {
            return ereal.Lib_XReal_Llround(x.mpPtr);
        }

        public static Int64 llround(object x)
        {
            // This follows the same pattern as lround(object), with an Int64 cast.
            return
                (global::System.Int64)
                    global::FixedPrecNet.ereal.llround(
                        global::FixedPrecNet.ereal.t((dynamic)x)
                    );
        }

        public static Extended/*!*/ copysign(Extended x, Extended y)
        {
            Extended res = new Extended();
            // The argument order is output, then x, then y.
            ereal.Lib_XReal_Copysign(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }

        public static Extended/*!*/ copysign(object x, object y)
        {
            return
                (global::FixedPrecNet.Extended)
                    global::FixedPrecNet.ereal.copysign(
                        global::FixedPrecNet.ereal.t((dynamic)x),
                        global::FixedPrecNet.ereal.t((dynamic)y)
                    );
        }
        
        public static Tuple<Extended, int> frexp(Extended x)
        {
            Extended res = new Extended();
            // n starts at 0 and is passed by ref so the native routine can store an integer in it.
            // The tuple pairs res with that stored value.
            Int32 n = 0;
            ereal.Lib_XReal_Frexp(res.mpPtr, x.mpPtr, ref n);
            return new Tuple<Extended, int>(res, n);
        }
    }

}
