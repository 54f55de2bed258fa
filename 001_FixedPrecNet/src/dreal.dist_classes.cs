/*
 * Provides a family of probability distributions that share one calling pattern. Each class keeps
 * the parameters it receives in its constructor and overrides BaseDist, which returns the quantity
 * selected by the shared target value rather than by an argument. pdf and pmf set target to 1 and
 * then call BaseDist. Most classes pass target, a result slot, the point and their parameters by
 * reference to a cdecl entry point in a native library. The Kumaraswamy, Levy and Moyal classes
 * instead compute each target in managed code with a switch, so target must be set before every
 * BaseDist call.
 */
using System;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{

	public partial class dreal
	{

		public partial class BaseDistClass
		{
		}
		/// <summary>
		/// Base for continuous distributions: IsContinuous reports true, and density evaluation
		/// goes through pdf.
		/// </summary>
		public class BaseDistContClass : BaseDistClass
		{
			public bool IsContinuous() { return true; }

			/// <summary>
			/// BaseDist reads only target to decide what to compute, so pdf writes 1 first; in the
			/// managed switches below, target 1 is the density. target still holds 1 after the call
			/// returns.
			/// </summary>
			public double pdf( double x ) { target = 1; return BaseDist( x ); }
			/// <summary>
			/// Passes x through t first, then takes the same path as the double overload.
			/// </summary>
			public double pdf( dynamic x ) { target = 1; return BaseDist( t( x ) ); }

		}
		/// <summary>
		/// Discrete counterpart: IsContinuous reports false, and pmf sets target to 1 the same way
		/// pdf does, so the derived BaseDist sees the same selector value.
		/// </summary>
		public class BaseDistDiscreteClass : BaseDistClass
		{
			public bool IsContinuous() { return false; }

			public double pmf( double x ) { target = 1; return BaseDist( x ); }
			public double pmf( dynamic x ) { target = 1; return BaseDist( t( x ) ); }
		}

		public class ArcsineDistClass : BaseDistContClass
		{ 
			private double a;
			private double b;
	
			/// <summary>
			/// The native routine writes its answer into res; the point and both parameters go by
			/// reference, so the callee receives the addresses of this object's fields.
			/// </summary>
			[DllImport( "FixedPrecGCC64K8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "Lib_FReal_ArcsineDist"
   ) ] 
			internal static extern unsafe void Lib_FReal_ArcsineDist( int target,  ref double res, ref double xqp, ref double a, ref double b );
			/// <summary>
			/// result starts at 0.0, and whatever the native call leaves in it is returned, so a
			/// target the callee does not write comes back as 0.0.
			/// </summary>
			internal override double BaseDist( double xqp )
			{
				double result = 0.0;
				Lib_FReal_ArcsineDist( target, ref result, ref xqp, ref a, ref b );
				return result;
			}
			/// <summary>
			/// Stores the parameters without range checks; every later BaseDist call reads them as
			/// stored.
			/// </summary>
			internal ArcsineDistClass( double _a, double _b ) { a = _a; b = _b; }
		}

		public class CauchyDistClass : BaseDistContClass
		{
			private double a;
			private double b;

			[DllImport( "FixedPrecGCC64K8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "Lib_FReal_CauchyDist"
   ) ]
			internal static extern unsafe void Lib_FReal_CauchyDist( int target, ref double res, ref double xqp, ref double a, ref double b );
			/// <summary>
			/// Same forwarding as the other native wrappers: target picks the quantity, and a and b
			/// go in that order.
			/// </summary>
			internal override double BaseDist( double xqp )
			{
				double result = 0.0;
				Lib_FReal_CauchyDist( target, ref result, ref xqp, ref a, ref b );
				return result;
			}
			internal CauchyDistClass( double _a, double _b ) { a = _a; b = _b; }
		}

		public class ExponentialDistClass : BaseDistContClass
		{
			private double lambda1;

			[DllImport( "FixedPrecGCC64K8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "Lib_FReal_ExponentialDist"
   ) ]
			internal static extern unsafe void Lib_FReal_ExponentialDist( int target, ref double res, ref double xqp, ref double lambda1 );
			/// <summary>
			/// Only one parameter, lambda1, is forwarded after the point.
			/// </summary>
			internal override double BaseDist( double xqp )
			{
				double result = 0d;
				Lib_FReal_ExponentialDist( target, ref result, ref xqp, ref lambda1 );
				return result;
			}
			internal ExponentialDistClass( double _lambda1 ) { lambda1 = _lambda1; }
		}

		public class GumbelDistClass : BaseDistContClass
		{
			private double a;
			private double b;

			[DllImport( "FixedPrecGCC64K8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "Lib_FReal_GumbelDist"
   ) ]
			internal static extern unsafe void Lib_FReal_GumbelDist( int target, ref double res, ref double xqp, ref double a, ref double b );
			internal override double BaseDist( double xqp )
			{
				double result = 0.0;
				Lib_FReal_GumbelDist( target, ref result, ref xqp, ref a, ref b );
				return result;
			}
			internal GumbelDistClass( double _a, double _b ) { a = _a; b = _b; }
		}

		public class HyperexponentialDistClass : BaseDistContClass
		{
			/// <summary>
			/// The constructor replaces these initial vectors with the caller's Prob and Rate;
			/// BaseDist hands their mpPtr values to the native routine as raw pointers on every
			/// call.
			/// </summary>
			private DoubleVec matProb_ = new DoubleVec();
			private DoubleVec matRate_ = new DoubleVec();

			[DllImport( "FixedPrecGCC64K8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "Lib_FReal_HyperexponentialDist"
   ) ]
			internal static extern unsafe void Lib_FReal_HyperexponentialDist( int target, ref double res, ref double xqp, IntPtr Prob, IntPtr Rate );
			internal override double BaseDist( double xqp )
			{
				double result = 0.0;
				Lib_FReal_HyperexponentialDist( target, ref result, ref xqp, matProb_.mpPtr, matRate_.mpPtr );
				return result;
			}
			internal HyperexponentialDistClass( DoubleVec Prob, DoubleVec Rate )
			{
				matProb_ = Prob;
				matRate_ = Rate;
			}
		}

		public class KumaraswamyDistClass : BaseDistContClass
		{
			private double a;
			private double b;

			/// <summary>
			/// Computes every target in managed code. The density and the value named cdf are
			/// computed only for the targets that use them, the moments only for targets 8 to 15,
			/// and the switch then picks the result; unlisted targets return t(0).
			/// </summary>
			internal override double BaseDist( double xqp )
			{
				double density = t( 0 );
				double cdf = t( 0 );
				double pdf = t( 0 );

				// The density is needed both on its own (1) and as the numerator of the hazard
				// (4).
				if ( ( target == 1 ) || ( target == 4 ) )
				{
					density = a * b * pow( xqp, a - 1.0 );
					double tmp1 = pow( -powm1( xqp, a ), b - 1.0 );
					pdf = density * tmp1;
				}
				// The variable cdf holds what case 3 returns as the complementary cdf, so the
				// hazard in case 4 is density over complementary cdf, and case 5 is its negative
				// log.
				if ( ( target == 3 ) || ( target == 4 ) || ( target == 5 ) )
				{
					cdf = pow( -powm1( xqp, a ), b );
				}

				double m1 = t( 0 ), m2 = t( 0 ), m3 = t( 0 ), m4 = t( 0 ), v = t( 0 ); // raw moments E[X^j] and the variance
				// E[X^j] is b times beta(1 + j/a, b). Example a = b = 1: m1 = beta(2,1) = 1/2, m2
				// = 1/3, m3 = 1/4, m4 = 1/5, so v = 1/3 - 1/4 = 1/12.
				if ( ( target >= 8 ) && ( target <= 15 ) )
				{
					m1 = b * beta( 1.0 + 1.0 / a, b ); m2 = b * beta( 1.0 + 2.0 / a, b ); m3 = b * beta( 1.0 + 3.0 / a, b ); m4 = b * beta( 1.0 + 4.0 / a, b );
					v = m2 - m1 * m1;
				}

				double result = t( 0 );
				switch ( target )
				{
				case 1: {
						result = pdf; // density
						break;
					}
				case 2: {
						// Case 2 is computed directly here instead of from the cdf variable, which
						// is filled only for targets 3 to 5.
						result = -powm1( -powm1( xqp, a ), b ); // cdf
						break;
					}
				case 3: {
						result = cdf; // complementary cdf
						break;
					}
				case 4: {
						result = pdf / cdf; // hazard
						break;
					}
				case 5: {
						result = -log( cdf ); // cumulative hazard
						break;
					}
				case 6: {
						// Cases 6 and 7 are the two quantile forms named in the comments; they
						// differ only in using pow1pm1(-xqp, 1/b) versus powm1(xqp, 1/b) inside.
						result = pow( -pow1pm1( -xqp, 1.0 / b ), 1.0 / a ); // icdf1 (quantile)
						break;
					}
				case 7: {
						result = pow( -powm1( xqp, 1.0 / b ), 1.0 / a ); // icdf2 (quantile2)					
						break;
					}
				case 8: {
						result = m1;
						break;
					}
				case 9: {
						// This value depends only on a and b, not on xqp.
						result = pow( -powm1( 2.0, -1.0 / b ), 1.0 / a );
						break;
					}
				case 10: {
						// Defined only when both shapes are at least 1, otherwise NaN. Example a =
						// 2, b = 3: (1/5)^(1/2) is about 0.447.
						result = ( a >= 1.0 && b >= 1.0 ) ? pow( ( a - 1.0 ) / ( a * b - 1.0 ), 1.0 / a ) : nan;
						break;
					}
				case 11: {
						result = v;
						break;
					}
				case 12: {
						result = sqrt( v );
						break;
					}
				case 13: {
						// Third central moment from raw moments divided by v^1.5; with a = b = 1
						// the numerator is 1/4 - 1/8 - 1/8 = 0, giving 0.
						result = ( m3 - 3.0 * m1 * v - m1 * m1 * m1 ) / pow( v, 1.5 );
						break;
					}
				case 14: {
						// Fourth central moment over v squared; with a = b = 1 the numerator is
						// 0.0125 and v squared is 1/144, giving 1.8.
						result = ( m4 - 4.0 * m1 * m3 + 6.0 * m1 * m1 * m2 - 3.0 * m1 * m1 * m1 * m1 ) / ( v * v );
						break;
					}
				case 15: {
						// Subtracts 3 from the value kurtosis() returns instead of reusing the
						// case 14 formula.
						result = kurtosis() - 3.0;
						break;
					}
				case 16: {
						// Cases 16 to 19 are fixed bounds: 16 and 18 give the lower end 0, 17 and
						// 19 the upper end 1.
						result = 0.0;
						break;
					}
				case 17: {
						result = 1.0;
						break;
					}
				case 18: {
						result = 0.0;
						break;
					}
				case 19: {
						result = 1.0;
						break;
					}

				} // switch
				return result;
			}

			internal KumaraswamyDistClass( double _a, double _b ) { a = _a; b = _b; }
		}

		public class LaplaceDistClass : BaseDistContClass
		{
			private double a;
			private double b;

			[DllImport( "FixedPrecGCC64K8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "Lib_FReal_LaplaceDist"
   ) ]
			internal static extern unsafe void Lib_FReal_LaplaceDist( int target, ref double res, ref double xqp, ref double a, ref double b );
			internal override double BaseDist( double xqp )
			{
				double result = 0.0;
				Lib_FReal_LaplaceDist( target, ref result, ref xqp, ref a, ref b );
				return result;
			}
			internal LaplaceDistClass( double _a, double _b ) { a = _a; b = _b; }
		}

		public class LogisticDistClass : BaseDistContClass
		{
			private double a;
			private double b;

			/// <summary>
			/// The native signature names the two parameters loc and scale, and BaseDist passes a
			/// as loc and b as scale.
			/// </summary>
			[DllImport( "FixedPrecGCC64K8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "Lib_FReal_LogisticDist"
   ) ]
			internal static extern unsafe void Lib_FReal_LogisticDist( int target, ref double res, ref double xqp, ref double loc, ref double scale );
			internal override double BaseDist( double xqp )
			{
				double result = 0.0;
				Lib_FReal_LogisticDist( target, ref result, ref xqp, ref a, ref b );
				return result;
			}
			internal LogisticDistClass( double _a, double _b ) { a = _a; b = _b; }
		}

		public class ParetoDistClass : BaseDistContClass
		{
			private double k;
			private double a;

			[DllImport( "FixedPrecGCC64K8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "Lib_FReal_ParetoDist"
   ) ]
			internal static extern unsafe void Lib_FReal_ParetoDist( int target, ref double res, ref double xqp, ref double k, ref double a );
			/// <summary>
			/// k goes to the native routine before a, matching the constructor's argument order.
			/// </summary>
			internal override double BaseDist( double xqp )
			{
				double result = 0.0;
				Lib_FReal_ParetoDist( target, ref result, ref xqp, ref k, ref a );
				return result;
			}
			internal ParetoDistClass( double _k, double _a ) { k = _k; a = _a; }
		}

		public class RayleighDistClass : BaseDistContClass
		{
			private double b;

			[DllImport( "FixedPrecGCC64K8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "Lib_FReal_RayleighDist"
   ) ]
			internal static extern unsafe void Lib_FReal_RayleighDist( int target, ref double res, ref double xqp, ref double b );
			internal override double BaseDist( double xqp )
			{
				double result = 0.0;
				Lib_FReal_RayleighDist( target, ref result, ref xqp, ref b );
				return result;
			}
			internal RayleighDistClass( double _b ) { b = _b; }
		}

		public class TriangularDistClass : BaseDistContClass
		{
			private double a;
			private double m;
			private double b;

			[DllImport( "FixedPrecGCC64K8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "Lib_FReal_TriangularDist"
   ) ]
			internal static extern unsafe void Lib_FReal_TriangularDist( int target, ref double res, ref double xqp, ref double a, ref double m, ref double b );
			/// <summary>
			/// The three parameters are passed as a, m, b, the same order the constructor takes
			/// them.
			/// </summary>
			internal override double BaseDist( double xqp )
			{
				double result = 0.0;
				Lib_FReal_TriangularDist( target, ref result, ref xqp, ref a, ref m, ref b );
				return result;
			}
			internal TriangularDistClass( double _a, double _m, double _b ) { a = _a; m = _m; b = _b; }
		}

		public class UniformDistClass : BaseDistContClass
		{
			private double a;
			private double b;

			[DllImport( "FixedPrecGCC64K8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "Lib_FReal_UniformDist"
   ) ]
			internal static extern unsafe void Lib_FReal_UniformDist( int target, ref double res, ref double xqp, ref double a, ref double b );
			internal override double BaseDist( double xqp )
			{
				double result = 0.0;
				Lib_FReal_UniformDist( target, ref result, ref xqp, ref a, ref b );
				return result;
			}
			internal UniformDistClass( double _a, double _b ) { a = _a; b = _b; }
		}

		public class WeibullDistClass : BaseDistContClass
		{
			private double a;
			private double b;

			[DllImport( "FixedPrecGCC64K8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "Lib_FReal_WeibullDist"
   ) ]
			internal static extern unsafe void Lib_FReal_WeibullDist( int target, ref double res, ref double xqp, ref double a, ref double b );
			internal override double BaseDist( double xqp )
			{
				double result = 0.0;
				Lib_FReal_WeibullDist( target, ref result, ref xqp, ref a, ref b );
				return result;
			}
			internal WeibullDistClass( double _a, double _b ) { a = _a; b = _b; }
		}

		public class LevyDistClass : BaseDistContClass
		{
			private double a;
			private double b;

			/// <summary>
			/// Managed Levy evaluation with location a and scale b; it follows the same layout as
			/// the Kumaraswamy version, but the moments are constants rather than computed values.
			/// </summary>
			internal override double BaseDist( double xqp )
			{
				double density = t( 0 );
				double cdf = t( 0 );
				double pdf = t( 0 );

				if ( ( target == 1 ) || ( target == 4 ) )
				{
					// Example a = 0, b = 1, xqp = 1: fac1 is about 0.3989, fac2 = exp(-0.5) is
					// about 0.6065, fac3 = 1, so the density is about 0.2420.
					double fac1 = sqrt( b / ( 2.0 * pi ) );
					double fac2 = exp( -b / ( 2 * ( xqp - a ) ) );
					double fac3 = pow( xqp - a, 1.5 );
					pdf = fac1 * fac2 / fac3;
				}
				if ( ( target == 3 ) || ( target == 4 ) || ( target == 5 ) )
				{
					// With a = 0, b = 1, xqp = 1 the argument is about 0.7071 and erf gives about
					// 0.6827; the hazard in case 4 is then 0.2420 / 0.6827, about 0.3545.
					double argument = sqrt( b / ( 2 * ( xqp - a ) ) );
					cdf = erf( argument );
				}

				double result = t( 0 );
				switch ( target )
				{
				case 1: {
						result = pdf; // density
						break;
					}
				case 2: {
						// The same argument passed to erfc gives about 0.3173 for a = 0, b = 1,
						// xqp = 1, the complement of case 3.
						double argument = sqrt( b / ( 2 * ( xqp - a ) ) );
						result = erfc( argument ); // cdf
						break;
					}
				case 3: {
						result = cdf; // complementary cdf
						break;
					}
				case 4: {
						result = pdf / cdf; // hazard
						break;
					}
				case 5: {
						result = -log( cdf ); // cumulative hazard
						break;
					}
				case 6: {
						// Inverts case 2: for p about 0.3173, erfc_inv gives about 0.7071, 2·arg²
						// is 1, and with a = 0, b = 1 the result is 1, the point traced above.
						double arg = erfc_inv( xqp );
						arg = 2 * arg * arg;
						result = a + b / arg; // icdf1 (quantile)
						break;
					}
				case 7: {
						// Uses erf_inv, so case 7 inverts the case 3 value the way case 6 inverts
						// case 2.
						double arg = erf_inv( xqp );
						arg = 2 * arg * arg;
						result = a + b / arg; // icdf2 (quantile2)					
						break;
					}
				case 8: {
						// Mean, variance and standard deviation are returned as infinite, and
						// skewness and the two kurtosis values as NaN.
						result = inf;
						break;
					}
				case 9: {
						// erfc_inv(0.5) is about 0.4769, and 2 times its square is about 0.4549,
						// so for b = 1 this is a + 2.198.
						result = a + b / ( 2.0 * pow( erfc_inv( 0.5 ), 2.0 ) );
						break;
					}
				case 10: {
						result = a + b / 3.0;
						break;
					}
				case 11: {
						result = inf;
						break;
					}
				case 12: {
						result = inf;
						break;
					}
				case 13: {
						result = nan;
						break;
					}
				case 14: {
						result = nan;
						break;
					}
				case 15: {
						result = nan;
						break;
					}
				case 16: {
						// Lower bounds are the location a, and upper bounds are maxvalue().
						result = a;
						break;
					}
				case 17: {
						result = maxvalue();
						break;
					}
				case 18: {
						result = a;
						break;
					}
				case 19: {
						result = maxvalue();
						break;
					}

				} // switch
				return result;
			}
			public LevyDistClass( double _a, double _b ) { a = _a; b = _b; }
		}

		public class LognormalDistClass : BaseDistContClass
		{
			private double a;
			private double b;

			[DllImport( "FixedPrecGCC64K8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "Lib_FReal_LognormalDist"
   ) ]
			internal static extern unsafe void Lib_FReal_LognormalDist( int target, ref double res, ref double xqp, ref double a, ref double b );
			internal override double BaseDist( double xqp )
			{
				double result = 0.0;
				Lib_FReal_LognormalDist( target, ref result, ref xqp, ref a, ref b );
				return result;
			}
			public LognormalDistClass( double _a, double _b ) { a = _a; b = _b; }
		}

		public class MoyalDistClass : BaseDistContClass
		{
			private double a;
			private double b;

			/// <summary>
			/// Managed Moyal evaluation with location a and scale b; everything except the
			/// quantiles and the value from qtf(0.5) is closed form.
			/// </summary>
			internal override double BaseDist( double xqp )
			{
				double density = t( 0 );
				double cdf = t( 0 );
				double pdf = t( 0 );

				if ( ( target == 1 ) || ( target == 4 ) )
				{
					// Example a = 0, b = 1, xqp = 0: arg is 0 + 0.5·exp(0) = 0.5, fac is about
					// 2.5066, so the density is about 0.6065 / 2.5066, which is 0.2420.
					double arg = ( xqp - a ) / ( 2 * b ) + t( "0.5" ) * exp( -( xqp - a ) / b );
					double fac = b * sqrt( 2.0 * pi );
					pdf = exp( -arg ) / fac;
				}
				if ( ( target == 3 ) || ( target == 4 ) || ( target == 5 ) )
				{
					// At xqp = a the argument is 1/√2, about 0.7071, so case 3 gives about 0.6827
					// and case 2 gives about 0.3173.
					double arg = exp( -( xqp - a ) / ( 2 * b ) ) / sqrt( 2.0 );
					cdf = erf( arg );
				}

				double result = t( 0 );
				switch ( target )
				{
				case 1: {
						result = pdf; // density
						break;
					}
				case 2: {
						double argument = exp( -( xqp - a ) / ( 2 * b ) ) / sqrt( 2.0 );
						result = erfc( argument ); // cdf
						break;
					}
				case 3: {
						result = cdf; // complementary cdf
						break;
					}
				case 4: {
						result = pdf / cdf; // hazard
						break;
					}
				case 5: {
						result = -log( cdf ); // cumulative hazard
						break;
					}
				case 6: {
						// For p about 0.3173, erfc_inv gives about 0.7071 and 2·arg² is 1; log(1)
						// = 0, so the result is a, inverting case 2 at the point traced above.
						double arg = erfc_inv( xqp );
						arg = 2 * arg * arg;
						result = a - b * log( arg ); // icdf1 (quantile)
						break;
					}
				case 7: {
						double arg = erf_inv( xqp );
						arg = 2 * arg * arg;
						result = a - b * log( arg ); // icdf2 (quantile2)					
						break;
					}
				case 8: {
						// egamma + ln2 is about 1.2704, so the mean is about a + 1.2704·b.
						result = a + b * ( egamma + ln2 );
						break;
					}
				case 9: {
						// Obtained by calling qtf at 0.5 instead of a closed form.
						result = qtf( 0.5 );
						break;
					}
				case 10: {
						result = a;
						break;
					}
				case 11: {
						// π²/2 is about 4.9348, so b = 1 gives a variance of about 4.9348; case 12
						// takes the square root of variance().
						result = pi * pi * b * b / 2.0;
						break;
					}
				case 12: {
						result = sqrt( variance() );
						break;
					}
				case 13: {
						// A constant independent of a and b: about 28·1.4142·1.2021/31.006,
						// roughly 1.535.
						result = 28.0 * sqrt( 2.0 ) * zeta( 3.0 ) / pow( pi, 3.0 );
						break;
					}
				case 14: {
						// The constants 7 and 4 returned by cases 14 and 15 differ by exactly 3.
						result = 7.0;
						break;
					}
				case 15: {
						result = 4.0;
						break;
					}
				case 16: {
						// Both ends are unbounded, given as -maxvalue() and maxvalue().
						result = -maxvalue();
						break;
					}
				case 17: {
						result = maxvalue();
						break;
					}
				case 18: {
						result = -maxvalue();
						break;
					}
				case 19: {
						result = maxvalue();
						break;
					}

				} // switch
				return result;
			}
			public MoyalDistClass( double _a, double _b ) { a = _a; b = _b; }
		}

		public class NormalDistClass : BaseDistContClass
		{
			private double mu;
			private double sigma;

			[DllImport( "FixedPrecGCC64K8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "Lib_FReal_NormalDist"
   ) ]
			internal static extern unsafe void Lib_FReal_NormalDist( int target, ref double res, ref double xqp, ref double mu, ref double sigma );
			internal override double BaseDist( double xqp )
			{
				double result = 0.0;
				// mu and sigma are forwarded in that order after the point.
				Lib_FReal_NormalDist( target, ref result, ref xqp, ref mu, ref sigma );
				return result;
			}
			public NormalDistClass( double _mu, double _sigma ) { mu = _mu; sigma = _sigma; }
		}

		public class SkewNormalDistClass : BaseDistContClass
		{
			private double a;
			private double b;
			private double c;

			[DllImport( "FixedPrecGCC64K8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "Lib_FReal_SkewNormalDist"
   ) ]
			internal static extern unsafe void Lib_FReal_SkewNormalDist( int target, ref double res, ref double xqp, ref double a, ref double b, ref double c );
			internal override double BaseDist( double xqp )
			{
				double result = 0.0;
				Lib_FReal_SkewNormalDist( target, ref result, ref xqp, ref a, ref b, ref c );
				return result;
			}
			/// <summary>
			/// Takes three parameters, forwarded to the native routine as a, b, c.
			/// </summary>
			public SkewNormalDistClass( double _a, double _b, double _c ) { a = _a; b = _b; c = _c; }
		}

		public class WaldDistClass : BaseDistContClass
		{
			private double mu;
			private double b;

			[DllImport( "FixedPrecGCC64K8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "Lib_FReal_WaldDist"
   ) ]
			internal static extern unsafe void Lib_FReal_WaldDist( int target, ref double res, ref double xqp, ref double mu, ref double b );
			internal override double BaseDist( double xqp )
			{
				double result = 0.0;
				Lib_FReal_WaldDist( target, ref result, ref xqp, ref mu, ref b );
				return result;
			}
			/// <summary>
			/// Forwards mu and b in constructor order.
			/// </summary>
			public WaldDistClass( double _mu, double _b ) { mu = _mu; b = _b; }
		}

		public partial class ChiDistClass : BaseDistContClass
		{
			private double n;

		}

	} // class dreal

} // namespace
