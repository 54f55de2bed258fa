/*
 * Exposes fmax, fmin, sign and finiteness tests over doubles, plus common double constants, backed
 * by Lib_FReal routines. Double overloads hand their arguments to a routine by reference; dynamic
 * overloads pass each argument through t and cast whatever the overload chosen at run time
 * returns.
 */
using System;
using System.Numerics;
namespace FixedPrecNet
{
  public partial class dreal
  {






    public static double fma(dynamic x, dynamic y, dynamic z) => (double)fma(t(x), t(y), t(z));

    public static double fmax(double x, double y)
    {
      double z = 0;
      // The output slot comes first, and the result arrives through z, not through a return value.
      Lib_FReal_Fmax(ref z, ref x, ref y);
      return z;
    }

    public static double fmax(dynamic x, dynamic y) => (double)fmax(t(x), t(y));

    public static double fmin(double x, double y)
    {
      double z = 0;
      Lib_FReal_Fmin(ref z, ref x, ref y);
      return z;
    }

    public static double fmin(dynamic x, dynamic y) => (double)fmin(t(x), t(y));

    public static double zero => 0.0;

    public static double negzero => -0.0;

    public static double one => 1.0;

    public static Complex onej => dcplx.t(0.0, 1.0);

    public static double inf => Double.PositiveInfinity;

    public static double neginf => Double.NegativeInfinity;

    public static double nan => Double.NaN;

    public static int signbit(double x) => Lib_FReal_Signbit(ref x);

    public static int signbit(dynamic x) => (int)(signbit(t(x)));

    /// <summary>
    /// Any nonzero int from the routine counts as true, so 1 and -1 both give true.
    /// </summary>
    public static bool isfinite(double x) => Lib_FReal_Finite(ref x) != 0;

    public static bool isfinite(dynamic x) => (bool)isfinite(t(x));

    public static bool isinf(double x) => Lib_FReal_Isinf(ref x) != 0;

    public static bool isinf(dynamic x) => (bool)isinf(t(x));

    public static bool isposinf(double x) => Lib_FReal_Isposinf(ref x) != 0;
  }
}
