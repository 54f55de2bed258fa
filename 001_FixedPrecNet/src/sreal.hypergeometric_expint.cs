/*
 * Gives float results for confluent hypergeometric and exponential integral functions by passing
 * the arguments by ref, with a zeroed result slot, to Lib_SReal routines and returning what they
 * write. Each dynamic overload converts its arguments with t before calling the float version.
 */
using System;

namespace FixedPrecNet
{
	public partial class sreal
	{
		///////////////////////////////////////////////////////////////////////////
		//
		// Extra math routines that have dynamic typing in their manner of a primitive type.
		//

		public static float hyperg_1f1(dynamic a, dynamic b, dynamic x) => hyperg_1f1(t(a), t(b), t(x));
		public static float hyperg_1f1r(float a, float b, float x)
		{
			float res = 0.0f;
			Lib_SReal_Hypergeo1F1r(ref res, ref a, ref b, ref x);
			return res;
		}

		public static float hyperg_1f1r(dynamic a, dynamic b, dynamic x) => hyperg_1f1r(t(a), t(b), t(x));

		public static float log_hyperg_1f1(float a, float b, float x)
		{
			float res = 0.0f;
			Lib_SReal_LogHypergeo1F1(ref res, ref a, ref b, ref x);
			return res;
		}

		public static float log_hyperg_1f1(dynamic a, dynamic b, dynamic x) => log_hyperg_1f1(t(a), t(b), t(x));

		public static float exp_integral_ei(float x)
		{
			float res = 0.0f;
			Lib_SReal_Ei(ref res, ref x);
			return res;
		}

		public static float exp_integral_ei(dynamic x) => exp_integral_ei(t(x));

		public static float exp_integral_en(Int32 n, float x)
		{
			// A negative order returns NaN without calling the library.
			if(n < 0)
				return sreal.nan;

			float res = 0.0f;
			Lib_SReal_expint(ref res, n, ref x);
			return res;
		}

		public static float exp_integral_en(Int32 n, dynamic x) => exp_integral_en(n, t(x));

		public static float exp_integral_e1(float z)
		{
			// For negative z this uses E1(-x) = -Ei(x), so z = -2 gives -Ei(2).
			if(z < 0)
				return -exp_integral_ei(-z);
			// Zero and positive z go through the general E_n routine with n = 1.
			return exp_integral_en(1, z);
		}
	}
}
