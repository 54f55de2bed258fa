/*
 * Classification predicates for extended-precision values: the Extended overloads query the native
 * library on x.mpPtr and treat a nonzero result as true, while the dynamic overloads forward t(x)
 * so that overload resolution happens at run time.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    using ExRadix = UInt64;

    public unsafe partial class ereal : Extended
    {
        #region Special Value & Properties Detecting

        public static bool isposinf(dynamic x)
        {
            // Because x is dynamic, this call binds at run time on the actual type that t returns,
            // not at compile time.
            return isposinf(t(x));
        }

        public static bool isneginf(Extended x)
        {
            // The native call returns an int flag, and comparing it with zero turns it into a
            // bool.
            return (Lib_XReal_Isneginf(x.mpPtr) != 0);
        }

        public static bool isneginf(dynamic x)
        {
            return isneginf(t(x));
        }

        public static bool isnan(Extended x)
        {
            return (Lib_XReal_Isnan(x.mpPtr) != 0);
        }

        public static bool isnan(dynamic x)
        {
            return isnan(t(x));
        }

        public static bool iszero(Extended x)
        {
            return (Lib_XReal_Iszero(x.mpPtr) != 0);
        }

        public static bool iszero(dynamic x)
        {
            return iszero(t(x));
        }
        public static bool isone(Extended x)
        {
            return (Lib_XReal_Isone(x.mpPtr) != 0);
        }

        public static bool isone(dynamic x)
        {
            return isone(t(x));
        }

        public static bool isinteger(Extended x)
        {
            return (Lib_XReal_Isinteger(x.mpPtr) != 0);
        }

        public static bool isinteger(dynamic x)
        {
            return isinteger(t(x));
        }

        public static bool isnumber(Extended x)
        {
            return (Lib_XReal_Isnumber(x.mpPtr) != 0);
        }

        public static bool isnumber(dynamic x)
        {
            return isnumber(t(x));
        }

        public static bool isregular(Extended x)
        {
            return (Lib_XReal_Isregular(x.mpPtr) != 0);
        }

        public static bool isregular(dynamic x)
        {
            // If t returns an Extended, this reaches isregular(Extended).
            return isregular(t(x));
        }

        public static bool isnormal(Extended x)
        {
            // x must not be null, or reading mpPtr throws before the native call.
            return (Lib_XReal_Isnormal(x.mpPtr) != 0);
        }

        #endregion
    }

}
