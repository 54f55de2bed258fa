/*
 * Classifies and rounds Extended values by handing their mpPtr handles to native Lib_XReal
 * functions. Predicates treat any nonzero native result as true. Each dynamic overload first
 * converts its argument with ereal.t, then delegates to the typed overload.
 */
using System.Numerics;

namespace FixedPrecNet;

public unsafe partial class ereal
{
	public static bool isnormal(dynamic x)
	  => isnormal(ereal.t(x));

	public static bool isunordered(Extended x, Extended y)
	  => Lib_XReal_Isunordered(x.mpPtr, y.mpPtr) != 0;

	public static bool isunordered(dynamic x, dynamic y)
	  => isunordered(ereal.t(x), ereal.t(y));

	public static bool fitsint32(Extended x)
	  => Lib_XReal_FitsInt32(x.mpPtr) != 0;

	public static bool fitsint32(dynamic x)
	  => fitsint32(ereal.t(x));

	public static bool fitsint64(Extended x)
	  => Lib_XReal_FitsInt64(x.mpPtr) != 0;

	public static bool fitsint64(dynamic x)
	  => fitsint64(ereal.t(x));

	public static Extended nearbyint(Extended x)
	{
	  // The native call takes the destination first and the source second, writing the rounded
	  // value into this fresh object.
	  Extended result = new Extended();
	  Lib_XReal_Nearbyint(result.mpPtr, x.mpPtr);
	  return result;
	}

	public static Extended nearbyint(dynamic x)
	  => nearbyint(ereal.t(x));

	public static Extended rint(Extended x)
	{
	  Extended result = new Extended();
	  Lib_XReal_Rint(result.mpPtr, x.mpPtr);
	  return result;
	}

	public static Extended rint(dynamic x)
	  => rint(ereal.t(x));

	/// <summary>
	/// The native int is returned as is. fitsint32 can be checked beforehand.
	/// </summary>
	public static int lrint(Extended x)
	  => Lib_XReal_Lrint(x.mpPtr);

	public static int lrint(dynamic x)
	  => lrint(ereal.t(x));

	public static long llrint(Extended x)
	  => Lib_XReal_Llrint(x.mpPtr);

	public static long llrint(dynamic x)
	  => llrint(ereal.t(x));
}
