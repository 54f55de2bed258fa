namespace FixedPrecNet {
// Miscellaneous classification and conversion
public partial class dreal {
    /// <summary>
    /// Checks if the given number has normal value.
    /// See <a href="http://www.cplusplus.com/reference/cmath/isnormal">std::isnormal</a> for details.
    /// </summary>
    public static bool isnormal(dynamic x) {
        // Since x is dynamic, t(x) is also dynamic, so which isnormal overload runs is decided at
        // runtime from the type of the value t returns.
        return isnormal(t(x));
    }

    /// <summary>
    /// Checks if the given arguments are <a href="http://www.cplusplus.com/reference/cmath/isunordered">unordered</a>.
    /// </summary>
    public static bool isunordered(double x, double y) {
        // The native routine returns an int flag, and any nonzero value counts as true.
        return Lib_FReal_Isunordered(ref x, ref y) != 0;
    }

    /// <summary>
    /// Checks if the given arguments are <a href="http://www.cplusplus.com/reference/cmath/isunordered">unordered</a>.
    /// </summary>
    public static bool isunordered(dynamic x, dynamic y) {
        // Both arguments go through t and are bound at runtime, like the single-argument forms.
        return isunordered(t(x), t(y));
    }

    /// <summary>
    /// Checks if the given number can be <a href="http://www.cplusplus.com/reference/cmath/nearbyint">converted to int</a>.
    /// </summary>
    public static bool fitsint32(double x) {
        return Lib_FReal_FitsInt32(ref x) != 0;
    }

    /// <summary>
    /// Checks if the given number can be <a href="http://www.cplusplus.com/reference/cmath/nearbyint">converted to int</a>.
    /// </summary>
    public static bool fitsint32(dynamic x) {
        return fitsint32(t(x));
    }

    /// <summary>
    /// Checks if the given number can be <a href="http://www.cplusplus.com/reference/cmath/nearbyint">converted to long</a>.
    /// </summary>
    public static bool fitsint64(double x) {
        return Lib_FReal_FitsInt64(ref x) != 0;
    }

    /// <summary>
    /// Checks if the given number can be <a href="http://www.cplusplus.com/reference/cmath/nearbyint">converted to long</a>.
    /// </summary>
    public static bool fitsint64(dynamic x) {
        return fitsint64(t(x));
    }

    /// <summary>
    /// <a href="http://www.cplusplus.com/reference/cmath/nearbyint">Rounds</a> the given number (with current rounding mode).
    /// </summary>
    public static double nearbyint(double x) {
        // result starts at 0 only because C# requires a ref argument to be assigned first; the
        // native call writes the rounded value into it.
        double result = 0;
        // x is this method's own copy, so passing it by ref does not change the caller's variable.
        Lib_FReal_Nearbyint(ref result, ref x);
        return result;
    }

    /// <summary>
    /// <a href="http://www.cplusplus.com/reference/cmath/nearbyint">Rounds</a> the given number (with current rounding mode).
    /// </summary>
    public static double nearbyint(dynamic x) {
        return nearbyint(t(x));
    }

    /// <summary>
    /// <a href="http://www.cplusplus.com/reference/cmath/rint">Rounds</a> the given number (exception is raised on value change).
    /// </summary>
    public static double rint(double x) {
        double result = 0;
        Lib_FReal_Rint(ref result, ref x);
        return result;
    }

    /// <summary>
    /// <a href="http://www.cplusplus.com/reference/cmath/rint">Rounds</a> the given number (exception is raised on value change).
    /// </summary>
    public static double rint(dynamic x) {
        return rint(t(x));
    }

    /// <summary>
    /// <a href="http://www.cplusplus.com/reference/cmath/lrint">Rounds</a> the given number to int (exception is raised on value change).
    /// </summary>
    public static int lrint(double x) {
        // The native int result is returned as is, so out-of-range values are whatever the native
        // side produces; fitsint32 can check beforehand.
        return Lib_FReal_Lrint(ref x);
    }

    /// <summary>
    /// <a href="http://www.cplusplus.com/reference/cmath/lrint">Rounds</a> the given number to int (exception is raised on value change).
    /// </summary>
    public static int lrint(dynamic x) {
        return lrint(t(x));
    }

    /// <summary>
    /// <a href="http://www.cplusplus.com/reference/cmath/llrint">Rounds</a> the given number to long (exception is raised on value change).
    /// </summary>
    public static long llrint(double x) {
        // fitsint64 is the matching range check for this long result.
        return Lib_FReal_Llrint(ref x);
    }

    /// <summary>
    /// <a href="http://www.cplusplus.com/reference/cmath/llrint">Rounds</a> the given number to long (exception is raised on value change).
    /// </summary>
    public static long llrint(dynamic x) {
        return llrint(t(x));
    }

    /// <summary>
    /// <a href="http://www.cplusplus.com/reference/cmath/ceil">Rounds</a> the given number upwards.
    /// </summary>
    public static double ceil(double x) {
        double result = 0;
        Lib_FReal_Ceil(ref result, ref x);
        return result;
    }
}
}
