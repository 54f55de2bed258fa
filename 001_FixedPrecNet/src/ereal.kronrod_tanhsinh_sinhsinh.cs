/*
 * Static quadrature entry points on ereal: each dynamic overload replaces a null tolerance with
 * t(0), passes its arguments through t and calls the matching Extended overload. That overload
 * builds an XGaussKronrod, XTanhSinh or XSinhSinh over f and returns the tuple from its Integrate
 * call.
 */
using System;
using System.Runtime.CompilerServices;


namespace FixedPrecNet
{
	public partial class ereal
	{
		#region QUADRATURE
		public static Tuple<Extended, Extended, Extended> GaussKronrod(cb1SRet1S f, dynamic a, dynamic b,
			dynamic tol = null, uint max_depth = 12)
		{
			// A null tol is the default, so it is set before the shared call through t.
			if (tol == null)
			{
				tol = t(0);
			}

			return ereal.GaussKronrod(f, t(a), t(b), t(tol), max_depth);
		}

		public static Tuple<Extended, Extended, Extended> GaussKronrod(cb1SRet1S f, Extended a, Extended b,
			Extended tol, uint max_depth = 12)
		{
			return new XGaussKronrod(f, a, b).Integrate();
		}

		public static Tuple<Extended, Extended, Extended, int> TanhSinh(cb1SRet1S f, dynamic a, dynamic b,
			dynamic tol = null,	uint max_refinements = 12)
		{
			if (tol == null)
			{
				tol = t(0);
			}

			return ereal.TanhSinh(f, t(a), t(b), t(tol), max_refinements);
		}

		public static Tuple<Extended, Extended, Extended, int> TanhSinh(cb1SRet1S f, Extended a, Extended b,
			Extended tol, uint max_refinements = 12)
		{
			return new XTanhSinh(f, a, b).Integrate();
		}

		public static Tuple<Extended, Extended, Extended, int> SinhSinh(cb1SRet1S f, dynamic tol = null, uint max_refinements = 12)
		{
			if (tol == null)
			{
				tol = t(0);
			}

			return ereal.SinhSinh(f, t(tol), max_refinements);
		}

		/// <summary>
		/// SinhSinh takes no interval bounds, so f is the only input given to XSinhSinh.
		/// </summary>
		public static Tuple<Extended, Extended, Extended, int> SinhSinh(cb1SRet1S f, Extended tol, uint max_refinements = 12)
		{
			return new XSinhSinh(f).Integrate();
		}
		#endregion
	}
}
