using System;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
	public partial class ereal
	{
		#region Native Lib XReal routines







		#endregion


		/// <summary>
		/// Parametric function using cube
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static Extended cube( dynamic x )
		{
			// Converts x with t, then defers to the Extended overload.
			return cube( t(x) );
		}

		/// <summary>
		/// Calculates sqrt(x**2 + y**2)
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		public static Extended hypot( Extended x, Extended y )
		{
			Extended res = new Extended();

			// Done in one native call, so the sum of squares is never formed on this side.
			Lib_XReal_Hypot( res.mpPtr, x.mpPtr, y.mpPtr );

			return res;
		}

		/// <summary>
		/// Parametric function hypot
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		public static Extended hypot( dynamic x, dynamic y )
		{
			return hypot( t(x), t(y) );
		}

		/// <summary>
		/// Calculates x**y
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		public static Extended pow( Extended x, Extended y )
		{
			Extended res = new Extended();

			// Negative bases and non-integer exponents are left to the native routine. Nothing is
			// checked here.
			Lib_XReal_Pow( res.mpPtr, x.mpPtr, y.mpPtr );

			return res;
		}

		/// <summary>
		/// Parametric function pow
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		public static Extended pow( dynamic x, dynamic y )
		{
			return pow( t(x), t(y) );
		}

		/// <summary>
		/// Calculates x**y - 1
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		public static Extended powm1( Extended x, Extended y )
		{
			Extended res = new Extended();

			// Doing this in one call keeps precision when x**y is close to 1. Subtracting 1 from
			// pow(x, y) would cancel most of the digits.
			Lib_XReal_Powm1( res.mpPtr, x.mpPtr, y.mpPtr );

			return res;
		}

		/// <summary>
		/// Parametric function powm1
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		public static Extended powm1( dynamic x, dynamic y )
		{
			return powm1( t(x), t(y) );
		}

		/// <summary>
		/// Calculates (1 + x)**y
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		public static Extended pow1p( Extended x, Extended y )
		{
			Extended res = new Extended();

			// Passing x rather than 1 + x keeps the digits of a small x that the addition would
			// round away.
			Lib_XReal_Pow1p( res.mpPtr, x.mpPtr, y.mpPtr );

			return res;
		}

		/// <summary>
		/// Parametric function pow1p
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		public static Extended pow1p( dynamic x, dynamic y )
		{
			return pow1p( t(x), t(y) );
		}

		/// <summary>
		/// Calculates (1 + x)**y - 1
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		public static Extended pow1pm1( Extended x, Extended y )
		{
			Extended res = new Extended();

			// Combines the pow1p and powm1 forms, so it stays accurate when x is near 0 and the
			// result is near 0.
			Lib_XReal_Pow1pm1( res.mpPtr, x.mpPtr, y.mpPtr );

			return res;
		}

		/// <summary>
		/// Parametric function pow1pm1
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		public static Extended pow1pm1( dynamic x, dynamic y )
		{
			return pow1pm1( t(x), t(y) );
		}

		/// <summary>
		/// Calculates <c>x**k</c>
		/// </summary>
		/// <param name="x"></param>
		/// <param name="k"></param>
		/// <returns></returns>
		public static Extended pow_si( Extended x, int k )
		{
			Extended res = new Extended();

			// k is a plain int, so the exponent is never converted to an Extended.
			Lib_XReal_Pow_Si( res.mpPtr, x.mpPtr, k );

			return res;
		}
	}
}
