/*
 * Converts numbers of many kinds to single-precision float and does arithmetic and formatting on
 * them for the sreal context, whose properties report its name, a precision of 24 bits and
 * capability flags. Each overload taking dynamic arguments resolves t at run time by the
 * argument's actual type, so both operands are converted to float before the operation.
 */
using System;
using System.Linq;
using System.Globalization;


namespace FixedPrecNet {
    public partial class sreal {

        public static string fmt(float x)
        {
            // G7 keeps up to seven significant digits, the en-US culture keeps a dot as the
            // decimal separator on any machine locale, and the result starts with a space; e.g.
            // 1f/3 gives " 0.3333333".
            return " " + x.ToString("G7", System.Globalization.CultureInfo.CreateSpecificCulture("en-US"));
        }
        public static string fmt(double x)
            => fmt(t(x));
        public static string fmt(dynamic x)
            => fmt(t(x));

        /// <summary>
        /// Each argument is converted by the t overload matching its run-time type; no arguments
        /// give a vector of length zero.
        /// </summary>
        public static SingleVec VecParams(params dynamic[] args) {
            int n = args.Length;
            SingleVec v = new SingleVec(n);
            for (int i = 0; i < n; i++) { v[i] = t(args[i]); }
            return v;
        }

        public static string name => "sreal"; // Need an easy way to show the context type
        public static string fmtname => "  sreal";
        public static int prec => 24;

        public static bool isboostctx => true; // boost
        public static bool iscplxctx => false;
        public static bool isintervalorballctx => false;
        public static bool isdecimalctx => false;
        public static bool isfractionctx => false;
        public static bool hasnegativezero => true;
        public static bool supportsboost => true;

        public static sreal realctx => new sreal();
        public static scplx cplxctx => new scplx();
        
        public static float t(dynamic x)
        {
            // Reached for types with no specific overload, through the value's text; text like
            // "1/3" is split at the slash, each side parsed by t(string) and divided, giving about
            // 0.33333334, and any part after a second slash is ignored.
            string s = x.ToString();
            if (s.Contains("/"))
            {
                String[] fraction = s.Split('/');
                return t(fraction[0]) / t(fraction[1]);
            }
            else
            {
                return t(s);
            }
        }

        /// <summary>
        /// Each of these returns what the native call leaves in ret, which starts at 0.
        /// </summary>
        public static float t(Octuple x) { float ret = 0; Lib_OReal_Get_S(ref ret, x.mpPtr); return ret; }
        public static float t(Quadruple x) { float ret = 0; Lib_SReal_Set_QReal(ref ret, x.mpPtr); return ret; }
        public static float t(Extended x) { float ret = 0; Lib_SReal_Set_LD(ref ret, x.mpPtr); return ret; }

        public static float t(double d) => (float)d;
        public static float t(float x) => x;
        public static float t(int si) => (float)si;
        public static float t(uint ui) => (float)ui;
        public static float t(long si64) => (float)si64;
        public static float t(ulong ui64) => (float)ui64;
        public static float t(System.Numerics.BigInteger i) => (float)i;
        public static float t(System.Decimal dec) => (float)dec;
        public static float t(string s) { float ret = 0.0f; Lib_SReal_Set_Str(ref ret, s); return ret; }
        public static float add(float x, float y) => x + y;
        public static float add(dynamic x, dynamic y) => t(x) + t(y);
        /// <summary>
        /// The raw forms write into res instead of returning, so a caller can reuse one variable.
        /// </summary>
        public static void rawadd(ref float res, float x, float y) { res = x + y; }
        public static float subtract(float x, float y) => x - y;
        public static float subtract(dynamic x, dynamic y) => t(x) - t(y);
        public static void rawsub(ref float res, float x, float y) { res = x - y; }
        public static float multiply(float x, float y) => x * y;
        public static float multiply(dynamic x, dynamic y) => t(x) * t(y);
        public static void rawmul(ref float res, float x, float y) { res = x * y; }

        public static float divide(float x, float y) => x / y;
        public static float divide(dynamic x, dynamic y) => t(x) / t(y);
        public static void rawdiv(ref float res, float x, float y) { res = x / y; }
        /// <summary>
        /// Rounds once after computing x*y+z, unlike add(multiply(x, y), z), which rounds twice.
        /// </summary>
        public static float fma(float x, float y, float z) => MathF.FusedMultiplyAdd(x, y, z);
    }
}
