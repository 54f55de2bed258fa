/*
 * Computes derivatives of modified Bessel functions, the Marcum Q function and spherical Bessel
 * functions of both kinds. Dynamic overloads convert each argument with t and forward to the
 * double versions. The spherical functions first handle non-integer order and NaN, infinite and
 * zero arguments, then map negative orders onto the other kind. Otherwise they pass |x| to native
 * routines and restore the sign by parity.
 */
namespace FixedPrecNet
{
public partial class dreal
{
public static double bessel_iv_prime(dynamic nu, dynamic x, bool scaled = false)
{
    return bessel_iv_prime(t(nu), t(x), scaled);
}

public static double bessel_kv_prime(double v, double x, bool scaled = false)
{
    double res = 0;

    // The native routine writes into res; scaling by e^x is applied only afterwards.
    Lib_FReal_BesselKPrime(ref res, ref v, ref x);

    if(scaled)
	res *= exp(x);

    return res;
}

public static double bessel_kv_prime(dynamic nu, dynamic x, bool scaled = false)
{
    return bessel_kv_prime(t(nu), t(x), scaled);
}

public static double marcum_q(double m, double a, double b)
{
    // Q_m(a,b) is the survival function of a noncentral chi-square with 2m degrees of freedom and
    // noncentrality a², evaluated at b².
    return dist_chi2_nc(2*m, a*a).sf(b*b);
}
public static double marcum_q(dynamic m, dynamic a, dynamic b)
{
    return marcum_q(t(m), t(a), t(b));
}

public static double sph_bessel_jn(double n, double x, bool scaled = false)
{
    if(!isinteger(n))
	return nan;
    else if(isnan(x))
	return nan;
    else if(isinf(x))
	return zero;
    else if(isneginf(x))
	return zero;
    else if(x == 0)
    {
	if(n >= 0)
	{
	    if(n == 0)
		return one;
	    else
		return zero;
	}
	else
	{
	    if(n % 2 == 0)
		return neginf;
	    else
		return nan;
	}
    }
    else if(n < 0)
    {
	// Order n uses y of order -n-1, negated when n+1 is even; n=-1 gives -y_0.
	double res = sph_bessel_yn(-n-1, x);
	if((n+1) % 2 == 0)
	    res = -res;
	return res;
    }
    else
    {
	double xa = x;
	if(xa <= 0)
	    xa = -xa;
	double res = 0;
	Lib_FReal_SphBessel(ref res, lrint(n), ref xa);
	// j_n has parity (-1)^n, so odd orders flip sign for negative x.
	if(x < 0 && !(n % 2 == 0))
	    res = -res;

	return res;
    }
}
public static double sph_bessel_jn(dynamic n, dynamic x, bool scaled = false)
{
    return sph_bessel_jn(t(n), t(x), scaled);
}

public static double sph_bessel_yn(double n, double x, bool scaled = false)
{
    if(!isinteger(n))
	return nan;
    else if(isnan(x))
	return nan;
    else if(isinf(x))
	return zero;
    else if(isneginf(x))
	return zero;
    else if(x == 0)
    {
	if(n < 0)
	{
	    if(n == -1)
		return one;
	    else
		return zero;
	}
	else
	{
	    if(!(n % 2 == 0))
		return neginf;
	    else
		return nan;
	}
    }
    else if(n < 0)
    {
	double res = sph_bessel_jn(-n-1, x);
	if((n+2) % 2 == 0)
	    res = -res;
	return res;
    }
    else
    {
	double xa = x;
	if(xa <= 0)
	    xa = -xa;
	double res = 0;
	Lib_FReal_SphNeumann(ref res, lrint(n), ref xa);
	// y_n has parity (-1)^(n+1), so even orders flip sign for negative x.
	if(x < 0 && !((n+1) % 2 == 0))
	    res = -res;

	return res;
    }
}
public static double sph_bessel_yn(dynamic n, dynamic x, bool scaled = false)
{
    return sph_bessel_yn(t(n), t(x), scaled);
}

public static double sph_bessel_jn_prime(double n, double x, bool scaled = false)
{
    if(!isinteger(n))
	return nan;
    else if(isnan(x))
	return nan;
    else if(isinf(x))
	return zero;
    else if(isneginf(x))
	return zero;
    else if(x == 0)
    {
	if(n == 1)
	    return 1/t(3);
	else if(n >= 0)
	    return zero;
	else
	{
	    if(!(n % 2 == 0))
		return neginf;
	    else
		return nan;
	}
    }
    else
	return (n*sph_bessel_jn(n-1, x, scaled)
		- (n+1)*sph_bessel_jn(n+1, x, scaled))/(2*n + 1);
}

}
}
