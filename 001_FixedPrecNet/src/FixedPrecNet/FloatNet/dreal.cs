using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace FixedPrecNet {
    public partial class dreal {
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_FReal_Isneginf", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_FReal_Isneginf(ref double x);   // isneginf(x)
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_FReal_Isnan", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_FReal_Isnan(ref double x);       // isnan(x)
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_FReal_Iszero", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_FReal_Iszero(ref double x);      // iszero(x)
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_FReal_Isone", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_FReal_Isone(ref double x);       // isone(x)
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_FReal_Isinteger", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_FReal_Isinteger(ref double x);  // isinteger(x)
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_FReal_Isnumber", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_FReal_Isnumber(ref double x);   // isnumber(x)
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_FReal_Isregular", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_FReal_Isregular(ref double x);  // isregular(x)
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_FReal_Isnormal", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_FReal_Isnormal(ref double x);   // isnormal(x)

        public static bool isposinf(object x) {
            return isposinf(t((dynamic)x));
        }
        public static bool isneginf(double x) { return Lib_FReal_Isneginf(ref x) != 0; }
        public static bool isneginf(object x) {
            return isneginf(t((dynamic)x));
        }
        public static bool isnan(double x) { return Lib_FReal_Isnan(ref x) != 0; }
        public static bool isnan(object x) {
            return isnan(t((dynamic)x));
        }
        public static bool iszero(double x) { return Lib_FReal_Iszero(ref x) != 0; }
        public static bool iszero(object x) {
            return iszero(t((dynamic)x));
        }
        public static bool isone(double x) { return Lib_FReal_Isone(ref x) != 0; }
        public static bool isone(object x) {
            return isone(t((dynamic)x));
        }
        public static bool isinteger(double x) { return Lib_FReal_Isinteger(ref x) != 0; }
        public static bool isinteger(object x) {
            return isinteger(t((dynamic)x));
        }
        public static bool isnumber(double x) { return Lib_FReal_Isnumber(ref x) != 0; }
        public static bool isnumber(object x) {
            return isnumber(t((dynamic)x));
        }
        public static bool isregular(double x) { return Lib_FReal_Isregular(ref x) != 0; }
        public static bool isregular(object x) {
            return isregular(t((dynamic)x));
        }
        public static bool isnormal(double x) { return Lib_FReal_Isnormal(ref x) != 0; }
    }
}
