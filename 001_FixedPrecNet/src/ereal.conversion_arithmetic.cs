/*
 * Turns many kinds of values into Extended numbers and wraps arithmetic on them, alongside static
 * properties that describe the ereal context. Most conversions create a fresh Extended and pass
 * its mpPtr to a native setter that fills it from the source value. The dynamic overloads of fmt,
 * add, subtract, multiply and divide send each argument through t, so mixed inputs such as ints,
 * strings or doubles are converted first and then combined with Extended operators. The raw
 * variants instead write into a result the caller already holds.
 */
using System;
using System.Linq;

namespace FixedPrecNet
{
    public partial class ereal
    {
        /// <summary>
        /// Prefixes the Extended's ToString with one space.
        /// </summary>
        static public string fmt(Extended x)
        {
            return " " + x.ToString();
        }
        public static string fmt(dynamic x)
        {
            return ereal.fmt(ereal.t(x));
        }

        /// <summary>
        /// Builds a vector of the same length as args, converting each element with t. Because the
        /// elements are dynamic, each call picks its t overload from the element's runtime type.
        /// </summary>
        public static ExtendedVec VecParams(params dynamic[] args)
        {
            int n = args.Length;
            ExtendedVec argvec = new ExtendedVec(n);
            for (int i = 0; i < n; i++)
                argvec[i] = t(args[i]);
            return argvec;
        }
        
        static public string name { get { return "ereal"; } }
        static public string fmtname { get { return "  ereal"; } }
        static public int prec { get { return 64; } }
        static public bool isrealctx { get { return true; } }
        static public bool iscplxctx { get { return false; } }
        static public bool isintervalorballctx { get { return false; } }
        static public bool isdecimalctx { get { return false; } }
        static public bool isfractionctx { get { return false; } }
        static public bool hasnegativezero { get { return true; } }
        static public bool supportsboost { get { return true; } }

        static public ereal realctx { get { return new ereal(); } }
        static public ecplx cplxctx { get { return new ecplx(); } }

        /// <summary>
        /// Runtime binding prefers the typed overloads below, so this one gets values of other
        /// types. It works from their text: "3/4" is split at the slash and becomes t("3") /
        /// t("4"). Text without a slash goes straight to t(string).
        /// </summary>
        static public Extended t(dynamic z)
        {
            // A null z throws here before any conversion.
            string cmpts = z.ToString();
            // handle fraction string to ereal
            if (cmpts.Contains("/"))
            {
                string[] xarr = cmpts.Split('/');
                // The pieces are strings, so these calls bind to t(string) and are not resolved
                // again through this method.
                return t(xarr[0])/t(xarr[1]);
            }
            else {
                return t(cmpts);
            }
        }
        static public Extended t(Octuple x)
        {
            Extended res = new Extended();
            Lib_OReal_Get_LD(res.mpPtr, x.mpPtr);
            return res;
        }
        static public Extended t(Quadruple x)
        {
            Extended res = new Extended();
            Lib_XReal_Set_QReal(res.mpPtr, x.mpPtr);
            return res;
        }
        static public Extended t(Extended x)
        {
            return +x;
        }
        /// <summary>
        /// Rounds d to 14 significant digits and parses that text, so 0.1 becomes the decimal 0.1
        /// rather than its binary approximation. The en-US culture keeps a period as the decimal
        /// separator.
        /// </summary>
        internal static Extended TDS(double d) // theta d for double component kind of functions
        {
            Extended res = new Extended();
            Lib_XReal_Set_Str(res.mpPtr, d.ToString("G14", System.Globalization.CultureInfo.CreateSpecificCulture("en-US")));
            return res;
        }
        static public Extended t(double d)
        {
            // Takes the exact binary value when raw doubles are enabled or d passes
            // xcn.IsExactDouble. Otherwise it falls back to the 14-digit text path in TDS.
            if (xcn.UseRawDouble || xcn.IsExactDouble(d)) {
                Extended res = new Extended();
                Lib_XReal_Set_D(res.mpPtr, d);
                return res;
            } else {
                return TDS(d);
            }
        }
        static public Extended t(float x)
        {
            Extended res = new Extended();
            Lib_XReal_Set_S(res.mpPtr, ref x);
            return res;
        }
        static public Extended t(int si)
        {
            Extended res = new Extended();
            Lib_XReal_Set_Si(res.mpPtr, si);
            return res;
        }
        static public Extended t(uint ui)
        {
            Extended res = new Extended();
            Lib_XReal_Set_Ui(res.mpPtr, ui);
            return res;
        }
        static public Extended t(Int64 si64)
        {
            Extended res = new Extended();
            Lib_XReal_Set_Si64(res.mpPtr, si64);
            return res;
        }
        static public Extended t(UInt64 ui64)
        {
            Extended res = new Extended();
            Lib_XReal_Set_Ui64(res.mpPtr, ui64);
            return res;
        }
        static public Extended t(System.Numerics.BigInteger i)
        {
            Extended res = new Extended();
            // BigInteger has no native setter here, so it goes through its decimal digit string.
            Lib_XReal_Set_Str(res.mpPtr, i.ToString());
            return res;
        }
        static public Extended t(decimal dec)
        {
            Extended res = new Extended();
            // InvariantCulture keeps the separator a period whatever the current culture is.
            Lib_XReal_Set_Str(res.mpPtr, dec.ToString(System.Globalization.CultureInfo.InvariantCulture));
            return res;
        }
        static public Extended t(string s)
        {
            Extended res = new Extended();
            // The text is handed to the native parser as is.
            Lib_XReal_Set_Str(res.mpPtr, s);
            return res;
        }

