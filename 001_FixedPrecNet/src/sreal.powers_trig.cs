using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class sreal
    {
        #region internals
        /// <summary>
        /// Cdecl must match how the native exports were built. The DLL is loaded on the first call,
        /// so a missing file surfaces as DllNotFoundException there, not at startup.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Pow1pm1(ref float res, ref float x, ref float y);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Pow_Si(ref float res, ref float x, int n);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Compound_Si(ref float res, ref float x, int n);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Sin(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Cos(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Tan(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Csc(ref float res, ref float x);
        #endregion internals

        /// <summary>
        ///  Compute (1 + x)ʸ
        ///  Assumes x>-1.
        /// </summary>
        /// <param name="x">The base</param>
        /// <param name="y">The exponent</param>
        public static float pow1p(dynamic x, dynamic y)
        {
            // (1 + x)ʸ - 1 has its own entry point because forming 1 + x in float loses small x.
            // For example, 1f + 1e-8f rounds to 1f, so subtracting 1 afterwards gives 0 instead of
            // about 1e-8.
            return pow1p(t(x), t(y));
        }
        
        /// <summary>
        ///  Compute (1 + x)ʸ - 1 
        ///  Assumes x>-1.
        /// </summary>
        /// <param name="x">The base (a float)</param>
        /// <param name="y">The exponent (a float)</param>
        public static float pow1pm1(float x, float y)
        {
            // C# requires a ref argument to be definitely assigned, so res must be initialised
            // before the call even though the native routine writes the result into it.
            float res = 0f;
            // x and y are passed by reference to this method's own copies, so anything the native
            // side writes to them never reaches the caller. Nothing here checks x > -1;
            // out-of-range values go straight to the native routine.
            Lib_SReal_Pow1pm1(ref res, ref x, ref y);
            return res;
        }

        /// <summary>
        ///  Compute (1 + x)ʸ - 1 =  exp(y * log1p(x))-1
        ///  Assumes x>-1.
        /// </summary>
        /// <param name="x">The base</param>
        /// <param name="y">The exponent</param>
        public static float pow1pm1(dynamic x, dynamic y)
        {
            // The float overloads are chosen at runtime from the types that t returns, so a
            // mismatch only shows up when this line runs.
            return pow1pm1(t(x), t(y));
        }

        /// <summary>
        ///  Compute x**n
        /// </summary>
        /// <param name="x">The base (a float)</param>
        /// <param name="n">The exponent (an integer)</param>
        public static float pow_si(float x, int n)
        {
            float res = 0f;
            // Unlike x, the exponent n is passed by value, matching the int parameter of the
            // import.
            Lib_SReal_Pow_Si(ref res, ref x, n);
            return res;
        }

        /// <summary>
        ///  Compute x**n
        /// </summary>
        /// <param name="x">The base</param>
        /// <param name="n">The exponent (an integer)</param>
        public static float pow_si(dynamic x, int n)
        {
            return pow_si(t(x), n);
        }

        /// <summary>
        ///  Compute (1 + x)**n
        ///  Assumes x>-1.
        /// </summary>
        /// <param name="x">The base (a float)</param>
        /// <param name="n">The exponent (an integer)</param>
        public static float compound_si(float x, int n)
        {
            float res = 0f;
            Lib_SReal_Compound_Si(ref res, ref x, n);
            return res;
        }

        /// <summary>
        ///  Compute (1 + x)**n
        ///  Assumes x>-1.
        /// </summary>
        /// <param name="x">The base</param>
        /// <param name="n">The exponent (an integer)</param>
        public static float compound_si(dynamic x, int n)
        {
            return compound_si(t(x), n);
        }

        /// <summary>
        ///  Compute sin(x)
        /// </summary>
        /// <param name="x">The argument (in radians)</param>
        public static float sin(float x)
        {
            float res = 0f;
            Lib_SReal_Sin(ref res, ref x);
            return res;
        }

        /// <summary>
        ///  Compute sin(x)
        /// </summary>
        /// <param name="x">The argument (in radians)</param>
        public static float sin(dynamic x)
        {
            return sin(t(x));
        }

        /// <summary>
        ///  Compute cos(x)
        /// </summary>
        /// <param name="x">The argument (in radians)</param>
        public static float cos(float x)
        {
            float res = 0f;
            Lib_SReal_Cos(ref res, ref x);
            return res;
        }

        /// <summary>
        ///  Compute cos(x)
        /// </summary>
        /// <param name="x">The argument (in radians)</param>
        public static float cos(dynamic x)
        {
            return cos(t(x));
        }

        /// <summary>
        ///  Compute tan(x)
        /// </summary>
        /// <param name="x">The argument (in radians)</param>
        public static float tan(float x)
        {
            float res = 0f;
            Lib_SReal_Tan(ref res, ref x);
            return res;
        }

        /// <summary>
        ///  Compute tan(x)
        /// </summary>
        /// <param name="x">The argument (in radians)</param>
        public static float tan(dynamic x)
        {
            return tan(t(x));
        }

        /// <summary>
        ///  Compute csc(x)
        /// </summary>
        /// <param name="x">The argument (in radians)</param>
        public static float csc(float x)
        {
            float res = 0f;
            Lib_SReal_Csc(ref res, ref x);
            return res;
        }
    }
}
