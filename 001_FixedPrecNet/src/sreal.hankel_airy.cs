/*
 * Wraps native routines for Airy functions, their derivatives and zeros, and the confluent
 * hypergeometric 1F1, and builds spherical Hankel functions from the spherical Bessel j and y
 * results. Dynamic overloads pass their arguments through t and forward to the typed overloads.
 */
namespace FixedPrecNet
{
public partial class sreal
{
	public static SingleC hankel_h2(dynamic v, dynamic x)
	{
		return hankel_h2(t(v), t(x));
	}

	public static SingleC sph_hankel_h1(int n, float x)
	{
		// The first kind is formed as j plus i times y.
		return sph_bessel_jn(n, x, false) + scplx.onej * sph_bessel_yn(n, x, false);
	}
	public static SingleC sph_hankel_h1(int n, dynamic x)
    {
	    return sph_hankel_h1(n, t(x));
    }
    	
	public static SingleC sph_hankel_h2(int n, float x)
	{
		// The second kind is formed as j minus i times y.
		return sph_bessel_jn(n, x, false) - scplx.onej * sph_bessel_yn(n, x, false);
	}
	public static SingleC sph_hankel_h2(int n, dynamic x)
    {
	    return sph_hankel_h2(n, t(x));
    }
	public static float airy_ai(float x, bool scaled = false)
	{
		float res = 0;
		Lib_SReal_AiryAi(ref res, ref x);
		// Scaling applies only when x is positive. There the native result is multiplied by
		// exp(2/3·x^{3/2}), so at x = 1 the factor is about 1.948. Zero or negative x returns the
		// unscaled value.
		if(scaled && x > 0)
			res *= exp(t(2) / t(3) * x * sqrt(x));
		return res;
	}
	public static float airy_ai(dynamic x, bool scaled = false)
    {
	    return airy_ai(t(x), scaled);
	}
	public static float airy_bi(float x, bool scaled = false)
	{
		float res = 0;
		Lib_SReal_AiryBi(ref res, ref x);
		// For positive x the result is multiplied by exp(-2/3·x^{3/2}), and abs changes nothing in
		// that range. At x = 1 the factor is about 0.513.
		if(scaled && x > 0)
			res *= exp(-abs(t(2) / t(3) * (x * sqrt(x))));
		return res;
	}
	public static float airy_bi(dynamic x, bool scaled = false)
    {
	    return airy_bi(t(x), scaled);
    }
	public static float airy_ai_prime(float x, bool scaled = false)
	{
		float res = 0;
		Lib_SReal_AiryAiPrime(ref res, ref x);
		// This uses the same positive-x growth factor as airy_ai.
		if(scaled && x > 0)
			res *= exp(t(2) / t(3) * x * sqrt(x));
		return res;
	}
	public static float airy_ai_prime(dynamic x, bool scaled = false)
    {
	    return airy_ai_prime(t(x), scaled);
    }
	public static float airy_bi_prime(float x, bool scaled = false)
	{
		float res = 0;
		Lib_SReal_AiryBiPrime(ref res, ref x);
		// This uses the same positive-x damping factor as airy_bi.
		if(scaled && x > 0)
			res *= exp(-abs(t(2) / t(3) * (x * sqrt(x))));
		return res;
	}
	public static float airy_bi_prime(dynamic x, bool scaled = false)
    {
	    return airy_bi_prime(t(x), scaled);
    }
	public static float airy_ai_zero(int n)
	{
		float res = 0;
		// The index n reaches the native routine without any range check.
		Lib_SReal_Aizero(ref res, n);
		return res;
	}
	public static float airy_bi_zero(int n)
	{
		float res = 0;
		Lib_SReal_Bizero(ref res, n);
		return res;
	}
	public static float hyperg_1f1(float a, float b, float x)
	{
		float res = 0;
		// All inputs go by ref to the native routine, which writes its result into res.
		Lib_SReal_Hypergeo1F1(ref res, ref a, ref b, ref x);
		return res;
	}

}
}
