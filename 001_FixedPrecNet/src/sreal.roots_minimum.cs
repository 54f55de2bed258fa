using System;

namespace FixedPrecNet
{
  public partial class sreal
  {
    // https://en.wikipedia.org/wiki/Halley%27s_method
    // https://en.wikipedia.org/wiki/Householder%27s_method
    // https://mathworld.wolfram.com/HalleyMethod.html
    public static Tuple<float, int> Halley(
          cb1SRet1S f, // callback for f(value)
          cb1SRet1S df1, // callback for first derivative of f(value)
          cb1SRet1S df2, // callback for second derivative of f(value)
          dynamic guess, // initial guess/x0 for solution
          dynamic xmin, // minimum x value
          dynamic xmax, // maximum x value
          int get_digits, // number of significant digits to get in solution
          uint maxit // maximum number of iterations
                        ) // return => x value as float, and objective function evaluation count
    {
      // Multi call overload (mainly for the types that a client program might see)
      return Halley(f, df1, df2, t(guess), t(xmin), t(xmax), get_digits, maxit);

    }

    // https://en.wikipedia.org/wiki/Halley%27s_method
    // https://en.wikipedia.org/wiki/Householder%27s_method
    // https://mathworld.wolfram.com/HalleyMethod.html

    // this is the actual implementation which the dynamic overload calls
    // after converting its arguments, to allow the programmer to pass literals such as
    //    sreal.Halley(f, df1, df2, 0.0, -100.0, 100.0, 3, 20);
    public static Tuple<float, int> Halley(
        cb1SRet1S f, // callback for f(value)
        cb1SRet1S df1, // callback for first derivative of f(value)
        cb1SRet1S df2, // callback for second derivative of f(value)
        float guess, // initial guess/x0 for solution
        float xmin, // minimum x value
        float xmax, // maximum x value
        int get_digits, // number of significant digits to get in solution
        uint maxit // maximum number of iterations
                      ) // return => x value as float, and objective function evaluation count
    {
      // A new SHalley is built per call, so no search state is shared between calls. f, df1 and
      // df2 are passed separately, and nothing here checks that df1 and df2 are really the
      // derivatives of f.
      return new SHalley(f, df1, df2, guess, xmin, xmax, get_digits, maxit).Find();
    }

    // https://en.wikipedia.org/wiki/Root-finding_algorithm#Schr%C3%B6der's_method
    // https://mathworld.wolfram.com/SchroedersMethod.html
    // https://en.wikipedia.org/wiki/Householder%27s_method
    public static Tuple<float, int> Schroder(
          cb1SRet1S f, // callback for f(value)
          cb1SRet1S df1, // callback for first derivative of f(value)
          cb1SRet1S df2, // callback for second derivative of f(value)
          dynamic guess, // initial guess/x0 for solution
          dynamic xmin, // minimum x value
          dynamic xmax, // maximum x value
          int get_digits, // number of significant digits to get in solution
          uint maxit // maximum number of iterations
    ) // return => x value as float, and objective function evaluation count
    {
      // Multi call overload (mainly for the types that a client program might see)
      return Schroder(f, df1, df2, t(guess), t(xmin), t(xmax), get_digits, maxit);
    }

    // https://en.wikipedia.org/wiki/Root-finding_algorithm#Schr%C3%B6der's_method
    // https://mathworld.wolfram.com/SchroedersMethod.html
    // https://en.wikipedia.org/wiki/Householder%27s_method
    // this is the actual implementation which the dynamic overload calls
    // after converting its arguments
    public static Tuple<float, int> Schroder(
        cb1SRet1S f, // callback for f(value)
        cb1SRet1S df1, // callback for first derivative of f(value)
        cb1SRet1S df2, // callback for second derivative of f(value)
        float guess, // initial guess/x0 for solution
        float xmin, // minimum x value
        float xmax, // maximum x value
        int get_digits, // number of significant digits to get in solution
        uint maxit // maximum number of iterations
    ) // return => x value as float, and objective function evaluation count
    {
      // Same argument list and return shape as Halley. Switching between the two methods changes
      // only the class that is constructed.
      return new SSchroder(f, df1, df2, guess, xmin, xmax, get_digits, maxit).Find();
    }

    // https://en.wikipedia.org/wiki/Brent%27s_method
    public static Tuple<float, float, int> Brent_Minimum(
          cb1SRet1S f, // callback for f(value)
          dynamic bracket_min, // minimum x or lower x value to look for the value of x at which minumum of f(x) occurs
          dynamic bracket_max, // maximum x or upper x value to look for the value of x at which minumum of f(x) occurs
          int bits, // number of bits of precision in return value
          uint maxit // maximum number of iterations
    ) // return => result tuple of the minimum search
    {
      // Multi call overload (mainly for the types that a client program might see)
      return Brent_Minimum(f, t(bracket_min), t(bracket_max), bits, maxit);
    }

    // https://en.wikipedia.org/wiki/Brent%27s_method
    // this is the actual implementation which the dynamic overload calls
    // after converting its arguments
    public static Tuple<float, float, int> Brent_Minimum(
        cb1SRet1S f, // callback for f(value)
        float bracket_min, // minimum x or lower x value to look for the value of x at which minumum of f(x) occurs
        float bracket_max, // maximum x or upper x value to look for the value of x at which minumum of f(x) occurs
        int bits, // number of bits of precision in return value
        uint maxit // maximum number of iterations
    ) // return => result tuple of the minimum search
    {

      // Precision is given in bits here, not in decimal digits as with get_digits in Halley and
      // Schroder. The result is a three-element tuple, unlike the two-element tuple of the root
      // finders.
      return new SBrent_Minimum(f, bracket_min,bracket_max,bits,maxit).Find();
    }
  }
}
