/*
 * Builds ordinary and spherical Hankel functions of both kinds as complex values, J plus or minus
 * i times Y, from the real Bessel results, and wraps the native Airy Ai and Bi routines with
 * optional exponential rescaling for positive x. Each dynamic overload converts its arguments with
 * t and casts the returned dynamic back.
 */
using System.Numerics;

namespace FixedPrecNet{
	public partial class ereal{

		///////////////////////////////////////////////////

		// first spherical bessel derivative //
		public static Extended sph_bessel_kn_prime(dynamic n, dynamic x, bool scaled=false) => (Extended) sph_bessel_kn_prime(t(n), t(x), scaled);

		////////////////////////////////////////////////////////////

		public static ExtendedC hankel_h1(Extended v, Extended x) => bessel_jv(v,x,false) + ecplx.onej * bessel_yv(v,x,false);
		/// <summary>
		/// The first kind adds i·Y and the second kind subtracts it.
		/// </summary>
		public static ExtendedC hankel_h1(dynamic v, dynamic x) => (ExtendedC) hankel_h1(t(v), t(x));

		///////////////////////////////////////////////////

		public static ExtendedC hankel_h2(Extended v, Extended x) => bessel_jv(v,x,false) - ecplx.onej * bessel_yv(v,x,false);
		public static ExtendedC hankel_h2(dynamic v, dynamic x) => (ExtendedC) hankel_h2(t(v), t(x));

		////////////////////////////////////////////////////////////

		public static ExtendedC sph_hankel_h1(int n, Extended x) => sph_bessel_jn(n, x, false) + ecplx.onej * sph_bessel_yn(n, x, false);
		/// <summary>
		/// The spherical forms take an integer order rather than an Extended one.
		/// </summary>
		public static ExtendedC sph_hankel_h1(int n, dynamic x) => (ExtendedC) sph_hankel_h1(n, t(x));

		////////////////////////////////////////////////////////////

		public static ExtendedC sph_hankel_h2(int n, Extended x) => sph_bessel_jn(n, x, false) - ecplx.onej * sph_bessel_yn(n, x, false);
		public static ExtendedC sph_hankel_h2(int n, dynamic x) => (ExtendedC) sph_hankel_h2(n, t(x));

		///////////////////////////////////////////////////

		public static Extended airy_ai(Extended x, bool scaled=false){
			// The native call writes into the memory behind res, so res must be allocated first.
			var res = new Extended(); Lib_XReal_AiryAi(res.mpPtr, x.mpPtr);
			// Only positive x is rescaled. For example, x=4 multiplies by exp(16/3); for x≤0 the
			// raw value is returned.
			if(scaled && x>0) res *= exp( t(2)/t(3) * x*sqrt(x) );

			return res;
		}

		public static Extended airy_ai(dynamic x, bool scaled=false) => (Extended) airy_ai(t(x), scaled);

		/////////////////

		public static Extended airy_bi(Extended x, bool scaled=false){
			var res = new Extended(); Lib_XReal_AiryBi(res.mpPtr, x.mpPtr);
			// The abs keeps the exponent negative, so x=4 multiplies by exp(-16/3).
			if(scaled && x>0) res *= exp( -abs( t(2)/t(3) * (x*sqrt(x)) ));

			return res;
		}

		///////////////////////////////////////////////////
	}
}
