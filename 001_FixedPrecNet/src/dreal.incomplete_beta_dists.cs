using System.Numerics;
using System.Runtime.CompilerServices;
#pragma warning disable 649,108,162,169,219,414
namespace FixedPrecNet
{
	public partial class dreal
	{
		public static Complex spherical_y(dynamic n, dynamic m, dynamic theta, dynamic phi)
		{
				Complex d;
				d = (Complex) spherical_y(t( n), t( m), t( theta), t( phi));
				return (Complex) d;
			
		}
		public static double beta_lower(double a, double b, double x)
		{
				double result = default(double);
				double A;
				double B;
				double X;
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
		public static ArcsineDistClass dist_arcsine(dynamic a, dynamic b)
		{
				ArcsineDistClass d;
				d = (ArcsineDistClass) dist_arcsine(t( a), t( b));
				return (ArcsineDistClass) d;
		}
		public static CauchyDistClass dist_cauchy(double a, double b)
		{
				return new CauchyDistClass (a, b);
		}
		public static CauchyDistClass dist_cauchy(dynamic a, dynamic b)
		{
				CauchyDistClass d;
				d = (CauchyDistClass) dist_cauchy(t( a), t( b));
				return (CauchyDistClass) d;
		}
		public static ExponentialDistClass dist_exponential(double lambda1)
		{
				return new ExponentialDistClass (lambda1);
		}
		public static ExponentialDistClass dist_exponential(dynamic lambda1)
		{
				ExponentialDistClass d;
				d = (ExponentialDistClass) dist_exponential(t( lambda1));
				return (ExponentialDistClass) d;
		}
		public static GumbelDistClass dist_gumbel(double a, double b)
		{
				return new GumbelDistClass (a, b);
		}
		public static GumbelDistClass dist_gumbel(dynamic a, dynamic b)
		{
				GumbelDistClass d;
				d = (GumbelDistClass) dist_gumbel(t( a), t( b));
				return (GumbelDistClass) d;
		}
		public static HyperexponentialDistClass dist_hyperexponential(DoubleVec Prob, DoubleVec Rate)
		{
				HyperexponentialDistClass result = default(HyperexponentialDistClass);
				result = new HyperexponentialDistClass (Prob, Rate);
				return result;
		}
		public static KumaraswamyDistClass dist_kumaraswamy(double a, double b)
		{
				KumaraswamyDistClass result = default(KumaraswamyDistClass);
				double A;
				double B;
				A = ( a);
				B = ( b);
				result = new KumaraswamyDistClass (A, B);
				return result;
		}
	}
}
