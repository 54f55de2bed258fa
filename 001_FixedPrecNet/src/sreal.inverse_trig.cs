/*
 * Wraps library routines for inverse trigonometric and hyperbolic functions on float values. Each
 * float overload zeroes a result variable, passes it and its arguments by ref to the matching
 * Lib_SReal_ routine, and returns what that routine leaves in it. Each dynamic overload passes its
 * argument through t and then calls the overload chosen for t's result.
 */
#define X_86_64_
#define OS_WINDOWS_
namespace FixedPrecNet
{
/// <summary>
/// <br>防止static与静态方法小写且极易重名，结果内存早已存在。</br>
/// <br>以此sreal小写而不以SReal大写区分二者</br>
/// </summary>
public partial class sreal
{
	public static float sech(dynamic x) => sech(t(x));
	public static float coth(float x)
	{
		// The result starts at zero; if the library call writes nothing to it, the method returns
		// zero.
		float ret=0;
		Lib_SReal_Coth(ref ret, ref x);
		return ret;
	}
	public static float coth(dynamic x) => coth(t(x));
	public static float asin(float x)
	{
		float ret=0;
		Lib_SReal_Asin(ref ret, ref x);
		return ret;
	}
	public static float asin(dynamic x) => asin(t(x));
	public static float acos(float x)
	{
		float ret=0;
		Lib_SReal_Acos(ref ret, ref x);
		return ret;
	}
	public static float acos(dynamic x) => acos(t(x));
	public static float atan(float x)
	{
		float ret=0;
		Lib_SReal_Atan(ref ret, ref x);
		return ret;
	}
	public static float atan(dynamic x) => atan(t(x));
	public static float atan2(float x,float y)
	{
		float ret=0;
		// The arguments are passed in parameter order, x before y, so callers must supply them in
		// the order Lib_SReal_Atan2 expects.
		Lib_SReal_Atan2(ref ret,ref x,ref y);
		return ret;
	}
	/// <summary>
	/// Each argument goes through t on its own before the float overload is called.
	/// </summary>
	public static float atan2(dynamic x,dynamic y) => atan2(t(x),t(y));
	public static float acsc(float x)
	{
		float ret=0;
		Lib_SReal_Acsc(ref ret, ref x);
		return ret;
	}
	public static float acsc(dynamic x) => acsc(t(x));
	public static float asec(float x)
	{
		float ret=0;
		Lib_SReal_Asec(ref ret, ref x);
		return ret;
	}
	public static float asec(dynamic x) => asec(t(x));
	public static float acot(float x)
	{
		float ret=0;
		Lib_SReal_Acot(ref ret, ref x);
		return ret;
	}
}
}
