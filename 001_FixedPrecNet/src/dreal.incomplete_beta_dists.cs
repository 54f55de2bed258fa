/*
 * Static helpers on dreal for incomplete beta calculations and for building distribution objects.
 * Each beta helper copies its double arguments into locals, passes them and a zeroed result by
 * reference to one Lib_FReal_ routine, and returns whatever that routine leaves in the result. The
 * distribution factories return a new object on every call. Their dynamic overloads convert each
 * argument with t and then call again, so the runtime types that t returns decide which overload
 * runs.
 */
using System.Numerics;
using System.Runtime.CompilerServices;
#pragma warning disable 649,108,162,169,219,414
namespace FixedPrecNet
{
	public partial class dreal
	{
		public static Complex spherical_y(dynamic n, dynamic m, dynamic theta, dynamic phi)
		{
				// With dynamic arguments both t and spherical_y are bound at run time, so the
				// overload chosen depends on what t returns; the cast then forces the result to
				// Complex.
				return (Complex) spherical_y(t( n), t( m), t( theta), t( phi));
			
		}
		public static double beta_lower(double a, double b, double x)
		{
				// Starts at 0.0, and that is the value returned unless the callee writes result.
				double result = default(double);
				double A;
				double B;
				double X;
				// Only these locals go to the callee by reference, so a write it makes to A, B or
				// X never reaches a caller's variable.
				A = ( a);
				B = ( b);
				X = ( x);
				Lib_FReal_IBetaNonNormalized(ref result, ref A, ref B, ref X);
				return result;
		}
		public static double ibeta(double a, double b, double x)
		{
				double result = default(double);
				double A;
				double B;
				double X;
				A = ( a);
				B = ( b);
				X = ( x);
				Lib_FReal_IBeta(ref result, ref A, ref B, ref X);
				return result;
		}
		public static double ibeta_prime(double a, double b, double x)
		{
				double result = default(double);
				double A;
				double B;
				double X;
				A = ( a);
				B = ( b);
				X = ( x);
				Lib_FReal_IBetaDerivative(ref result, ref A, ref B, ref X);
				return result;
		}
		public static double beta_upper(double a, double b, double x)
		{
				double result = default(double);
				double A;
				double B;
				double X;
				A = ( a);
				B = ( b);
				X = ( x);
				Lib_FReal_IBetacNonNormalized(ref result, ref A, ref B, ref X);
				return result;
		}
		public static double ibetac(double a, double b, double x)
		{
				double result = default(double);
				double A;
				double B;
				double X;
				A = ( a);
				B = ( b);
				X = ( x);
				Lib_FReal_IBetac(ref result, ref A, ref B, ref X);
				return result;
		}
		public static double ibeta_inv(double a, double b, double p)
		{
				double result = default(double);
				double A;
				double B;
				double P;
				A = ( a);
				B = ( b);
				P = ( p);
				Lib_FReal_IBetaInv(ref result, ref A, ref B, ref P);
				return result;
		}
		public static double ibetac_inv(double a, double b, double q)
		{
				double result = default(double);
				double A;
				double B;
				double Q;
				A = ( a);
				B = ( b);
				Q = ( q);
				Lib_FReal_IBetacInv(ref result, ref A, ref B, ref Q);
				return result;
		}
		/// <summary>
		/// There is no a argument here; B, X and P go to the callee in that order.
		/// </summary>
		public static double ibeta_inva(double b, double x, double p)
		{
				double result = default(double);
				double B;
				double X;
				double P;
				B = ( b);
				X = ( x);
				P = ( p);
				Lib_FReal_IBetaInva(ref result, ref B, ref X, ref P);
				return result;
		}
		/// <summary>
		/// Same pattern as ibeta_inva, with q in place of p and the ibetac routine.
		/// </summary>
		public static double ibetac_inva(double b, double x, double q)
		{
				double result = default(double);
				double B;
				double X;
				double Q;
				B = ( b);
				X = ( x);
				Q = ( q);
				Lib_FReal_IBetacInva(ref result, ref B, ref X, ref Q);
				return result;
		}
		/// <summary>
		/// There is no b argument here; A, X and P go to the callee in that order.
		/// </summary>
		public static double ibeta_invb(double a, double x, double p)
		{
				double result = default(double);
				double A;
				double X;
				double P;
				A = ( a);
				X = ( x);
				P = ( p);
				Lib_FReal_IBetaInvb(ref result, ref A, ref X, ref P);
				return result;
		}
		public static double ibetac_invb(double a, double x, double q)
		{
				double result = default(double);
				double A;
				double X;
				double Q;
				A = ( a);
				X = ( x);
				Q = ( q);
				Lib_FReal_IBetacInvb(ref result, ref A, ref X, ref Q);
				return result;
		}
		public static ArcsineDistClass dist_arcsine(double a, double b)
		{
				return new ArcsineDistClass (a, b);
		}
		/// <summary>
		/// The arguments are converted with t and the call is rebound at run time; the cast makes
		/// the caller always receive an ArcsineDistClass.
		/// </summary>
		public static ArcsineDistClass dist_arcsine(dynamic a, dynamic b)
		{
				return (ArcsineDistClass) dist_arcsine(t( a), t( b));
		}
		public static CauchyDistClass dist_cauchy(double a, double b)
		{
				return new CauchyDistClass (a, b);
		}
		public static CauchyDistClass dist_cauchy(dynamic a, dynamic b)
		{
				return (CauchyDistClass) dist_cauchy(t( a), t( b));
		}
		public static ExponentialDistClass dist_exponential(double lambda1)
		{
				return new ExponentialDistClass (lambda1);
		}
		public static ExponentialDistClass dist_exponential(dynamic lambda1)
		{
				return (ExponentialDistClass) dist_exponential(t( lambda1));
		}
		public static GumbelDistClass dist_gumbel(double a, double b)
		{
				return new GumbelDistClass (a, b);
		}
		public static GumbelDistClass dist_gumbel(dynamic a, dynamic b)
		{
				return (GumbelDistClass) dist_gumbel(t( a), t( b));
		}
		/// <summary>
		/// Only this typed form exists, and Prob and Rate go to the constructor unchanged.
		/// </summary>
		public static HyperexponentialDistClass dist_hyperexponential(DoubleVec Prob, DoubleVec Rate)
		{
				return new HyperexponentialDistClass (Prob, Rate);
		}
		/// <summary>
		/// There is no dynamic overload, so callers must supply doubles.
		/// </summary>
		public static KumaraswamyDistClass dist_kumaraswamy(double a, double b)
		{
				return new KumaraswamyDistClass (a, b);
		}
	}
}
