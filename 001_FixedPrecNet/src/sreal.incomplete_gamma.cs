/*
 * Each float method hands a zeroed result and its inputs by reference to the matching Lib_SReal
 * routine, then returns result; each dynamic overload converts its arguments with t and forwards
 * them to another overload.
 */
namespace FixedPrecNet
{
	public partial class sreal
	{
		public static float beta(dynamic a, dynamic b)
		{
			// Both arguments go through t before dispatch, so callers may pass any type t accepts.
			return beta(t(a), t(b));
		}

		public static float gamma_p(float a, float x)
		{
			var result = 0.0f;
			// Argument order is result first, then a and x; result is read back after the call.
			Lib_SReal_GammaP(ref result, ref a, ref x);
			return result;
		}
		public static float gamma_p(dynamic a, dynamic x)
		{
			return gamma_p(t(a), t(x));
		}

		public static float gamma_q(float a, float x)
		{
			var result = 0.0f;
			Lib_SReal_GammaQ(ref result, ref a, ref x);
			return result;
		}
		public static float gamma_q(dynamic a, dynamic x)
		{
			return gamma_q(t(a), t(x));
		}

		public static float gamma_lower(float a, float x)
		{
			var result = 0.0f;
			Lib_SReal_TgammaLower(ref result, ref a, ref x);
			return result;
		}
		public static float gamma_lower(dynamic a, dynamic x)
		{
			return gamma_lower(t(a), t(x));
		}

		public static float gamma_upper(float a, float x)
		{
			var result = 0.0f;
			Lib_SReal_TgammaUpper(ref result, ref a, ref x);
			return result;
		}
		public static float gamma_upper(dynamic a, dynamic x)
		{
			return gamma_upper(t(a), t(x));
		}

		public static float gamma_p_inv(float a, float p)
		{
			var result = 0.0f;
			// p is a by-value parameter, so anything written through this reference stays local.
			Lib_SReal_GammaPInv(ref result, ref a, ref p);
			return result;
		}
		public static float gamma_p_inv(dynamic a, dynamic p)
		{
			return gamma_p_inv(t(a), t(p));
		}

		public static float gamma_q_inv(float a, float q)
		{
			var result = 0.0f;
			Lib_SReal_GammaQInv(ref result, ref a, ref q);
			return result;
		}
	}
}
