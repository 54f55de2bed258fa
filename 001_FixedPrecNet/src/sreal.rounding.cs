/*
 * Rounding, sign and exponent helpers for sreal. Float overloads pass the argument by ref with a
 * zeroed result slot, which the matching Lib_SReal_ routine fills, and then return that slot.
 * Object overloads pass the argument to t under dynamic, so the overload that runs is chosen at
 * runtime.
 */
using System;

namespace FixedPrecNet
{
	public partial class sreal
	{
		public static float ceil(object x)
		{
			return ceil(t((dynamic)x));
		}

		public static float floor(float x)
		{
			// Zeroed because C# requires ref arguments to be definitely assigned, and the routine
			// overwrites it with the result.
			float ret_val = 0f;
			sreal.Lib_SReal_Floor(ref ret_val, ref x);
			return ret_val;
		}

		public static float floor(object x)
		{
			return floor(t((dynamic)x));
		}

		public static float trunc(float x)
		{
			float ret_val = 0f;
			sreal.Lib_SReal_Trunc(ref ret_val, ref x);
			return ret_val;
		}

		public static float trunc(object x)
		{
			return trunc(t((dynamic)x));
		}

		public static float round(float x)
		{
			float ret_val = 0f;
			sreal.Lib_SReal_Round(ref ret_val, ref x);
			return ret_val;
		}

		public static float round(object x)
		{
			return round(t((dynamic)x));
		}

		public static int lround(float x)
		{
			// Here the integer result comes back as the routine's return value, not through a ref
			// slot.
			return sreal.Lib_SReal_Lround(ref x);
		}

		public static int lround(object x)
		{
			return lround(t((dynamic)x));
		}

		public static long llround(float x)
		{
			return sreal.Lib_SReal_Llround(ref x);
		}

		public static long llround(object x)
		{
			return llround(t((dynamic)x));
		}

		public static float copysign(float x, float y)
		{
			float ret_val = 0f;
			sreal.Lib_SReal_Copysign(ref ret_val, ref x, ref y);
			return ret_val;
		}

		public static float copysign(object x, object y)
		{
			return copysign(t((dynamic)x), t((dynamic)y));
		}

		public static Tuple<float, int> frexp(float x)
		{
			// Both start at zero to satisfy ref assignment, and the tuple returns them as Item1
			// and Item2.
			float mantissa = 0f;
			int exponent = 0;
			sreal.Lib_SReal_Frexp(ref mantissa, ref x, ref exponent);
			return new Tuple<float, int>(mantissa, exponent);
		}

		public static Tuple<float, int> frexp(object x)
		{
			return frexp(t((dynamic)x));
		}

		public static float logb(float x)
		{
			float ret_val = 0f;
			sreal.Lib_SReal_Logb(ref ret_val, ref x);
			return ret_val;
		}
	}
}