		// PRIM OPERATORS

        public static Extended add(Extended x, Extended y)
        {
            return x + y;
        }
        public static Extended add(dynamic x, dynamic y)
        {
            return ereal.t(x) + ereal.t(y);
        }
        /// <summary>
        /// Like the other raw operations, this allocates nothing and overwrites res in place. res
        /// must already be a constructed Extended.
        /// </summary>
        public static void rawadd(Extended res, Extended x, Extended y)
        {
            Lib_XReal_Add(res.mpPtr, x.mpPtr, y.mpPtr);
        }
        public static Extended subtract(Extended x, Extended y)
        {
            return x - y;
        }
        public static Extended subtract(dynamic x, dynamic y)
        {
            return ereal.t(x) - ereal.t(y);
        }
        public static void rawsub(Extended res, Extended x, Extended y)
        {
            Lib_XReal_Sub(res.mpPtr, x.mpPtr, y.mpPtr);
        }
        public static Extended multiply(Extended x, Extended y)
        {
            return x * y;
        }
        public static Extended multiply(dynamic x, dynamic y)
        {
            return ereal.t(x) * ereal.t(y);
        }
        public static void rawmul(Extended res, Extended x, Extended y)
        {
            Lib_XReal_Mul(res.mpPtr, x.mpPtr, y.mpPtr);
        }
        public static Extended divide(Extended x, Extended y)
        {
            return x / y;
        }
        public static Extended divide(dynamic x, dynamic y)
        {
            return ereal.t(x) / ereal.t(y);
        }
        public static void rawdiv(Extended res, Extended x, Extended y)
        {
            Lib_XReal_Div(res.mpPtr, x.mpPtr, y.mpPtr);
        }

        /// <summary>
        /// Passes x, y and z in that order to the native fused multiply-add and returns a new
        /// Extended holding the result.
        /// </summary>
        public static Extended fma(Extended x, Extended y, Extended z)
        {
            Extended res = new Extended();
            Lib_XReal_Fma(res.mpPtr, x.mpPtr, y.mpPtr, z.mpPtr);
            return res;
        }
    }
}
