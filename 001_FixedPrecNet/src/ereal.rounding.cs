using System;
using FixedPrecNet;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class ereal
    {
        public static Extended/*!*/ ceil(Extended x)
        {
            Extended t91 = new Extended();
            ereal.Lib_XReal_Ceil(t91.mpPtr, x.mpPtr);
            return t91;
        }

        public static Extended/*!*/ ceil(object x)
        {
            Extended t92 =
                (global::FixedPrecNet.Extended)
                    global::FixedPrecNet.ereal.ceil(
                        global::FixedPrecNet.ereal.t((dynamic)x)
                    );
            return t92;
        }

        public static Extended/*!*/ floor(Extended x)
        {
            Extended t93 = new Extended();
            ereal.Lib_XReal_Floor(t93.mpPtr, x.mpPtr);
            return t93;
        }

        public static Extended/*!*/ floor(object x)
        {
            Extended t94 =
                (global::FixedPrecNet.Extended)
                    global::FixedPrecNet.ereal.floor(
                        global::FixedPrecNet.ereal.t((dynamic)x)
                    );
            return t94;
        }

        public static Extended/*!*/ trunc(Extended x)
        {
            Extended t96 = new Extended();
            ereal.Lib_XReal_Trunc(t96.mpPtr, x.mpPtr);
            return t96;
        }

        public static Extended/*!*/ trunc(object x)
        {
            Extended t95 =
                (global::FixedPrecNet.Extended)
                    global::FixedPrecNet.ereal.trunc(
                        global::FixedPrecNet.ereal.t((dynamic)x)
                    );
            return t95;
        }

        public static Extended/*!*/ round(Extended x)
        {
            Extended t97 = new Extended();
            ereal.Lib_XReal_Round(t97.mpPtr, x.mpPtr);
            return t97;
        }

        public static Extended/*!*/ round(object x)
        {
            Extended t98 =
                (global::FixedPrecNet.Extended)
                    global::FixedPrecNet.ereal.round(
                        global::FixedPrecNet.ereal.t((dynamic)x)
                    );
            return t98;
        }

        public static Int32 lround(Extended x)
        {
            return ereal.Lib_XReal_Lround(x.mpPtr);
        }

        public static Int32 lround(object x)
        {
            Int32 t99 =
                (global::System.Int32)
                    global::FixedPrecNet.ereal.lround(
                        global::FixedPrecNet.ereal.t((dynamic)x)
                    );
            return t99;
        }

        public static Int64 llround(Extended x)
        {
            return ereal.Lib_XReal_Llround(x.mpPtr);
        }

        public static Int64 llround(object x)
        {
            Int64 t100 =
                (global::System.Int64)
                    global::FixedPrecNet.ereal.llround(
                        global::FixedPrecNet.ereal.t((dynamic)x)
                    );
            return t100;
        }

        public static Extended/*!*/ copysign(Extended x, Extended y)
        {
            Extended t102 = new Extended();
            ereal.Lib_XReal_Copysign(t102.mpPtr, x.mpPtr, y.mpPtr);
            return t102;
        }

        public static Extended/*!*/ copysign(object x, object y)
        {
            Extended t101 =
                (global::FixedPrecNet.Extended)
                    global::FixedPrecNet.ereal.copysign(
                        global::FixedPrecNet.ereal.t((dynamic)x),
                        global::FixedPrecNet.ereal.t((dynamic)y)
                    );
            return t101;
        }
        
        public static Tuple<Extended, int> frexp(Extended x)
        {
            Extended t103 = new Extended();
            Int32 n = 0;
            ereal.Lib_XReal_Frexp(t103.mpPtr, x.mpPtr, ref n);
            return new Tuple<Extended, int>(t103, n);
        }
    }

}
