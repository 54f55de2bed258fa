/*
 * Exposes gamma ratios, binomial coefficients, rising and falling factorials and the beta function
 * as static members of ereal. Each Extended overload creates a fresh Extended result and passes
 * its mpPtr, followed by the operand pointers, to a native Lib_XReal routine that writes the value
 * into it. Each dynamic overload passes both arguments through t and then forwards to the matching
 * Extended overload.
 */
namespace FixedPrecNet;

using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

public partial class ereal
{
    // =========================================================================
    // gamma_ratio: Γ(x) / Γ(y)
    // =========================================================================

    public static Extended gamma_ratio(dynamic x, dynamic y)
    {
        // Because the arguments are dynamic, the overload is chosen at run time from the types t
        // returns, and a RuntimeBinderException is raised if no overload fits them.
        return gamma_ratio(t(x), t(y));
    }

    // =========================================================================
    // gamma_delta_ratio: Γ(x + δ) / Γ(x)
    // =========================================================================

    public static Extended gamma_delta_ratio(Extended x, Extended y)
    {
        // A new Extended is created on each call so that the native routine has its own
        // destination to write into.
        Extended result = new Extended();
        // The destination pointer comes first and the operands follow in parameter order, so here
        // x becomes the base and y the offset of the ratio.
        Lib_XReal_TgammaDeltaRatio(result.mpPtr, x.mpPtr, y.mpPtr);
        return result;
    }

    public static Extended gamma_delta_ratio(dynamic x, dynamic y)
    {
        return gamma_delta_ratio(t(x), t(y));
    }

    // =========================================================================
    // binomial: C(n, k)
    // =========================================================================

    public static Extended binomial(Extended x, Extended y)
    {
        Extended result = new Extended();
        // As above, the result pointer leads, then n and k.
        Lib_XReal_Binomial(result.mpPtr, x.mpPtr, y.mpPtr);
        return result;
    }

    public static Extended binomial(dynamic x, dynamic y)
    {
        return binomial(t(x), t(y));
    }

    // =========================================================================
    // rising_factorial: x^{(y)}
    // =========================================================================

    public static Extended rising_factorial(Extended x, Extended y)
    {
        Extended result = new Extended();
        // The native call fills result in place, and the method then returns that same object.
        Lib_XReal_RisingFactorial(result.mpPtr, x.mpPtr, y.mpPtr);
        return result;
    }

    public static Extended rising_factorial(dynamic x, dynamic y)
    {
        return rising_factorial(t(x), t(y));
    }

    // =========================================================================
    // falling_factorial: x^{\underline{y}}
    // =========================================================================

    public static Extended falling_factorial(Extended x, Extended y)
    {
        Extended result = new Extended();
        Lib_XReal_FallingFactorial(result.mpPtr, x.mpPtr, y.mpPtr);
        return result;
    }

    /// <summary>
    /// This overload is bound at run time like the other dynamic overloads, so a wrong argument
    /// type fails only when the call is made.
    /// </summary>
    public static Extended falling_factorial(dynamic x, dynamic y)
    {
        return falling_factorial(t(x), t(y));
    }

    // =========================================================================
    // beta: β(a, b) = Γ(a)Γ(b) / Γ(a+b)
    // =========================================================================

    public static Extended beta(Extended a, Extended b)
    {
        Extended result = new Extended();
        // The beta value is written into the new result, with a and b passed in their given order.
        Lib_XReal_Beta(result.mpPtr, a.mpPtr, b.mpPtr);
        return result;
    }
}
