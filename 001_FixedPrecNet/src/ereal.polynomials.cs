/*
 * Computes orthogonal polynomials (Legendre, Gegenbauer, Jacobi and radial Zernike) in extended
 * precision through native library routines. Each Extended overload creates a fresh result and
 * passes its mpPtr, with the arguments' pointers, to a native call that fills it. Each dynamic
 * overload converts its arguments with t and delegates to the Extended overload. zernike_r is
 * built on jacobi_p rather than on its own native call.
 */
using System.Numerics;
using System.Security;

namespace FixedPrecNet
{
	public partial class ereal
	{
		static public Extended legendre_p(int n, Extended x)
		{
			Extended res = new Extended();
			// The native call writes the value into res through its pointer.
			Lib_XReal_LegendreP(res.mpPtr, n, x.mpPtr);

			return res;
		}

		static public Extended legendre_p(int n, dynamic y)
		{
			// t(y) converts the argument, so the call resolves to the Extended overload.
			return legendre_p(n, t(y));
		}

		static public Extended legendre_q(int n, Extended x)
		{
			Extended res = new Extended();
			Lib_XReal_LegendreQ(res.mpPtr, n, x.mpPtr);

			return res;
		}

		static public Extended legendre_q(int n, dynamic y)
		{
			return legendre_q(n, t(y));
		}

		static public Extended legendre_plm(int n, int m, Extended x)
		{
			Extended res = new Extended();
			Lib_XReal_LegendrePM(res.mpPtr, n, m, x.mpPtr);

			return res;
		}

		static public Extended legendre_plm(int n, int m, dynamic y)
		{
			return legendre_plm(n, m, t(y));
		}

		static public Extended gegenbauer_c(int n, Extended lambda1, Extended x)
		{
			Extended res = new Extended();
			Lib_XReal_Gegenbauer(res.mpPtr, n, lambda1.mpPtr, x.mpPtr);

			return res;
		}
		static public Extended gegenbauer_c(int n, dynamic lambda1, dynamic x)
		{
			return gegenbauer_c(n, t(lambda1), t(x));
		}

		static public Extended jacobi_p_(int n, Extended alpha, Extended beta, Extended x)
		{
			Extended res = new Extended();
			Lib_XReal_Jacobi(res.mpPtr, n, alpha.mpPtr, beta.mpPtr, x.mpPtr);

			return res;
		}

		static public Extended jacobi_p(Extended n, Extended alpha, Extended beta, Extended x)
		{
			// A non-integer degree yields nan rather than being rounded; lrint then turns the
			// integral value into an int.
			if (!isinteger(n)) return nan;
			return jacobi_p_(lrint(n), alpha, beta, x);
		}

		static public Extended jacobi_p(dynamic n, dynamic alpha, dynamic beta, dynamic x)
		{
			return jacobi_p(t(n), t(alpha), t(beta), t(x));
		}

		static public Extended zernike_r(Extended n, Extended m, Extended r)
		{
// Radial Zernike polynomial: R_n^m(r) = r^m * P_{(n-m)/2}^{(0,m)}(2 r^2 - 1)
			if (!isinteger(n)) return nan;
			if (!isinteger(m)) return nan;
			if (n < m || m < 0) return zero;
			// Example: n=3, m=1 differ by 2 and are evaluated; n=3, m=2 differ by 1 and give zero.
			if ((lrint(n) - lrint(m)) % 2 != 0) return zero;
			if (r < 0) return zero;

			// Example: n=4, m=2 gives Jacobi degree (4-2)/2=1 with alpha 0 and beta 2, evaluated
			// at 2r²-1.
			return pow(r, m) * jacobi_p((n - m) / 2, 0, m, 2 * r * r - 1);
		}
	}
}
