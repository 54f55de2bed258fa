/*
 * Computes Jacobi elliptic functions and the polygamma family as floats. Each float overload
 * passes a zeroed result slot and its arguments by reference to a Lib_SReal_ routine, which writes
 * the value back. Each dynamic overload passes its arguments through t and then delegates.
 */
namespace FixedPrecNet
{
	public partial class sreal
	{
		public static float jacobi_ns(dynamic u, dynamic k)
		{
			// Reciprocal of sn; the division is in float, so a zero sn gives infinity rather than
			// an exception.
			return 1 / jacobi_sn(t(u), t(k));
		}
		public static float jacobi_sc(float u, float k)
		{
			float res = 0;
			// Argument order is result, then k, then u, the reverse of this method's parameters.
			Lib_SReal_JacobiSC(ref res, ref k, ref u);
			return res;
		}
		public static float jacobi_sc(dynamic u, dynamic k)
		{
			return jacobi_sc(t(u), t(k));
		}
		public static float jacobi_sd(float u, float k)
		{
			float res = 0;
			Lib_SReal_JacobiSD(ref res, ref k, ref u);
			return res;
		}
		public static float jacobi_sd(dynamic u, dynamic k)
		{
			return jacobi_sd(t(u), t(k));
		}
		public static float jacobi_sn(float u, float k)
		{
			float res = 0;
			Lib_SReal_JacobiSN(ref res, ref k, ref u);
			return res;
		}
		public static float jacobi_sn(dynamic u, dynamic k)
		{
			return jacobi_sn(t(u), t(k));
		}
		public static float polygamma(int n, float x)
		{
			float res = 0;
			// The order n goes by value, unlike x.
			Lib_SReal_Polygamma(ref res, n, ref x);
			return res;
		}

		public static float polygamma(int n, dynamic y)
		{
			return polygamma(n, t(y));
		}
		public static float digamma(float x)
		{
			float res = 0;
			Lib_SReal_Digamma(ref res, ref x);
			return res;
		}
		public static float digamma(dynamic x)
		{
			return digamma(t(x));
		}

		public static float trigamma(float x)
		{
			float res = 0;
			Lib_SReal_Trigamma(ref res, ref x);
			return res;
		}
	}
}
