/*
 * Exposes inverse error functions, gamma-family functions and factorials as static float methods
 * on sreal. Each float overload passes its argument and a zeroed result slot by reference to a
 * matching Lib_SReal routine, then returns that slot. Each dynamic overload passes its argument
 * through sreal.t and forwards the outcome to the method of the same name.
 */
namespace FixedPrecNet
{
	public partial class sreal
	{
		public static float erfc(dynamic x)
		{
			// Because x is dynamic, which erfc overload runs is decided at run time from the type
			// that sreal.t returns.
			return sreal.erfc(sreal.t(x));
		}


		
		public static float erf_inv(float x)
		{
			float result = 0f;
			// The value returned is whatever this call leaves in result, which is 0f if it writes
			// nothing.
			sreal.Lib_SReal_Erf_inv(ref result, ref x);
			return result;
		}

		
		public static float erf_inv(dynamic x)
		{
			return sreal.erf_inv(sreal.t(x));
		}

		
		public static float erfc_inv(float x)
		{
			float result = 0f;
			sreal.Lib_SReal_Erfc_inv(ref result, ref x);
			return result;
		}

		
		public static float erfc_inv(dynamic x)
		{
			return sreal.erfc_inv(sreal.t(x));
		}

		
		public static float rgamma(float x)
		{
			// This reuses gamma instead of a separate library routine, so rgamma follows gamma's
			// behaviour at every input.
			return sreal.t(1) / sreal.gamma(x);
		}

	
		public static float rgamma(dynamic x)
		{
			return sreal.rgamma(sreal.t(x));
		}

		
		public static float gamma(float x)
		{
			float result = 0f;
			sreal.Lib_SReal_Tgamma_(ref result, ref x);
			return result;
		}

		
		public static float gamma(dynamic x)
		{
			return sreal.gamma(sreal.t(x));
		}

		
		public static float gamma1pm1(float x)
		{
			float result = 0f;
			sreal.Lib_SReal_Tgamma1pm1(ref result, ref x);
			return result;
		}

		
		public static float gamma1pm1(dynamic x)
		{
			return sreal.gamma1pm1(sreal.t(x));
		}

		
		public static float lgamma(float x)
		{
			float result = 0f;
			sreal.Lib_SReal_Lgamma_(ref result, ref x);
			return result;
		}


		public static float lgamma(dynamic x)
		{
			return sreal.lgamma(sreal.t(x));
		}

		
		public static float factorial(float x)
		{
			float result = 0f;
			sreal.Lib_SReal_Factorial(ref result, ref x);
			return result;
		}

		
		public static float factorial(dynamic x)
		{
			return sreal.factorial(sreal.t(x));
		}

		
		public static float doublefactorial(float x)
		{
			float result = 0f;
			sreal.Lib_SReal_DoubleFactorial(ref result, ref x);
			return result;
		}
	}
}
