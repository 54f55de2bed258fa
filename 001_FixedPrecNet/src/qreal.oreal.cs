/*
 * Gives Quadruple and Octuple the same t(...) conversion entry points as the other precision
 * contexts. Each overload creates a new value and lets a native setter fill it from a string, a
 * double or another precision's handle. qreal also exposes spherical Bessel functions and their
 * derivatives through a single native dispatcher chosen by an integer code. oreal adds an integer
 * test for doubles.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    // Function context of Quadruple, in the manner of sreal, dreal and ereal.
    public partial class qreal
    {
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QReal_Isnan(IntPtr x);

        /// <summary>
        /// No CharSet is given, so the string is marshalled as a null-terminated ANSI string.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QReal_Set_Str(IntPtr res, string s);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QReal_Set_D(IntPtr res, double d);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QReal_Set_XReal(IntPtr res, IntPtr x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QReal_Set_OReal(IntPtr res, IntPtr x);

        /// <summary>
        /// By default the bool scaled is marshalled as a 4-byte Win32 BOOL, so the native parameter
        /// must be int-sized.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QReal_SphBessel(int what, IntPtr res, IntPtr n, IntPtr x, bool scaled);

        public static Quadruple t(dynamic z)
        {
            // Reached by arguments that no more specific overload fits, such as a value typed
            // object. Formatting with the invariant culture keeps '.' as the decimal point
            // whatever the thread culture.
            string cmpts = Convert.ToString(z, CultureInfo.InvariantCulture);
            // Text with a slash is read as a ratio: "1/3" splits into "1" and "3", t(string)
            // parses each part, and the quotient is returned. For "1/2/3" only the first two parts
            // are used, which gives 1/2.
            if (cmpts.Contains("/"))
            {
                string[] xarr = cmpts.Split('/');
                return t(xarr[0]) / t(xarr[1]);
            }
            // Text with no slash goes straight to the native parser.
            return t(cmpts);
        }
        public static Quadruple t(string s)
        {
            Quadruple res = new Quadruple();
            Lib_QReal_Set_Str(res.mpPtr, s);
            return res;
        }
        public static Quadruple t(double d)
        {
            Quadruple res = new Quadruple();
            Lib_QReal_Set_D(res.mpPtr, d);
            return res;
        }
        public static Quadruple t(Extended x)
        {
            Quadruple res = new Quadruple();
            Lib_QReal_Set_XReal(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Quadruple t(Octuple x)
        {
            Quadruple res = new Quadruple();
            Lib_QReal_Set_OReal(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Quadruple t(Quadruple x) => +x;

        /// <summary>
        /// Shared by the eight public spherical Bessel wrappers; what chooses the function and is
        /// passed to the native unchanged, together with the handles.
        /// </summary>
        static Quadruple SphBessel(int what, Quadruple n, Quadruple x, bool scaled)
        {
            Quadruple res = new Quadruple();
            Lib_QReal_SphBessel(what, res.mpPtr, n.mpPtr, x.mpPtr, scaled);
            return res;
        }
        /// <summary>
        /// Codes 1 to 4 cover jn, yn, in and kn; each _prime variant uses its base code plus 10, so
        /// kn_prime is 14.
        /// </summary>
        public static Quadruple sph_bessel_jn(Quadruple n, Quadruple x, bool scaled) => SphBessel(1, n, x, scaled);
        public static Quadruple sph_bessel_yn(Quadruple n, Quadruple x, bool scaled) => SphBessel(2, n, x, scaled);
        public static Quadruple sph_bessel_in(Quadruple n, Quadruple x, bool scaled) => SphBessel(3, n, x, scaled);
        public static Quadruple sph_bessel_kn(Quadruple n, Quadruple x, bool scaled) => SphBessel(4, n, x, scaled);
        public static Quadruple sph_bessel_jn_prime(Quadruple n, Quadruple x, bool scaled) => SphBessel(11, n, x, scaled);
        public static Quadruple sph_bessel_yn_prime(Quadruple n, Quadruple x, bool scaled) => SphBessel(12, n, x, scaled);
        public static Quadruple sph_bessel_in_prime(Quadruple n, Quadruple x, bool scaled) => SphBessel(13, n, x, scaled);
        public static Quadruple sph_bessel_kn_prime(Quadruple n, Quadruple x, bool scaled) => SphBessel(14, n, x, scaled);
    }

    // Function context of Octuple, in the manner of sreal, dreal and ereal.
    public partial class oreal
    {
        /// <summary>
        /// The Octuple setters mirror the Quadruple ones; only the source precision of the
        /// handle-taking setters differs.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OReal_Set_Str(IntPtr res, string s);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OReal_Set_D(IntPtr res, double d);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OReal_Set_XReal(IntPtr res, IntPtr x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OReal_Set_QReal(IntPtr res, IntPtr x);

        /// <summary>
        /// Same ratio handling as qreal.t(dynamic), except that each part becomes an Octuple.
        /// </summary>
        public static Octuple t(dynamic z)
        {
            string cmpts = Convert.ToString(z, CultureInfo.InvariantCulture);
            if (cmpts.Contains("/"))
            {
                string[] xarr = cmpts.Split('/');
                return t(xarr[0]) / t(xarr[1]);
            }
            return t(cmpts);
        }
        public static Octuple t(string s)
        {
            Octuple res = new Octuple();
            Lib_OReal_Set_Str(res.mpPtr, s);
            return res;
        }
        public static Octuple t(double d)
        {
            Octuple res = new Octuple();
            Lib_OReal_Set_D(res.mpPtr, d);
            return res;
        }
        public static Octuple t(Extended x)
        {
            Octuple res = new Octuple();
            Lib_OReal_Set_XReal(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Octuple t(Quadruple x)
        {
            Octuple res = new Octuple();
            Lib_OReal_Set_QReal(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Octuple t(Octuple x) => +x;

        /// <summary>
        /// Infinities are ruled out first because Math.Floor returns them unchanged. NaN fails the
        /// equality test, so isinteger(3.0) is true while isinteger(3.5), isinteger(NaN) and
        /// isinteger(+inf) are all false.
        /// </summary>
        public static bool isinteger(double x) => !double.IsInfinity(x) && Math.Floor(x) == x;
    }
}
