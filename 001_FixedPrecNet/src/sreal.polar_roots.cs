/*
 * Real-valued polar, conjugate and root functions for sreal, computed in float. Each object
 * overload passes its argument through t as a dynamic value, so the float overload is picked at
 * run time. sqrt1pm1, cbrt and root_si pass the result and the input by reference to Lib_SReal
 * routines, which write the answer back.
 */
namespace FixedPrecNet
{
  using System;

  public partial class sreal
  {
    public static float phase(object x)
    {
      return phase(t((dynamic)x));
    }

    /// <summary>
    /// A real value is its own conjugate, so x comes back unchanged.
    /// </summary>
    public static float conj(float x)
    {
      return x;
    }

    public static float conj(object x)
    {
      return conj(t((dynamic)x));
    }

    /// <summary>
    /// Returns a tuple (r, phi) where r is the modulus and phi is the phase.
    /// </summary>
    /// <param name="x"></param>
    /// <returns></returns>
    public static Tuple<float, float> polar(float x)
    {
      return new Tuple<float, float>(abs(x), phase(x));
    }

    public static Tuple<float, float> polar(object x)
    {
      return polar(t((dynamic)x));
    }

    public static SingleC rect(float r, float phi)
    {
      return r * expj(phi);
    }

    public static SingleC rect(object r, object phi)
    {
      return rect(t((dynamic)r), t((dynamic)phi));
    }

    public static float sqrt(float x)
    {
      // Math.Sqrt gives NaN for negative input, so sqrt(-4f) is NaN while sqrt(4f) is 2.
      return (float)Math.Sqrt(x);
    }

    public static float sqrt(object x)
    {
      return sqrt(t((dynamic)x));
    }

    public static float sqrt1pm1(float x)
    {
      // The result must be assigned before it is passed by ref, and the library call then
      // overwrites it.
      float res = 0.0f;
      Lib_SReal_Sqrt1pm1(ref res, ref x);

      return res;
    }

    public static float sqrt1pm1(object x)
    {
      return sqrt1pm1(t((dynamic)x));
    }

    public static float rsqrt(float x)
    {
      return t(1) / sqrt(x);
    }

    public static float rsqrt(object x)
    {
      return rsqrt(t((dynamic)x));
    }

    public static float cbrt(float x)
    {
      float res = 0.0f;
      Lib_SReal_Cbrt(ref res, ref x);

      return res;
    }

    public static float cbrt(object x)
    {
      return cbrt(t((dynamic)x));
    }

    public static float root_si(float x, int k)
    {
      float res = 0.0f;
      Lib_SReal_Root_Si(ref res, ref x, k);
  
      return res;
    }
  }
}
