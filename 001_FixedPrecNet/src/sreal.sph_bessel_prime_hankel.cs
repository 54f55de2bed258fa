namespace FixedPrecNet;

using System;

public partial class sreal {

	/// <summary>
	/// Computes the derivative of the nth-order spherical Bessel function of the first kind.
	/// </summary>
	/// <param name="n">Order of the Bessel function. Can be a non-integer.</param>
	/// <param name="x">Argument of the Bessel function.</param>
	/// <returns>The derivative of the spherical Bessel function of the first kind of order n for the argument x.</returns>
	/// <remarks>Argument and return value can be real or complex.</remarks>
	public static Single sph_bessel_jn_prime(Object n, Object x, Boolean scaled = false) {
		// The dynamic cast makes sreal.t pick its overload from the run-time types of n and x, and
		// that in turn selects the typed overload called here. The result is then narrowed to
		// float.
		return (float)sreal.sph_bessel_jn_prime(sreal.t((dynamic)n), sreal.t((dynamic)x), scaled);
	}
	/// <summary>
	/// Computes the derivative of the nth-order spherical Bessel function of the second kind.
	/// </summary>
	/// <param name="n">Order of the Bessel function. Must be an integer.</param>
	/// <param name="x">Argument of the Bessel function.</param>
	/// <returns>
	///	The derivative of the <paramref name="n">n</paramref>-th order spherical Bessel function of the second kind
	/// </returns>
	/// <remarks>Argument and return value can only be real.</remarks>
	public static Single sph_bessel_yn_prime(Single n, Single x, Boolean scaled = false) {
		// Checks run in this order, so a non-integer order gives NaN even for an infinite x. Past
		// them, the value comes from the neighbours n-1 and n+1: (n y(n-1) - (n+1) y(n+1)) /
		// (2n+1), with scaled passed to both. For n = 0 this is -y(1).
		if (!sreal.isinteger(n)) { return Single.NaN; }
		else if (sreal.isnan(x)) { return Single.NaN; }
		else if (sreal.isinf(x)) { return sreal.zero; }
		else if (sreal.isneginf(x)) { return sreal.zero; }
		else if (x == 0.0) {
			// At x = 0, order -2 gives -1/3 and any other negative order gives 0. A non-negative
			// order gives +infinity when even and NaN when odd. n % 2 keeps the sign of n, so the
			// test against 0 holds for both signs.
			if (n == -2) { return -1.0f / t(3); }
			else if (n < 0) { return sreal.zero; }
			else { return (n % 2) == 0 ? Single.PositiveInfinity : Single.NaN; }
		}
		else { return ((n * sreal.sph_bessel_yn((n - 1), x, scaled)) - ((n + 1) * sreal.sph_bessel_yn((n + 1), x, scaled))) / ((2 * n) + 1); }
	}
	/// <summary>
	/// Computes the derivative of the nth-order spherical Bessel function of the second kind.
	/// </summary>
	/// <param name="n">Order of the Bessel function. Must be an integer.</param>
	/// <param name="x">Argument of the Bessel function.</param>
	/// <returns>The derivative of the spherical Bessel function of the second kind of order n for the argument x.</returns>
	/// <remarks>Argument and return value can be real or complex.</remarks>
	public static Single sph_bessel_yn_prime(Object n, Object x, Boolean scaled = false) {
		return (float)sreal.sph_bessel_yn_prime(sreal.t((dynamic)n), sreal.t((dynamic)x), scaled);
	}
	/// <summary>
	/// Computes the derivative of the nth-order spherical Bessel function of the third kind.
	/// </summary>
	/// <param name="n">Order of the Bessel function. Must be an integer.</param>
	/// <param name="x">Argument of the Bessel function.</param>
	/// <returns>
	///	The derivative of the <paramref name="n">n</paramref>-th order spherical Bessel function of the third kind
	/// </returns>
	/// <remarks>Argument and return value can only be real.</remarks>
	public static Single sph_bessel_in_prime(Single n, Single x, Boolean scaled = false) {
		// Same order of checks as sph_bessel_yn_prime. At -infinity the sign depends on the parity
		// of n: even n gives -infinity, odd n gives +infinity.
		if (!sreal.isinteger(n)) { return Single.NaN; }
		else if (sreal.isnan(x)) { return Single.NaN; }
		else if (sreal.isinf(x)) { return Single.PositiveInfinity; }
		else if (sreal.isneginf(x)) { return ((n % 2) == 0) ? Single.NegativeInfinity : Single.PositiveInfinity; }
		else {
			// Only n = 0 and negative orders return early at x = 0. Positive orders fall through
			// to the recurrence with x = 0.
			if (x == 0.0) {
				// For a negative order at x = 0, even n gives NaN and odd n gives -infinity.
				if (n == 0) { return sreal.zero; }
				else if (n < 0) { return (n % 2) == 0 ? Single.NaN : Single.NegativeInfinity; }
			}
			// Unlike the y form, the two neighbours are added: (n i(n-1) + (n+1) i(n+1)) / (2n+1).
			// For n = 0 this is i(1).
			return ((n * sreal.sph_bessel_in(n - 1, x, scaled)) + ((n + 1) * sreal.sph_bessel_in(n + 1, x, scaled))) / ((2 * n) + 1);
		}
	}
	/// <summary>
	/// Computes the derivative of the nth-order spherical Bessel function of the third kind.
	/// </summary>
	/// <param name="n">Order of the Bessel function. Must be an integer.</param>
	/// <param name="x">Argument of the Bessel function.</param>
	/// <returns>The derivative of the spherical Bessel function of the third kind of order n for the argument x.</returns>
	/// <remarks>Argument and return value can be real or complex.</remarks>
	public static Single sph_bessel_in_prime(Object n, Object x, Boolean scaled = false) {
		return (float)sreal.sph_bessel_in_prime(sreal.t((dynamic)n), sreal.t((dynamic)x), scaled);
	}
	/// <summary>
	/// Computes the derivative of the spherical Bessel function of the fourth kind of order n and argument x.
	/// </summary>
	/// <param name="n">Non-negative integer order of the Bessel function.</param>
	/// <param name="x">Argument of the Bessel function.</param>
	/// <returns>
	///	The derivative of the <paramref name="n">n</paramref>-th order spherical Bessel function of the fourth kind
	/// </returns>
	/// <remarks>Both the argument <paramref name="x">x</paramref> and the returned value are real single.</remarks>
	public static Single sph_bessel_kn_prime(Single n, Single x, Boolean scaled = false) {
		// Past the checks, the result is the negated sum -(n k(n-1) + (n+1) k(n+1)) / (2n+1). For
		// n = 0 this is -k(1).
		if (!sreal.isinteger(n)) { return Single.NaN; }
		else if (sreal.isnan(x)) { return Single.NaN; }
		else if (sreal.isinf(x)) { return sreal.zero; }
		else if (sreal.isneginf(x)) { return sreal.neginf; }
		else if (x == 0.0) {
			// -infinity for a non-negative even order or a negative odd order, NaN otherwise. A
			// negative odd n gives n % 2 == -1, which the != 0 test catches.
			return ((n >= 0) && (n % 2 == 0) || ((n < 0) && (n % 2 != 0))) ? Single.NegativeInfinity : Single.NaN;
		}
		else { return -((n * sreal.sph_bessel_kn(n - 1, x, scaled)) + ((n + 1) * sreal.sph_bessel_kn((n + 1), x, scaled))) / ((2 * n) + 1); }
	}
	/// <summary>
	/// Computes the derivative of the spherical Bessel function of the fourth kind of order n and argument x.
	/// </summary>
	/// <param name="n">Non-negative integer order of the Bessel function.</param>
	/// <param name="x">Argument of the Bessel function.</param>
	/// <returns>The derivative of the spherical Bessel function of the fourth kind of order n for the argument x.</returns>
	/// <remarks>The argument <paramref name="x">x</paramref> can be real or complex.</remarks>
	public static Single sph_bessel_kn_prime(Object n, Object x, Boolean scaled = false) {
		return (float)sreal.sph_bessel_kn_prime(sreal.t((dynamic)n), sreal.t((dynamic)x), scaled);
	}
	/// <summary>
	/// Evaluates the Hankel function of the first kind of order v and argument x.
	/// </summary>
	/// <param name="v">Real order of the Hankel function.</param>
	/// <param name="x">Argument of the Hankel function.</param>
	/// <returns>The Hankel function of the first kind of order v for the complex argument z.</returns>
	/// <remarks>The argument <paramref name="x">x</paramref> can be real or complex.</remarks>
	public static SingleC hankel_h1(Single v, Single x) {
		// J + iY, both evaluated unscaled, so there is no scaling factor to undo in the sum.
		return sreal.bessel_jv(v, x, false) + (scplx.onej * sreal.bessel_yv(v, x, false));
	}
	/// <summary>
	/// Evaluates the Hankel function of the first kind of order v and argument x.
	/// </summary>
	/// <param name="v">Order of the Hankel function.</param>
	/// <param name="x">Argument of the Hankel function.</param>
	/// <returns>The Hankel function of the first kind of order v for the complex argument z.</returns>
	/// <remarks>The order <paramref name="v">v</paramref> and the argument <paramref name="x">x</paramref> can be real or complex.</remarks>
	public static SingleC hankel_h1(Object v, Object x) {
		// The dynamic call resolves to the Single overload when both converted values are Single,
		// and the result is cast back to SingleC.
		return (SingleC)sreal.hankel_h1(sreal.t((dynamic)v), sreal.t((dynamic)x));
	}
	/// <summary>
	/// Evaluates the Hankel function of the second kind of order v and argument x.
	/// </summary>
	/// <param name="v">Real order of the Hankel function.</param>
	/// <param name="x">Argument of the Hankel function.</param>
	/// <returns>The Hankel function of the second kind of order v for the complex argument z.</returns>
	/// <remarks>The argument <paramref name="x">x</paramref> can be real or complex.</remarks>
	public static SingleC hankel_h2(Single v, Single x) {
		// Differs from hankel_h1 only in the sign of the Y term.
		return sreal.bessel_jv(v, x, false) - (scplx.onej * sreal.bessel_yv(v, x, false));
	}
}
