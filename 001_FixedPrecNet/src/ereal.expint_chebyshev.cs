using System.Numerics;
using static FixedPrecNet.ereal;


namespace FixedPrecNet
{
  /************************************************************/
  public partial class ereal
  {
    // x-exp_integral_e1 (x)
    public static Extended exp_integral_e1 (dynamic z)
    { return exp_integral_e1 (t (z)); }
    public static Extended log_integral (Extended z)
    {
      // A negative z has no real logarithm, so NaN is returned before log is called.
      if (z < 0)        return nan;
      // li(0) is 0, and returning early keeps log away from zero.
      if (z == 0)       return zero;
      // li(z) = Ei(ln z); for example, z = e gives Ei(1).
      return exp_integral_ei (log (z));
    }

    public static Extended log_integral (dynamic z)
    { return log_integral (t (z)); }

    /// <summary>
    /// Chi(x) = (Ei(x) - E1(x)) / 2, the identity for the hyperbolic cosine integral.
    /// </summary>
    public static Extended cosh_integral (Extended x)
    { return (exp_integral_ei (x) - exp_integral_e1 (x))/2; }
    // x-cosh_integral (x)
    public static Extended cosh_integral (dynamic z)
    { return cosh_integral (t (z)); }



    // sinh integral
    public static Extended sinh_integral (Extended x)
    { return (exp_integral_ei (x) + exp_integral_e1 (x))/2; }
    // x-sinh_integral (x)
    public static Extended sinh_integral (dynamic z)
    { return sinh_integral (t (z)); }


    // Chebyshev first class
    // x-chebyshev_t (n,x)   
    public static Extended chebyshev_t (int n, Extended x)
    {
      Extended res = new Extended ();
      Lib_XReal_ChebyshevT (res.mpPtr, n, x.mpPtr);
      return res;
    }

    // we allow x objects - gets auto converted into ereal via implicit operator
    public static Extended chebyshev_t (int n, dynamic y)
    { return chebyshev_t (n, t (y)); }


    // Chebyshev second class
    // x-chebyshev_u (n,x)   
    public static Extended chebyshev_u (int n, Extended x)
    {
      Extended res = new Extended ();
      Lib_XReal_ChebyshevU (res.mpPtr, n, x.mpPtr);
      return res;
    }

    // we allow x objects - gets auto converted into ereal via implicit operator
    public static Extended chebyshev_u (int n, dynamic y)
    { return chebyshev_u (n, t (y)); }



    // Chebyshev third class
    // x-chebyshev_v (n,x)   
    public static Extended chebyshev_v (int n, Extended x)
    {
      // detect x<0
      if (x < 0d)
      {
        // V_n(-x) = (-1)^n W_n(x): odd n flips the sign and even n keeps it.
        int sgn = -1; 
        if(n%2==0)  sgn = 1;
        // -x is positive here, so chebyshev_w takes its non-negative branch, and the mutual
        // recursion stops after one step.
        return sgn * chebyshev_w (n, -x); 
      }
      else
      {
        // V_n(x) = sqrt(2/(1+x)) T_{2n+1}(sqrt((x+1)/2)); x is at least 0 here, so the divisor 1+x
        // is at least 1.
        return sqrt (2/(1+x))
        * chebyshev_t (2*n+1, sqrt ((x+1)/2));
      }
    }

    // we allow x objects - gets auto converted into ereal via implicit operator
    public static Extended chebyshev_v (int n, dynamic y)
    { return chebyshev_v (n, t (y)); }


    // Chebyshev fourth class
    // x-chebyshev_w (n,x)   
    public static Extended chebyshev_w (int n, Extended x)
    {
      // detect x<0
      if (x < 0d)
      {
        int sgn = -1;
        if(n%2==0)  sgn = 1;
        // Mirror of chebyshev_v: W_n(-x) = (-1)^n V_n(x), with -x now positive.
        return sgn * chebyshev_v (n, -x);
      }
      else
      {
        // W_n(x) = U_{2n}(sqrt((x+1)/2)) for x at least 0.
        return chebyshev_u (2*n, sqrt ((x+1)/2));
      }
    }

    // we allow x objects - gets auto converted into ereal via implicit operator
    public static Extended chebyshev_w (int n, dynamic y)
    { return chebyshev_w (n, t (y)); }

  }
}
