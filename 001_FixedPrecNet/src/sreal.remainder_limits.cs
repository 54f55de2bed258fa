/*
 * Exposes remainder, decomposition and float-limit operations for sreal by forwarding each one to
 * a native function in FixedPrecGCC64K8.dll. Each float overload zeroes a local result, passes it
 * and its inputs by reference, and returns what the native call wrote into it. The dynamic
 * overloads pass each argument through t and then call the matching overload.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;
using System.Security.Policy;

namespace FixedPrecNet
{
    public partial class sreal
    {
		#region PInvoke interfaces
		/// <summary>
		/// Every native entry point uses the Cdecl convention and takes all arguments by ref, with
		/// the output slot or slots written by the callee.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_SReal_Modf(ref float frac, ref float x, ref float iptr);

		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_SReal_Fmod(ref float res, ref float x, ref float y);

		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_SReal_Remainder(ref float res, ref float x, ref float y);

		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_SReal_Remquo(ref float res, ref float x, ref float y, ref int e);

		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_SReal_Epsilon(ref float res);

		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_SReal_Ulp(ref float res, ref float x);

		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_SReal_Max(ref float res);

		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_SReal_Lowest(ref float res);

		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_SReal_Min(ref float res);

		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_SReal_Nexttoward(ref float res, ref float x, ref float y);

		#endregion

		public static float fdim(dynamic x, dynamic y)
		{
			// Both arguments go through t before fdim is called again with the converted values.
			return fdim(t(x), t(y));
		}


		public static Tuple<float, float> modf(float x)
		{
			float intpart = 0;
			float frac = 0;
			// The native call fills frac and intpart, but the tuple returns them in the opposite
			// order: the integer part first, then the fraction.
			Lib_SReal_Modf(ref frac, ref x, ref intpart);
			return new Tuple<float, float>(intpart, frac);
		}
		public static Tuple<float, float> modf(dynamic x)
		{
			return modf(t(x));
		}


		public static float fmod(float x, float y)
		{
			float res = 0;
			// x and y are this method's own parameter copies, so passing them by ref cannot change
			// the caller's variables.
			Lib_SReal_Fmod(ref res, ref x, ref y);
			return res;
		}
		public static float fmod(dynamic x, dynamic y)
		{
			return fmod(t(x), t(y));
		}


		public static float remainder(float x, float y)
		{
			float res = 0;
			Lib_SReal_Remainder(ref res, ref x, ref y);
			return res;
		}
		public static float remainder(dynamic x, dynamic y)
		{
			return remainder(t(x), t(y));
		}


		public static Tuple<float, int> remquo(float x, float y)
		{
			float res = 0;
			int quo = 0;
			// The native call writes the remainder into res and the quotient value into quo; the
			// tuple keeps that order (remainder, quo).
			Lib_SReal_Remquo(ref res, ref x, ref y, ref quo);
			return new Tuple<float, int>(res, quo);

		}
		public static Tuple<float, int> remquo(dynamic x, dynamic y)
		{
			return remquo(t(x), t(y));
		}


		public static float epsilon()
		{
			float epsilon = 0;
			// The limit queries take no input and ask the native library on every call, with no
			// caching.
			Lib_SReal_Epsilon(ref epsilon);
			return epsilon;
		}

		public static float ulp(float x)
		{
			float res = 0;
			Lib_SReal_Ulp(ref res, ref x);
			return res;
		}

		public static float ulp(dynamic x)
		{
			return ulp(t(x));
		}


		public static float maxvalue()
		{
			float res = 0;
			Lib_SReal_Max(ref res);
			return res;
		}


		public static float lowestvalue()
		{
			float res = 0;
			Lib_SReal_Lowest(ref res);
			return res;
		}


		public static float minposvalue()
		{
			float res = 0;
			Lib_SReal_Min(ref res);
			return res;
		}

		public static float nextafter(float x, float y)
		{
			float res = 0;
			// The public name is nextafter, but the call goes to the native Lib_SReal_Nexttoward,
			// with y passed as a float.
			Lib_SReal_Nexttoward(ref res, ref x, ref y);
			return res;
		}

	}
}
