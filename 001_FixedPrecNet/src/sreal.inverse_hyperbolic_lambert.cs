/*
 * Provides the inverse hyperbolic functions and the two real Lambert W branches (W0 and W-1) on
 * single-precision floats by passing each one to an export of a native library. Each float
 * overload hands the native side a result slot and the argument, both by reference, and returns
 * what ends up in the slot. Each dynamic overload first passes its argument through t and then
 * calls the overload of the same name, so the arithmetic itself runs in native code.
 */
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class sreal
    {
        /// <summary>
        /// Every import uses the Cdecl convention to match the native exports. The library is found
        /// by name on the first call, so a missing file or export only shows up then, as a
        /// DllNotFoundException or EntryPointNotFoundException.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Asinh(ref float res, ref float x);
                
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Acosh(ref float res, ref float x);
        
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Atanh(ref float res, ref float x);
        
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Acsch(ref float res, ref float x);
        
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Asech(ref float res, ref float x);
                    
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Acoth(ref float res, ref float x);
        
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_LambertW0(ref float res, ref float x);
        
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_LambertWm1(ref float res, ref float x);
        
     
        public static float acot(dynamic x)
        {
            // Because x is dynamic, both t and the acot overload are bound at run time from the
            // actual argument types.
            return acot(t(x));
        }
        
        public static float asinh(float x)
        {
            // dr starts at zero to satisfy definite assignment for a ref argument; the method
            // returns whatever the native call leaves in it. x is a by-value copy, so passing it
            // by ref gives the native side a pointer without touching the caller's variable.
            float dr=0;
            Lib_SReal_Asinh(ref dr, ref x);
            return dr;
        }
        
        public static float asinh(dynamic x)
        {
            // If t(x) yields a float, run-time binding picks the float overload above, and the
            // dynamic result is converted to float on return.
            return asinh(t(x));
        }
        
        public static float acosh(float x)
        {
            float dr=0;
            Lib_SReal_Acosh(ref dr, ref x);
            return dr;
        }
        
        public static float acosh(dynamic x)
        {
            return acosh(t(x));
        }
        
        public static float atanh(float x)
        {
            float dr=0;
            Lib_SReal_Atanh(ref dr, ref x);
            return dr;
        }
        
        public static float atanh(dynamic x)
        {
            return atanh(t(x));
        }
        
        public static float acsch(float x)
        {
            float dr=0;
            Lib_SReal_Acsch(ref dr, ref x);
            return dr;
        }
        
        public static float acsch(dynamic x)
        {
            return acsch(t(x));
        }
        
        public static float asech(float x)
        {
            float dr=0;
            Lib_SReal_Asech(ref dr, ref x);
            return dr;
        }
        
        public static float asech(dynamic x)
        {
            return asech(t(x));
        }

        public static float acoth(float x)
        {
            float dr=0;
            Lib_SReal_Acoth(ref dr, ref x);
            return dr;
        }
        
        public static float acoth(dynamic x)
        {
            return acoth(t(x));
        }
        
        public static float lambert_w0(float x)
        {
            float dr=0;
            Lib_SReal_LambertW0(ref dr, ref x);
            return dr;
        }
        
        public static float lambert_w0(dynamic x)
        {
            return lambert_w0(t(x));
        }
        
        /// <summary>
        /// The argument reaches the native W-1 export unchanged, so this wrapper does no domain
        /// checking.
        /// </summary>
        public static float lambert_wm1(float x)
        {
            float dr=0;
            Lib_SReal_LambertWm1(ref dr, ref x);
            return dr;
        }        
    }
}
