/*
 * Exposes single-precision logarithm functions by forwarding each call to an exported routine of a
 * native library. Each Single overload gives the native routine a zero-initialized result variable
 * and its argument by reference, then returns whatever the routine wrote there. The dynamic
 * overloads first pass their arguments through t and then reuse the Single path.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class sreal
    {
        /// <summary>
        /// Every native entry uses the cdecl convention and takes pointers to floats, with the
        /// result pointer first; the managed side reads back only res.
        /// </summary>
        [DllImport(@"FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Log(ref float res, ref float x);

        [DllImport(@"FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Log2(ref float res, ref float x);

        [DllImport(@"FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Log10(ref float res, ref float x);

        [DllImport(@"FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Log1p(ref float res, ref float x);

        [DllImport(@"FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Log2p1(ref float res, ref float x);

        [DllImport(@"FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Log10p1(ref float res, ref float x);

        /// <summary>
        /// Same layout as the one-input entries, with a second input pointer y after x.
        /// </summary>
        [DllImport(@"FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Logaddexp(ref float res, ref float x, ref float y);

        /// <summary>
        /// Routes a dynamic argument through t to the Single overload of exp10m1.
        /// </summary>
        public static Single exp10m1(dynamic x) { return exp10m1(sreal.t(x)); }
        public static Single log(Single x) 
        {
            Single res = default;
            // x is this method's own copy of the argument, so passing it by ref lets the native
            // code read it without touching the caller's variable.
            Lib_SReal_Log(ref res, ref x);
            return res; 
        }
        public static Single log(dynamic x) { return log(sreal.t(x)); }
        /// <summary>
        /// Change of base: log(8, 2) is ln 8 / ln 2, about 2.079 / 0.693, giving 3. Float division
        /// means a base whose log is zero yields infinity or NaN rather than an exception.
        /// </summary>
        public static Single log(Single x, Single b) { return log(x)/log(b); }
        public static Single log(dynamic x, dynamic b) { return log(sreal.t(x), sreal.t(b)); }
        public static Single log2(Single x) 
        {
            Single res = default;
            Lib_SReal_Log2(ref res, ref x);
            return res; 
        }
        public static Single log2(dynamic x) { return log2(sreal.t(x)); }
        public static Single log10(Single x) 
        {
            Single res = default;
            Lib_SReal_Log10(ref res, ref x);
            return res; 
        }
        public static Single log10(dynamic x) { return log10(sreal.t(x)); }
        public static Single log1p(Single x) 
        {
            Single res = default;
            Lib_SReal_Log1p(ref res, ref x);
            return res; 
        }
        public static Single log1p(dynamic x) { return log1p(sreal.t(x)); }
        public static Single log2p1(Single x) 
        {
            Single res = default;
            Lib_SReal_Log2p1(ref res, ref x);
            return res; 
        }
        public static Single log2p1(dynamic x) { return log2p1(sreal.t(x)); }
        public static Single log10p1(Single x) 
        {
            Single res = default;
            Lib_SReal_Log10p1(ref res, ref x);
            return res; 
        }
        public static Single log10p1(dynamic x) { return log10p1(sreal.t(x)); }
        public static Single logaddexp(Single x, Single y) 
        {
            Single res = default;
            // Both inputs are value copies passed by reference, and res stays 0 if the native
            // routine does not write it.
            Lib_SReal_Logaddexp(ref res, ref x, ref y);
            return res; 
        }
    }
}
