/*
 * The partial class sreal returns Bernoulli numbers, tangent numbers, zeta, the 0F1 hypergeometric
 * function and Bessel functions as floats by calling cdecl entry points in a native library. Each
 * wrapper zero-initializes a result, passes it and the inputs by reference so the native call
 * writes the value in place, then returns it. Overloads taking dynamic pass each argument through
 * t before forwarding.
 */
using System.Runtime.InteropServices;
using static FixedPrecNet.oreal;

namespace FixedPrecNet
{
	public partial class sreal
	{
		public static float trigamma(dynamic x) => trigamma(t(x));

		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_SReal_BernoulliB2n(ref float res, int n);

		/// <summary>
		/// Only even n reaches the native code; n equal to 1 returns -1/2, and every other odd n
		/// returns zero directly.
		/// </summary>
		public static float bernoulli(int n)
		{
			if (n == 1)
			{
				return -0.5f;
			}
			else if (n % 2 != 0)
			{
				return 0.0f;
			}
			else
			{
				var res = 0.0f;
				// The native routine is indexed by half of n, so n = 4 passes 2.
				Lib_SReal_BernoulliB2n(ref res, n / 2);
				return res;
			}
		}

		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_SReal_TangentT2n(ref float res, int n);

		public static float TangentT2n(int n)
		{
			var res = 0.0f;
			Lib_SReal_TangentT2n(ref res, n);
			return res;
		}

		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_SReal_Zeta(ref float res, ref float x);

		public static float zeta(float x)
		{
			var res = 0.0f;
			Lib_SReal_Zeta(ref res, ref x);
			return res;
		}
		public static float zeta(dynamic x) => zeta(t(x));

		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_SReal_Hypergeo0F1(ref float res, ref float b, ref float x);
		public static float hyperg_0f1(float b, float x)
		{
			var res = 0.0f;
			Lib_SReal_Hypergeo0F1(ref res, ref b, ref x);
			return res;
		}
		public static float hyperg_0f1(dynamic b, dynamic x) => hyperg_0f1(t(b), t(x));
		/// <summary>
		/// The regularized form divides 0F1 by gamma(b), but gamma has poles at zero and negative
		/// integers.
		/// </summary>
		public static float hyperg_0f1r(float b, float x)
		{
			if (isinteger(b) && b <= 0)
			{
				// For those b it uses x^(1-b) * 0F1(2-b; x) / gamma(2-b) instead; for b = -1 this
				// is x^2 * 0F1(3; x) / 2.
				return pow(x, -b + 1) * hyperg_0f1(-b + 2, x) / gamma(-b + 2);
			}
			else
			{
				return hyperg_0f1(b, x) / gamma(b);
			}
		}
		public static float hyperg_0f1r(dynamic b, dynamic x) => hyperg_0f1r(t(b), t(x));

		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_SReal_BesselJ(ref float res, ref float nu, ref float x);
		public static float bessel_jv(float nu, float x, bool scaled = false)
		{
			var res = 0.0f;
			Lib_SReal_BesselJ(ref res, ref nu, ref x);
			return res;
		}
		public static float bessel_jv(dynamic nu, dynamic x, bool scaled = false) => bessel_jv(t(nu), t(x), scaled);

		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_SReal_BesselY(ref float res, ref float nu, ref float x);
		public static float bessel_yv(float nu, float x, bool scaled = false)
		{
			var res = 0.0f;
			Lib_SReal_BesselY(ref res, ref nu, ref x);
			return res;
		}
		public static float bessel_yv(dynamic nu, dynamic x, bool scaled = false) => bessel_yv(t(nu), t(x), scaled);

		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_SReal_BesselI(ref float res, ref float nu, ref float x);
		public static float bessel_iv(float nu, float x, bool scaled = false)
		{
			var res = 0.0f;
			Lib_SReal_BesselI(ref res, ref nu, ref x);
			// Scaling multiplies by exp(-|x|), so x = -2 and x = 2 both apply e^-2.
			if (scaled) res *= exp(-abs(x));
			return res;
		}
	}
}
