using System;

namespace FixedPrecNet;

public partial class sreal
{
    public static float sph_bessel_yn(dynamic n, dynamic x, bool scaled = false)
    {
        return sph_bessel_yn(t(n), t(x), scaled);
    }
    
    public static float sph_bessel_in(float n, float x, bool scaled = false)
    {
        // Handle special cases
        if (!isinteger(n)) return nan; // n must be an integer
        if (isnan(x)) return nan; // x is NaN
        if (isinf(x)) return inf; // x is +Infinity
        if (isneginf(x)) return zero; // x is -Infinity
        if (x == 0)
        {
            // x is zero
            if (n >= 0) return (n == 0) ? one : zero;
            else return (n % 2 == 0) ? neginf : nan;
        }

        // Compute the modified spherical Bessel function using the relation to cylindrical Bessel functions
        float xx = x;
        // xx holds |x| so that sqrt(2 * xx / pi) stays real for negative x. The sign for odd n is
        // restored afterwards, since i_n(-x) = (-1)^n i_n(x).
        if (xx <= 0)
        {
            xx = -xx;
        }
        // For n = 0 this is I_{1/2}(x) / sqrt(2x/pi) = sinh(x)/x. For example, x = 1 gives about
        // 1.1752.
        float value = bessel_iv(n + 0.5, xx) / sqrt(2 * xx / pi);
        if (x < 0 && n % 2 != 0) value = -value;
        // Scaling multiplies by exp(-|x|). For n = 0 and large x the result tends to 1/(2x)
        // instead of growing like exp(x).
        if (scaled) value *= exp(-abs(x)); // Scaled by exp(-abs(x))

        return value;
    }
    
    public static float sph_bessel_in(dynamic n, dynamic x, bool scaled = false)
    {
        return sph_bessel_in(t(n), t(x), scaled);
    }

    public static float sph_bessel_kn(float n, float x, bool scaled = false)
    {
        // Handle special cases
        if (!isinteger(n)) return nan; // n must be an integer
        if (isnan(x)) return nan; // x is NaN
        if (isinf(x)) return zero; // x is +Infinity
        if (isneginf(x)) return neginf; // x is -Infinity
        if (x == 0)
        {
            // x is zero
            if (n >= 0) return inf;
            else return (n % 2 == 0) ? inf : nan;
        }

        // Compute the modified spherical Bessel function using the relation to cylindrical Bessel functions
        float value;
        // For n = 0 this gives K_{1/2}(x) / sqrt(2x/pi) = pi * exp(-x) / (2x).
        if (x >= 0) value = bessel_kv(n + 0.5, x) / sqrt(2 * x / pi);
        else value = -0.5f * pi * (sph_bessel_in(n, -x) + sph_bessel_in(-n - 1, -x));
        // With scaling, the n = 0 value becomes pi / (2x), with the exponential decay removed.
        if (scaled) value *= exp(x);

        return value;
    }

    public static float sph_bessel_kn(dynamic n, dynamic x, bool scaled = false)
    {
        return sph_bessel_kn(t(n), t(x), scaled);
    }

    internal static float besselpoly_(int n, float x)
    {
        // Negative orders use the symmetry y_{-n-1} = y_n. For example, n = -1 gives the n = 0
        // polynomial and n = -3 gives the n = 2 one.
        if (n < 0) 
            n = Math.Abs(n) - 1;
        
        if (n == 0) 
            return t(1);
        if (n == 1)
            return x + 1;
        
        var ret = new float[n + 2];
        ret[0] = 1;
        ret[1] = x + 1;
        for (int i = 2; i <= n; i++)
        {
            // The recurrence y_i = (2i-1) x y_{i-1} + y_{i-2}. For example, y_2 = 3x(x+1) + 1 =
            // 3x^2 + 3x + 1.
            ret[i] = (2 * i - 1) * x * ret[i - 1] + ret[i - 2];
        }

        return ret[n];        
    }
    
    public static float besselpoly(float n, float x, bool scaled = false)
    {
        if (!isinteger(n)) return nan; // n must be an integer

        // Below |x| = 0.01 the polynomial is evaluated directly. Otherwise it goes through
        // k_n(1/x), where 1/x would exceed 100.
        if (abs(x) < t(0.01))
        {
            return besselpoly_(lrint(n), x);
        }

        var ret = sph_bessel_kn(n, 1 / x);
        ret *= exp(1 / x) * 2 / (pi * x);

        return ret;
    }

    public static float besselpoly(dynamic n, dynamic x, bool scaled = false)
    {
        return besselpoly(t(n), t(x), scaled);
    }

    
    internal static float besseltheta_(int n, float x)
    {
        if (n < 0) 
            n = Math.Abs(n) - 1;
        
        if (n == 0) 
            return t(1);
        if (n == 1)
            return x + 1;
        var ret = new float[n + 2];
        ret[0] = 1;
        ret[1] = x + 1;
        for (int i = 2; i <= n; i++)
        {
            // The reverse recurrence theta_i = (2i-1) theta_{i-1} + x^2 theta_{i-2}. For example,
            // theta_2 = 3(x+1) + x^2 = x^2 + 3x + 3.
            ret[i] = (2 * i - 1) * ret[i - 1] + (x * x) * ret[i - 2];
        }

        return ret[n];        
    }
    
    public static float besseltheta(float n, float x, bool scaled = false)
    {
        if (!isinteger(n)) return nan; // n must be an integer
        // This is checked before the small-x branch, so x = 0 with negative n never reaches the
        // polynomial or the 1/x below.
        if (x == 0 && n < 0) return nan;

        if (abs(x) < t(0.01) && n >= 0)
        {
            return besseltheta_(lrint(n), x);
        }

        // Negative orders are built from besselpoly at 1/x scaled by x^n.
        if (n < 0) return pow(x, n) * besselpoly(n, 1 / x);

        var ret = sph_bessel_kn(n, x);
        ret *= pow(x, n + 1) * exp(x) * 2 / pi;

        return ret;
    }

    public static float besseltheta(dynamic n, dynamic x, bool scaled = false)
    {
        return besseltheta(t(n), t(x), scaled);
    }
    
    public static float sph_bessel_jn_prime(float n, float x, bool scaled = false)
    {
        if (!isinteger(n)) return nan; // n must be an integer
        if (isnan(x)) return nan; // x is NaN
        if (isinf(x)) return zero; // x is +Infinity
        if (isneginf(x)) return zero; // x is -Infinity
        // At x = 0 only j_1 has a nonzero slope, since j_1(x) is about x/3. Every other n >= 0
        // gives 0.
        if (x == 0)
        {
            // x is zero
            if (n == 1) return 1 / t(3);
            else if (n >= 0) return zero;
            else return (n % 2 == 0) ? nan : neginf;
        }

        // Uses j_n' = (n j_{n-1} - (n+1) j_{n+1}) / (2n+1). For example, n = 0 reduces to -j_1(x).
        return (n * sph_bessel_jn(n - 1, x, scaled) - (n + 1) * sph_bessel_jn(n + 1, x, scaled)) / (2 * n + 1);
    }
}
