/*
 * Turns values of many kinds into double and does double arithmetic on them, alongside static
 * properties describing a 53-bit binary context. Each t overload funnels its input into a double:
 * native numbers by cast, the Octuple, Quadruple and Extended types and strings through native
 * calls that write into a ref result. The dynamic overloads of t, fmt and the arithmetic methods
 * route their operands through t before using the plain double operators.
 */
using System;
using System.Linq;
using System.Dynamic;
using System.Globalization;
using System.Numerics;

namespace FixedPrecNet
{
    public partial class dreal
    {

        /// <summary>
        /// G15 keeps 15 significant digits with a fixed en-US culture, so 1.0/3 prints as "
        /// 0.333333333333333" whatever the machine's locale.
        /// </summary>
        static public string fmt(double x) { return " " + x.ToString("G15", CultureInfo.CreateSpecificCulture("en-US")); }

        /// <summary>
        /// Because x is dynamic, t(x) picks the overload matching x's runtime type.
        /// </summary>
        static public string fmt(dynamic x) { return fmt(t(x)); }

        static public DoubleVec VecParams(params dynamic[] args)
        {
            int n = args.Length;

            // The vector is sized from the argument count and filled in order, so its element i is
            // t(args[i]).
            var res = new DoubleVec(n); ;
            for (int i = 0; i < n; ++i) res[i] = t(args[i]);

            return res;
        }


        static public string name { get { return "dreal"; } }
        static public string fmtname { get { return "  dreal"; } }
        /// <summary>
        /// 53 is the number of significand bits in an IEEE double.
        /// </summary>
        static public int prec { get { return 53; } }
        static public bool isboostctx { get { return true; } }
        static public bool iscplxctx { get { return false; } }
        static public bool isintervalorballctx { get { return false; } }
        static public bool isdecimalctx { get { return false; } }
        static public bool isfractionctx { get { return false; } }


        static public bool hasnegativezero { get { return true; } }
        static public bool supportsboost { get { return true; } }


        /// <summary>
        /// Each access builds a new instance rather than returning a shared one.
        /// </summary>
        static public dreal realctx { get { return new dreal(); } }
        static public dcplx cplxctx { get { return new dcplx(); } }




        /// <summary>
        /// At runtime this overload is bound only for types without a more specific t, so such
        /// values go through their text form.
        /// </summary>
        static public double t(dynamic x)
        {
          // A fraction is split at '/' and each side is parsed as a string, so "1/4" gives 1 / 4 =
          // 0.25; with "1/2/3" only the first two parts count, giving 0.5.
          if (x.ToString().Contains("/")) { String[] spl = x.ToString().Split('/'); return t(spl[0]) / t(spl[1]); }
        

         return t(x.ToString());

     }

        /// <summary>
        /// res starts at 0 and is filled by the native call through its ref.
        /// </summary>
        static public double t(Octuple x) { double res=0;  Lib_OReal_Get_D(ref res, x.mpPtr); ;  return res; }
        static public double t(Quadruple x) { double res =0; Lib_FReal_Set_QReal(ref res, x.mpPtr); ;  return res; }
        static public double t(Extended x) { double res = 0; Lib_FReal_Set_LD(ref res, x.mpPtr);; return res; }

        static public double t(double x) { return x; }

        static public double t(float x) { return (double)x; }


        static public double t(int si) { return (double)si; }
        static public double t(uint ui) { return (double)ui; }
        static public double t(long si64) { return (double)si64; }
        static public double t(ulong ui64) { return (double)ui64; }
        static public double t(BigInteger i) { return (double)i; }
        static public double t(decimal dec) { return (double)dec; }



        static public double t(string s)
        {
            double res =0;
           
               Lib_FReal_Set_Str(ref res, s);
  
            return res;

        }



        static public double add(double x, double y) { return x + y; }
        /// <summary>
        /// Both operands are converted with t before adding, so add("1/2", 2) gives 2.5.
        /// </summary>
        static public double add(dynamic x, dynamic y) { return t(x) + t(y); }
        /// <summary>
        /// The raw forms store the result in res instead of returning it.
        /// </summary>
        static public void rawadd(ref double res, double x, double y) { res = x + y; }


        static public double subtract(double x, double y) { return x - y; }
        static public double subtract(dynamic x, dynamic y) { return t(x) - t(y); }
        static public void rawsub(ref double res, double x, double y) { res = x - y; }

        static public double multiply(double x, double y) { return x * y; }
        static public double multiply(dynamic x, dynamic y) { return t(x) * t(y); }
        static public void rawmul(ref double res, double x, double y) { res = x * y; }

        static public double divide(double x, double y) { return x / y; }
        static public double divide(dynamic x, dynamic y) { return t(x) / t(y); }
        static public void rawdiv(ref double res, double x, double y) { res = x / y; }

        static public double fma(double x, double y, double z) { return x * y + z; }

    }

}
