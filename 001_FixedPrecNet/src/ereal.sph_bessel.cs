using System;
using System.Numerics;

namespace FixedPrecNet
{
   public partial class ereal
   {
      /// <summary>
      /// Marcum Q-Funktion
      /// see Shanjun Li, Computing the Non-central Chi-square Distribution Function, 2012
      /// </summary>
      public static Extended marcum_q(dynamic m, dynamic a, dynamic b)
      {
         // Each argument is converted with t first, so the call binds to the marcum_q overload for
         // those converted values rather than back to this one.
         return ereal.marcum_q(ereal.t(m), ereal.t(a), ereal.t(b));
      }

      /// <summary>
      /// Spherical Bessel function j_n(x)
      /// </summary>
      public static Extended sph_bessel_jn(Extended n, Extended x, bool scaled = false)
      {
         // Computed in the Quadruple context and converted back with t, so the result carries no
         // more than Quadruple accuracy.
         return ereal.t(qreal.sph_bessel_jn(qreal.t(n), qreal.t(x), scaled));
      }

      public static Extended sph_bessel_jn(dynamic n, dynamic x, bool scaled = false)
      {
         return ereal.sph_bessel_jn(ereal.t(n), ereal.t(x), scaled);
      }

      /// <summary>
      /// Spherical Bessel function y_n(x)
      /// </summary>
      public static Extended sph_bessel_yn(Extended n, Extended x, bool scaled = false)
      {
         return ereal.t(qreal.sph_bessel_yn(qreal.t(n), qreal.t(x), scaled));
      }

      public static Extended sph_bessel_yn(dynamic n, dynamic x, bool scaled = false)
      {
         return ereal.sph_bessel_yn(ereal.t(n), ereal.t(x), scaled);
      }

      /// <summary>
      /// Modified spherical Bessel function i_n(x)
      /// </summary>
      public static Extended sph_bessel_in(Extended n, Extended x, bool scaled = false)
      {
         return ereal.t(qreal.sph_bessel_in(qreal.t(n), qreal.t(x), scaled));
      }

      public static Extended sph_bessel_in(dynamic n, dynamic x, bool scaled = false)
      {
         return ereal.sph_bessel_in(ereal.t(n), ereal.t(x), scaled);
      }

      /// <summary>
      /// Modified spherical Bessel function k_n(x)
      /// </summary>
      public static Extended sph_bessel_kn(Extended n, Extended x, bool scaled = false)
      {
         return ereal.t(qreal.sph_bessel_kn(qreal.t(n), qreal.t(x), scaled));
      }

      public static Extended sph_bessel_kn(dynamic n, dynamic x, bool scaled = false)
      {
         return ereal.sph_bessel_kn(ereal.t(n), ereal.t(x), scaled);
      }

      /// <summary>
      /// Besselpolynom
      /// Burns, Kenric P., Some New Integral Identities Exploiting The Orthogonality of the Spherical Bessel Functions,
      /// Journal of Progress in Physics, 2, 2014, pp 57-68
      /// </summary>
      internal static Extended besselpoly_(int n, Extended x)
      {
         // Negative orders reuse order |n| - 1: -1 maps to 0 and -3 maps to 2.
         if (n < 0)
            n = Math.Abs(n) - 1;
         if (n == 0)
            return ereal.t(1.0);
         else if (n == 1)
            return x + 1;
         else
         {
            // Only indices 0..n are used; the extra slot is never written.
            Extended[] s = new Extended[n + 2];
            s[0] = ereal.t(1);
            s[1] = x + 1;
            for (int k = 2; k <= n; k++)
            {
               // Recurrence s_k = (2k-1)·x·s_{k-1} + s_{k-2}; at x = 1 it gives 1, 2, 7, matching
               // 3x²+3x+1 for n = 2.
               s[k] = (2 * k - 1) * x * s[k - 1] + s[k - 2];
            }

            return s[n];
         }
      }

      public static Extended besselpoly(Extended n, Extended x, bool scaled = false)
      {
         if (!isinteger(n))
            return ereal.nan;
         // For |x| < 0.01 the argument 1/x exceeds 100, where exp(1/x) grows huge and k_n(1/x)
         // shrinks tiny; the direct recurrence avoids multiplying those extremes.
         if (abs(x) < ereal.t(0.01))
            return ereal.besselpoly_(ereal.lrint(n), x);
         else
         {
            // Uses the relation between the Bessel polynomial and the spherical k_n at 1/x; n is
            // used here without the negative-order remapping of besselpoly_.
            Extended h = ereal.sph_bessel_kn(n, 1 / x);
            h *= ereal.exp(1 / x) * 2 / (ereal.pi * x);
            return h;
         }
      }
   }

}
