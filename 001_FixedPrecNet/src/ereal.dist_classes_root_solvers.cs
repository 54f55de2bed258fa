/*
 * Wraps the probability distributions and root solvers of a native extended-precision library so
 * managed code can use them. Each distribution class stores its parameters when constructed and
 * overrides BaseDist. BaseDist reads the inherited target code to choose what to return for the
 * argument xqp: a density, cumulative or survival value, an inverse, a moment or a support bound.
 * Most classes pass that code, a result buffer and the parameter pointers to a native export. The
 * chi, Maxwell and Nakagami classes compute their results in managed code from gamma-function
 * helpers and the chi-squared class. The solver classes hold managed functions and give the native
 * solver instance methods as callbacks, and Find runs one solve and returns the result together
 * with the iteration count.
 */
using System;
using System.Runtime.InteropServices;
using FixedPrecNet;

namespace FixedPrecNet {
	public partial class ereal {

		// two real parameter continuous distribution class
		public class WaldDistClass : BaseDistContClass {
			/// <summary>
			/// The parameters are kept as given and read again on every BaseDist call, so the
			/// native routine sees their values at the time of that call.
			/// </summary>
			private Extended mu, b;

			/// <summary>
			/// Binds the native export by name with the cdecl convention. The parameters are
			/// matched by position, so this order must stay the same as the native signature.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Lib_XReal_WaldDist(int target, IntPtr res, IntPtr xqp, IntPtr mu, IntPtr b);

			/// <summary>
			/// Sends the current target code, the address of a new result value, the argument and
			/// both parameters to the native routine, which writes its answer into res.
			/// </summary>
			internal override Extended BaseDist(Extended xqp) {
				Extended res = new Extended();

				// target is inherited and chooses which quantity the native side computes into
				// res, such as the density, the cdf, an inverse or a moment.
				Lib_XReal_WaldDist(target, res.mpPtr, xqp.mpPtr, mu.mpPtr, b.mpPtr);

				return res;
			}

			/// <summary>
			/// Only stores the parameters; nothing here checks their range.
			/// </summary>
			public WaldDistClass(Extended _mu, Extended _b) {
				mu = _mu;
				b = _b;
			}
		}

		// single real or integer parameter continuous distribution class
		public class ChiDistClass : BaseDistContClass {
			/// <summary>
			/// The degrees of freedom, used for both the chi-squared delegate calls and the
			/// closed-form moments below.
			/// </summary>
			private Extended n;
			internal override Extended BaseDist(Extended xqp) {
				int target = BaseDistClass.target;   // the inner dist_chi2 calls reset the shared target
				// Every partial result starts at zero, so a branch that the target skips leaves a
				// zero rather than an unset value.
				Extended res = t(0), pres = t(0), qres = t(0);

				// Uses the change of variable X = sqrt(Y) with Y chi-squared, so f(x) =
				// 2x·f_Y(x²); for x = 3 this reads the chi-squared density at 9 and multiplies it
				// by 6.
				if (target == (int)FunctionTarget.p || target == (int)FunctionTarget.both) {
					pres = (t(2) * xqp * dist_chi2(n).pdf(xqp * xqp));
				}

				// The survival function is also read at x², because P(X > x) = P(Y > x²) for
				// non-negative x. It is needed for the q, hazard and log-survival targets.
				if (target == (int)FunctionTarget.q || target == (int)FunctionTarget.both || target == (int)FunctionTarget.logq) {
					qres = (dist_chi2(n).sf(xqp * xqp));
				}

				// Starting each moment at zero keeps them defined when the target is not in the
				// moment range.
				Extended m1 = t(0), m2 = t(0), m3 = t(0), m4 = t(0), v = t(0);   // raw moments E[X^j] and the variance
				// The moment formulas run only when the target code is in the range from mean to
				// excess kurtosis, so the other targets do not evaluate the gamma ratio.
				if (target >= (int)FunctionTarget.mean && target <= (int)FunctionTarget.kurtosisexcess) {
					// m2 and m4 are the mean and second raw moment of the chi-squared variable, n
					// and n(n+2); for n = 1 they are 1 and 3. m3 uses the recurrence (n+1)·m1.
					m1 = sqrt(t(2)) * gamma_ratio((n + t(1)) / t(2), n / t(2)); m2 = n; m3 = (n + t(1)) * m1; m4 = n * (n + t(2));
					// Variance is E[X²] − E[X]², so it depends on m1 being computed first on the
					// line above.
					v = m2 - m1 * m1;
				}

				// One branch is taken per call. A code that matches no case returns the zero set
				// at the start.
				switch (target)
				{
					case (int)FunctionTarget.p: res = (pres); break;
					// The cdf is the chi-squared cdf at x², because squaring keeps order on the
					// non-negative support.
					case (int)FunctionTarget.cdf: res = (dist_chi2(n).cdf(xqp * xqp)); break;
					case (int)FunctionTarget.q: res = (qres); break;
					// The density divided by the survival function, which is the hazard rate at x.
					// Both partial results are filled by the branches above for this code.
					case (int)FunctionTarget.both: res = (pres / qres); break;
					// The negative log of the survival function, which is the cumulative hazard.
					case (int)FunctionTarget.logq: res = (-log(qres)); break;
					// Inverts by taking the chi-squared quantile for probability xqp and then the
					// square root. This is the inverse of the squaring used for the cdf.
					case (int)FunctionTarget.cdfinv: res = sqrt(dist_chi2(n).qtf(xqp)); break;
					case (int)FunctionTarget.qinv: res = sqrt(dist_chi2(n).isf(xqp)); break;
					// The median is the class's own quantile at probability 0.5.
					case (int)FunctionTarget.median: res = qtf(t(0.5)); break;
					// sqrt(n−1); for n = 3 this gives sqrt(2), about 1.414.
					case (int)FunctionTarget.mode: res = sqrt(n - t(1)); break;
					case (int)FunctionTarget.rangemin: res = t(0); break;
					// The upper bound of the range is the largest representable value returned by
					// maxvalue().
					case (int)FunctionTarget.rangemax: res = maxvalue(); break;
					// Returns the numeric value of the kmax code itself, not a value computed from
					// the distribution.
					case (int)FunctionTarget.kmax: res = (t((int)FunctionTarget.kmax));break;
					case (int)FunctionTarget.mean: res = m1; break;
					case (int)FunctionTarget.variance: res = v; break;
					case 12: res = sqrt(v); break;   // stdev
					// The central third moment written with raw moments, E[X³] − 3μσ² − μ³,
					// divided by σ³.
					case (int)FunctionTarget.skewness: res = (m3 - t(3) * m1 * v - m1 * m1 * m1) / pow(v, t(1.5)); break;
					// The central fourth moment from raw moments, m4 − 4μm3 + 6μ²m2 − 3μ⁴, divided
					// by the squared variance.
					case (int)FunctionTarget.kurtosis: res = (m4 - t(4) * m1 * m3 + t(6) * m1 * m1 * m2 - t(3) * m1 * m1 * m1 * m1) / (v * v); break;
					// Gets the excess from kurtosis() by subtracting 3, so it depends on the
					// kurtosis branch above.
					case (int)FunctionTarget.kurtosisexcess: res = kurtosis() - t(3); break;
					case 16: res = t(0); break;   // support lower
					case 17: res = maxvalue(); break;   // support upper
					// Like kmax, the chf and mgf codes return their own numeric code as the
					// result.
					case (int)FunctionTarget.chf: res = (t((int)FunctionTarget.chf));break;
					case (int)FunctionTarget.mgf: res = (t((int)FunctionTarget.mgf));break;
				}
				return res;
			}
			public ChiDistClass(Extended _n) {
				n = _n;
			}
		}

		// single real or integer parameter continuous distribution class
		public class Chi2DistClass : BaseDistContClass {
			/// <summary>
			/// Degrees of freedom handed to the native chi-squared routine. The chi class builds
			/// its results by calling this class with x².
			/// </summary>
			private Extended n;

			[System.Runtime.InteropServices.DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Lib_XReal_Chi2Dist(int target, IntPtr res, IntPtr xqp, IntPtr n);

			/// <summary>
			/// Like the other native-backed classes, the whole result comes from one native call
			/// chosen by target.
			/// </summary>
			internal override Extended BaseDist(Extended xqp) {
				Extended res = new Extended();

				Lib_XReal_Chi2Dist(target, res.mpPtr, xqp.mpPtr, n.mpPtr);

				return res;
			}

			public Chi2DistClass(Extended _n) {
				n = _n;
			}
		}

		// two real parameter continuous distribution class
		public class GammaDistClass : BaseDistContClass {
			/// <summary>
			/// Shape and scale-like pair handed to the native gamma routine in this order.
			/// </summary>
			private Extended a, b;

			[System.Runtime.InteropServices.DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Lib_XReal_GammaDist(int target, IntPtr res, IntPtr xqp, IntPtr a, IntPtr b);

			internal override Extended BaseDist(Extended xqp) {
				Extended res = new Extended();

				Lib_XReal_GammaDist(target, res.mpPtr, xqp.mpPtr, a.mpPtr, b.mpPtr);

				return res;
			}

			public GammaDistClass(Extended _a, Extended _b) {
				a = _a;
				b = _b;
			}
		}

		// two real parameter continuous distribution class
		public class InverseChi2DistClass : BaseDistContClass {
			/// <summary>
			/// The two parameters are forwarded unchanged to the native inverse chi-squared
			/// routine.
			/// </summary>
			private Extended a, b;

			[System.Runtime.InteropServices.DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Lib_XReal_InverseChi2Dist(int target, IntPtr res, IntPtr xqp, IntPtr a, IntPtr b);

			internal override Extended BaseDist(Extended xqp) {
				Extended res = new Extended();

				Lib_XReal_InverseChi2Dist(target, res.mpPtr, xqp.mpPtr, a.mpPtr, b.mpPtr);

				return res;
			}

			public InverseChi2DistClass(Extended _a, Extended _b) {
				a = _a;
				b = _b;
			}
		}

		// two real parameter continuous distribution class
		public class InverseGammaDistClass : BaseDistContClass {
			/// <summary>
			/// Forwarded unchanged to the native inverse gamma routine.
			/// </summary>
			private Extended a, b;

			[System.Runtime.InteropServices.DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Lib_XReal_InverseGammaDist(int target, IntPtr res, IntPtr xqp, IntPtr a, IntPtr b);

			internal override Extended BaseDist(Extended xqp) {
				Extended res = new Extended();

				Lib_XReal_InverseGammaDist(target, res.mpPtr, xqp.mpPtr, a.mpPtr, b.mpPtr);

				return res;
			}

			public InverseGammaDistClass(Extended _a, Extended _b) {
				a = _a;
				b = _b;
			}
		}

		// single real or integer parameter continuous distribution class
		public class MaxwellDistClass : BaseDistContClass {
			/// <summary>
			/// The scale parameter. Every formula below uses it through x/b or as a multiplier of
			/// b.
			/// </summary>
			private Extended b;
			internal override Extended BaseDist(Extended xqp) {
				Extended res = t(0), pres = t(0), qres = t(0);

				// Density sqrt(2/π)·x²/b³·exp(−x²/(2b²)); with x = 2 and b = 1 this is
				// 0.7979·4·e^−2, about 0.432.
				if (target == (int)FunctionTarget.p || target == (int)FunctionTarget.both) {
					var coef = sqrt(t(2) / pi);
					var power_term = xqp * xqp / (b * b * b);
					var exp_term = exp(-xqp * xqp / (t(2) * b * b));
					pres = coef * power_term * exp_term;
				}

				// The survival function is the regularized upper incomplete gamma function with
				// shape 1.5 at x²/(2b²); x = 2 and b = 1 give gamma_q(1.5, 2).
				if (target == (int)FunctionTarget.q || target == (int)FunctionTarget.both || target == (int)FunctionTarget.logq) {
					var shape = t(1.5);
					var scale = xqp * xqp / (t(2) * b * b);
					qres = gamma_q(shape, scale);
				}

				switch (target)
				{
					case (int)FunctionTarget.p: res = (pres); break;
					// The cdf is the lower regularized incomplete gamma function with the same
					// shape and argument as the survival branch, so the cdf and q add up to one.
					case (int)FunctionTarget.cdf: 
						var shape = t(1.5);
						var scale = xqp * xqp / (t(2) * b * b);
						res = (gamma_p(shape, scale)); 
						break;
					case (int)FunctionTarget.q: res = (qres); break;
					case (int)FunctionTarget.both: res = (pres / qres); break;
					case (int)FunctionTarget.logq: res = (-log(qres)); break;
					// Inverts the cdf mapping: first the gamma inverse for probability xqp gives z
					// = x²/(2b²), and then x = b·sqrt(2z).
					case (int)FunctionTarget.cdfinv: 
					{
						var shape2 = t(1.5);
						var scale2 = xqp * xqp / (t(2) * b * b);
						res = (b * sqrt(t(2) * gamma_p_inv(shape2, xqp)));
						break;
					}
					// The same inversion as above, but starting from the upper incomplete gamma
					// inverse, so xqp is read as a survival probability.
					case (int)FunctionTarget.qinv: 
					{
						var shape3 = t(1.5);
						var scale3 = xqp * xqp / (t(2) * b * b);
						res = (b * sqrt(t(2) * gamma_q_inv(shape3, xqp)));
						break;
					}
					// The median has no closed form here, so it uses the class's quantile at 0.5.
					case (int)FunctionTarget.median: res = qtf(t(0.5)); break;
					// b·√2; with b = 1 this is about 1.414.
					case (int)FunctionTarget.mode: res = b * sqrt(t(2)); break;
					case (int)FunctionTarget.rangemin: res = t(0); break;
					case (int)FunctionTarget.rangemax: res = maxvalue(); break;
					case (int)FunctionTarget.kmax: res = (t((int)FunctionTarget.kmax));break;
					// 2b·sqrt(2/π); b = 1 gives about 1.596.
					case (int)FunctionTarget.mean: res = t(2) * b * sqrt(t(2) / pi); break;
					// b²(3π−8)/π; b = 1 gives about 0.4535.
					case (int)FunctionTarget.variance: res = b * b * (t(3) * pi - t(8)) / pi; break;
					// Takes the square root of the class's variance() result.
					case 12: res = sqrt(variance()); break;   // stdev
					// The skewness does not depend on b. The expression works out to about 0.4857.
					case (int)FunctionTarget.skewness: res = t(2) * sqrt(t(2)) * (t(16) - t(5) * pi) / pow(t(3) * pi - t(8), t(1.5)); break;
					// Built from the excess-kurtosis branch plus 3.
					case (int)FunctionTarget.kurtosis: res = kurtosis_excess() + t(3); break;
					// A constant of about 0.1082, with no dependence on b.
					case (int)FunctionTarget.kurtosisexcess: res = t(4) * (t(-96) + t(40) * pi - t(3) * pi * pi) / ((t(3) * pi - t(8)) * (t(3) * pi - t(8))); break;
					case 16: res = t(0); break;   // support lower
					case 17: res = maxvalue(); break;   // support upper
					case (int)FunctionTarget.chf: res = (t((int)FunctionTarget.chf));break;
					case (int)FunctionTarget.mgf: res = (t((int)FunctionTarget.mgf));break;
				}
				return res;
			}
			public MaxwellDistClass(Extended _b) {
				b = _b;
			}
		}

		// two real parameter continuous distribution class
		public class NakagamiDistClass : BaseDistContClass {
			/// <summary>
			/// m is the shape and w is the spread, which is also E[X²], as the moment block below
			/// sets m2 = w.
			/// </summary>
			private Extended m, w;
			internal override Extended BaseDist(Extended xqp) {
				Extended res = t(0), pres = t(0), qres = t(0);

				// Density 2(m/w)^m·x^(2m−1)·exp(−m x²/w)/Γ(m); m = 1 and w = 1 reduce it to
				// 2x·e^(−x²).
				if (target == (int)FunctionTarget.p || target == (int)FunctionTarget.both) {
					var exp_term = exp(-m * xqp * xqp / w);
					var power_term = t(2) * pow(m / w, m) * pow(xqp, t(2) * m - t(1));
					var denom = gamma(m);
					pres = exp_term * power_term / denom;
				}

				if (target == (int)FunctionTarget.q || target == (int)FunctionTarget.both || target == (int)FunctionTarget.logq) {
					// The survival function is the upper regularized incomplete gamma function at
					// m x²/w. With m = 2, w = 1 and x = 1 this is gamma_q(2, 2).
					qres = gamma_q(m, m * xqp * xqp / w);
				}

				Extended m1 = t(0), m2 = t(0), m3 = t(0), m4 = t(0), v = t(0);   // raw moments E[X^j] and the variance
				if (target >= (int)FunctionTarget.mean && target <= (int)FunctionTarget.kurtosisexcess) {
					// The odd raw moments use the mean m1, with m3 = (m+½)(w/m)m1. The even raw
					// moments are w and (m+1)w²/m; m = 1 gives m4 = 2w².
					m1 = gamma_ratio(m + t(0.5), m) * sqrt(w / m); m2 = w; m3 = (m + t(0.5)) * (w / m) * m1; m4 = (m + t(1)) * w * w / m;
					v = m2 - m1 * m1;
				}

				switch (target)
				{
					case (int)FunctionTarget.p: res = (pres); break;
					// The lower incomplete gamma function at the same argument as the survival
					// function.
					case (int)FunctionTarget.cdf: res = (gamma_p(m, m * xqp * xqp / w)); break;
					case (int)FunctionTarget.q: res = (qres); break;
					case (int)FunctionTarget.both: res = (pres / qres); break;
					case (int)FunctionTarget.logq: res = (-log(qres)); break;
					// Inverts z = m x²/w, so x = sqrt(w/m · z) with z the gamma inverse for
					// probability xqp.
					case (int)FunctionTarget.cdfinv: res = (sqrt(w / m * gamma_p_inv(m, xqp))); break;
					case (int)FunctionTarget.qinv: res = (sqrt(w / m * gamma_q_inv(m, xqp))); break;
					case (int)FunctionTarget.median: res = qtf(t(0.5)); break;
					// sqrt((2m−1)w/(2m)); m = 1 and w = 2 give 1.
					case (int)FunctionTarget.mode: res = sqrt((t(2) * m - t(1)) * w / (t(2) * m)); break;
					case (int)FunctionTarget.rangemin: res = t(0); break;
					case (int)FunctionTarget.rangemax: res = maxvalue(); break;
					case (int)FunctionTarget.kmax: res = (t((int)FunctionTarget.kmax));break;
					case (int)FunctionTarget.mean: res = m1; break;
					case (int)FunctionTarget.variance: res = v; break;
					case 12: res = sqrt(v); break;   // stdev
					case (int)FunctionTarget.skewness: res = (m3 - t(3) * m1 * v - m1 * m1 * m1) / pow(v, t(1.5)); break;
					case (int)FunctionTarget.kurtosis: res = (m4 - t(4) * m1 * m3 + t(6) * m1 * m1 * m2 - t(3) * m1 * m1 * m1 * m1) / (v * v); break;
					case (int)FunctionTarget.kurtosisexcess: res = kurtosis() - t(3); break;
					case 16: res = t(0); break;   // support lower
					case 17: res = maxvalue(); break;   // support upper
					case (int)FunctionTarget.chf: res = (t((int)FunctionTarget.chf));break;
					case (int)FunctionTarget.mgf: res = (t((int)FunctionTarget.mgf));break;
				}
				return res;
			}
			public NakagamiDistClass(Extended _m, Extended _w) {
				m = _m;
				w = _w;
			}
		}

		// double real parameter continuous distribution class
		public class BetaDistClass : BaseDistContClass {
			/// <summary>
			/// Two shape parameters forwarded in order to the native beta routine.
			/// </summary>
			private Extended a, b;

			[System.Runtime.InteropServices.DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Lib_XReal_BetaDist(int target, IntPtr res, IntPtr xqp, IntPtr a, IntPtr b);

			internal override Extended BaseDist(Extended xqp) {
				Extended res = new Extended();

				Lib_XReal_BetaDist(target, res.mpPtr, xqp.mpPtr, a.mpPtr, b.mpPtr);

				return res;
			}

			public BetaDistClass(Extended _a, Extended _b) {
				a = _a;
				b = _b;
			}
		}

		// double real parameter continuous distribution class
		public class FisherFDistClass : BaseDistContClass {
			/// <summary>
			/// The two degrees-of-freedom values, forwarded as m then n.
			/// </summary>
			private Extended m, n;

			[System.Runtime.InteropServices.DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Lib_XReal_FisherFDist(int target, IntPtr res, IntPtr xqp, IntPtr m, IntPtr n);

			internal override Extended BaseDist(Extended xqp) {
				Extended res = new Extended();

				Lib_XReal_FisherFDist(target, res.mpPtr, xqp.mpPtr, m.mpPtr, n.mpPtr);

				return res;
			}

			public FisherFDistClass(Extended _m, Extended _n) {
				m = _m;
				n = _n;
			}
		}

		// single real or integer parameter continuous distribution class
		public class StudentTDistClass : BaseDistContClass {
			/// <summary>
			/// Degrees of freedom forwarded to the native Student t routine.
			/// </summary>
			private Extended n;

			[System.Runtime.InteropServices.DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Lib_XReal_StudentTDist(int target, IntPtr res, IntPtr xqp, IntPtr n);

			internal override Extended BaseDist(Extended xqp) {
				Extended res = new Extended();

				Lib_XReal_StudentTDist(target, res.mpPtr, xqp.mpPtr, n.mpPtr);

				return res;
			}

			public StudentTDistClass(Extended _n) {
				n = _n;
			}
		}

		// single real or integer parameter noncentral continuous distribution class
		public class Chi2NcDistClass : BaseDistContClass {
			/// <summary>
			/// Degrees of freedom and noncentrality, forwarded in that order.
			/// </summary>
			private Extended n, lambda1;

			[System.Runtime.InteropServices.DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Lib_XReal_Chi2NcDist(int target, IntPtr res, IntPtr xqp, IntPtr n, IntPtr lambda1);

			internal override Extended BaseDist(Extended xqp) {
				Extended res = new Extended();

				Lib_XReal_Chi2NcDist(target, res.mpPtr, xqp.mpPtr, n.mpPtr, lambda1.mpPtr);

				return res;
			}

			public Chi2NcDistClass(Extended _n, Extended _lambda1) {
				n = _n;
				lambda1 = _lambda1;
			}
		}

		// single real or integer parameter noncentral continuous distribution class
		public class StudentTNcDistClass : BaseDistContClass {
			/// <summary>
			/// Degrees of freedom and noncentrality, forwarded to the noncentral t routine.
			/// </summary>
			private Extended n, delta;

			[System.Runtime.InteropServices.DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Lib_XReal_StudentTNcDist(int target, IntPtr res, IntPtr xqp, IntPtr n, IntPtr delta);

			internal override Extended BaseDist(Extended xqp) {
				Extended res = new Extended();

				Lib_XReal_StudentTNcDist(target, res.mpPtr, xqp.mpPtr, n.mpPtr, delta.mpPtr);

				return res;
			}

			public StudentTNcDistClass(Extended _n, Extended _delta) {
				n = _n;
				delta = _delta;
			}
		}

		// double real or integer parameter noncentral continuous distribution class
		public class FisherFNcDistClass : BaseDistContClass {
			/// <summary>
			/// Numerator and denominator degrees of freedom plus noncentrality, forwarded in that
			/// order.
			/// </summary>
			private Extended m, n, lambda1;

			[System.Runtime.InteropServices.DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Lib_XReal_FisherNcDist(int target, IntPtr res, IntPtr xqp, IntPtr m, IntPtr n, IntPtr lambda1);

			internal override Extended BaseDist(Extended xqp) {
				Extended res = new Extended();

				Lib_XReal_FisherNcDist(target, res.mpPtr, xqp.mpPtr, m.mpPtr, n.mpPtr, lambda1.mpPtr);

				return res;
			}

			public FisherFNcDistClass(Extended _m, Extended _n, Extended _lambda1) {
				m = _m;
				n = _n;
				lambda1 = _lambda1;
			}
		}

		// double real or integer parameter noncentral continuous distribution class
		public class BetaNcDistClass : BaseDistContClass {
			private Extended a, b, lambda1;

			/// <summary>
			/// The native parameter names differ from the fields, but marshaling is by position, so
			/// a, b and lambda1 arrive as the first, second and third parameters.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Lib_XReal_BetaNcDist(int target, IntPtr res, IntPtr xqp, IntPtr nu, IntPtr mu, IntPtr lambda1);

			internal override Extended BaseDist(Extended xqp) {
				Extended res = new Extended();

				Lib_XReal_BetaNcDist(target, res.mpPtr, xqp.mpPtr, a.mpPtr, b.mpPtr, lambda1.mpPtr);

				return res;
			}

			public BetaNcDistClass(Extended _a, Extended _b, Extended _lambda1) {
				a = _a;
				b = _b;
				lambda1 = _lambda1;
			}
		}

		// single real or integer parameter continuous distribution class
		public class KolmogorovSmirnovDistClass : BaseDistContClass {
			/// <summary>
			/// The single parameter is passed where the native signature names it a.
			/// </summary>
			private Extended n;

			[System.Runtime.InteropServices.DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Lib_XReal_KolmogorovSmirnovDist(int target, IntPtr res, IntPtr xqp, IntPtr a);

			internal override Extended BaseDist(Extended xqp) {
				Extended res = new Extended();

				Lib_XReal_KolmogorovSmirnovDist(target, res.mpPtr, xqp.mpPtr, n.mpPtr);

				return res;
			}

			public KolmogorovSmirnovDistClass(Extended _n) {
				n = _n;
			}
		}

		// two real parameter continuous distribution class
		public class HoltsmarkDistClass : BaseDistContClass {
			/// <summary>
			/// Two parameters forwarded unchanged to the native Holtsmark routine.
			/// </summary>
			private Extended a, b;

			[System.Runtime.InteropServices.DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Lib_XReal_HoltsmarkDist(int target, IntPtr res, IntPtr xqp, IntPtr a, IntPtr b);

			internal override Extended BaseDist(Extended xqp) {
				Extended res = new Extended();

				Lib_XReal_HoltsmarkDist(target, res.mpPtr, xqp.mpPtr, a.mpPtr, b.mpPtr);

				return res;
			}

			public HoltsmarkDistClass(Extended _a, Extended _b) {
				a = _a;
				b = _b;
			}
		}

		// two real parameter continuous distribution class
		public class LandauDistClass : BaseDistContClass {
			/// <summary>
			/// Forwarded unchanged to the native Landau routine.
			/// </summary>
			private Extended a, b;

			[System.Runtime.InteropServices.DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Lib_XReal_LandauDist(int target, IntPtr res, IntPtr xqp, IntPtr a, IntPtr b);

			internal override Extended BaseDist(Extended xqp) {
				Extended res = new Extended();

				Lib_XReal_LandauDist(target, res.mpPtr, xqp.mpPtr, a.mpPtr, b.mpPtr);

				return res;
			}

			public LandauDistClass(Extended _a, Extended _b) {
				a = _a;
				b = _b;
			}
		}

		// two real parameter continuous distribution class
		public class MapAiryDistClass : BaseDistContClass {
			/// <summary>
			/// Forwarded unchanged to the native routine for this distribution.
			/// </summary>
			private Extended a, b;

			[System.Runtime.InteropServices.DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Lib_XReal_MapAiryDist(int target, IntPtr res, IntPtr xqp, IntPtr a, IntPtr b);

			internal override Extended BaseDist(Extended xqp) {
				Extended res = new Extended();

				Lib_XReal_MapAiryDist(target, res.mpPtr, xqp.mpPtr, a.mpPtr, b.mpPtr);

				return res;
			}

			public MapAiryDistClass(Extended _a, Extended _b) {
				a = _a;
				b = _b;
			}
		}

		// two real parameter continuous distribution class
		public class Saspoint5DistClass : BaseDistContClass {
			/// <summary>
			/// Forwarded unchanged to the native routine for this distribution.
			/// </summary>
			private Extended a, b;

			[System.Runtime.InteropServices.DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Lib_XReal_Saspoint5Dist(int target, IntPtr res, IntPtr xqp, IntPtr a, IntPtr b);

			internal override Extended BaseDist(Extended xqp) {
				Extended res = new Extended();

				Lib_XReal_Saspoint5Dist(target, res.mpPtr, xqp.mpPtr, a.mpPtr, b.mpPtr);

				return res;
			}

			public Saspoint5DistClass(Extended _a, Extended _b) {
				a = _a;
				b = _b;
			}
		}

		// single real parameter discrete distribution class
		public class BernoulliDistClass : BaseDistDiscreteClass {
			/// <summary>
			/// This class derives from the discrete base class, while the classes above use the
			/// continuous one. The native call has the same shape.
			/// </summary>
			private Extended p;

			[System.Runtime.InteropServices.DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Lib_XReal_BernoulliDist(int target, IntPtr res, IntPtr xqp, IntPtr p);

			internal override Extended BaseDist(Extended xqp) {
				Extended res = new Extended();

				Lib_XReal_BernoulliDist(target, res.mpPtr, xqp.mpPtr, p.mpPtr);

				return res;
			}

			public BernoulliDistClass(Extended _p) {
				p = _p;
			}
		}

		// single real parameter discrete distribution class
		public class GeometricDistClass : BaseDistDiscreteClass {
			/// <summary>
			/// The single probability parameter forwarded to the native geometric routine.
			/// </summary>
			private Extended p;

			[System.Runtime.InteropServices.DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Lib_XReal_GeometricDist(int target, IntPtr res, IntPtr xqp, IntPtr p);

			internal override Extended BaseDist(Extended xqp) {
				Extended res = new Extended();

				Lib_XReal_GeometricDist(target, res.mpPtr, xqp.mpPtr, p.mpPtr);

				return res;
			}

			public GeometricDistClass(Extended _p) {
				p = _p;
			}
		}

		// single real or integer parameter discrete distribution class
		public class PoissonDistClass : BaseDistDiscreteClass {
			/// <summary>
			/// The mean forwarded to the native Poisson routine.
			/// </summary>
			private Extended mu;

			[System.Runtime.InteropServices.DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Lib_XReal_PoissonDist(int target, IntPtr res, IntPtr xqp, IntPtr mu);

			internal override Extended BaseDist(Extended xqp) {
				Extended res = new Extended();

				Lib_XReal_PoissonDist(target, res.mpPtr, xqp.mpPtr, mu.mpPtr);

				return res;
			}

			public PoissonDistClass(Extended _mu) {
				mu = _mu;
			}
		}

		// two real or integer parameter discrete distribution class
		public class BinomialDistClass : BaseDistDiscreteClass {
			/// <summary>
			/// Trial count and success probability, both passed as extended values.
			/// </summary>
			private Extended n, p;

			[System.Runtime.InteropServices.DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Lib_XReal_BinomialDist(int target, IntPtr res, IntPtr xqp, IntPtr n, IntPtr p);

			internal override Extended BaseDist(Extended xqp) {
				Extended res = new Extended();

				Lib_XReal_BinomialDist(target, res.mpPtr, xqp.mpPtr, n.mpPtr, p.mpPtr);

				return res;
			}

			public BinomialDistClass(Extended _n, Extended _p) {
				n = _n;
				p = _p;
			}
		}

		// two mixed real and integer mixed parameter discrete distribution class
		public class NegBinomialDistClass : BaseDistDiscreteClass {
			/// <summary>
			/// r and p forwarded in that order to the native negative binomial routine.
			/// </summary>
			private Extended r, p;

			[System.Runtime.InteropServices.DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Lib_XReal_NegBinomialDist(int target, IntPtr res, IntPtr xqp, IntPtr r, IntPtr p);

			internal override Extended BaseDist(Extended xqp) {
				Extended res = new Extended();

				Lib_XReal_NegBinomialDist(target, res.mpPtr, xqp.mpPtr, r.mpPtr, p.mpPtr);

				return res;
			}

			public NegBinomialDistClass(Extended _r, Extended _p) {
				r = _r;
				p = _p;
			}
		}

		// three integer parameter discrete distribution class
		public class HypergeometricDistClass : BaseDistDiscreteClass {
			/// <summary>
			/// The three counts are plain unsigned integers, not extended values.
			/// </summary>
			internal ulong r_, n_, NN_;

			/// <summary>
			/// The counts are marshaled by value as 64-bit unsigned integers; only the result and
			/// the argument go as pointers.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Lib_XReal_HypergeometricDist(int target, IntPtr res, IntPtr xqp, ulong r, ulong n, ulong NN);

			internal override Extended BaseDist(Extended xqp) {
				Extended res = new Extended();

				Lib_XReal_HypergeometricDist(target, res.mpPtr, xqp.mpPtr, r_, n_, NN_);

				return res;
			}

			/// <summary>
			/// The constructor copies the counts into the fields that BaseDist passes on.
			/// </summary>
			public HypergeometricDistClass(ulong r, ulong n, ulong NN) {
				r_ = r;
				n_ = n;
				NN_ = NN;
			}
		}

		#region Root Finding

		// Bracketing
		internal class XBracketRoot {
			/// <summary>
			/// The managed function whose root is bracketed. The native solver reaches it only
			/// through funcptr1.
			/// </summary>
			private cb1SRet1S F1_;
			private Extended guess_;
			private Extended factor_;
			private bool is_rising_;
			private int get_digits_;
			private uint maxit_;

			/// <summary>
			/// These buffers are reused for every callback, so the native argument is copied into
			/// X1 instead of a new value being made on each call.
			/// </summary>
			Extended X1 = new Extended();
			Extended Y1 = new Extended();

			// This functions must match that in the C++ library
			public void funcptr1(System.IntPtr xPtr,
				System.IntPtr fxPtr) {
				// Create corresponding xreals
				ereal.Lib_XReal_Set(X1.mpPtr, xPtr);

				// Call C# function which accepts C# types (not pointer to type)
				Y1 = F1_(X1);
				// Writes the managed result back into the native value behind fxPtr, which is the
				// only way the native solver sees the function value.
				ereal.Lib_XReal_Set(fxPtr, Y1.mpPtr);
			}

			/// <summary>
			/// Stores the search settings until Find passes them to the native bracketing routine.
			/// </summary>
			public XBracketRoot(cb1SRet1S F1, Extended guess, Extended factor, bool is_rising, int get_digits, uint maxit) {
				F1_ = F1;
				guess_ = guess;
				factor_ = factor;
				is_rising_ = is_rising;
				get_digits_ = get_digits;
				maxit_ = maxit;
			}

			/// <summary>
			/// Each call to Find starts a new native search with the stored settings.
			/// </summary>
			public Tuple<Extended, Extended, int> Find() { 
				Extended left = new Extended();
				Extended right = new Extended();
				int iter = 0;

				// Passes funcptr1 as the callback that evaluates the function, and receives the
				// two ends of the bracket in left and right and the step count in iter.
				ereal.Lib_XReal_BracketRoot(left.mpPtr, right.mpPtr, ref iter, funcptr1, guess_.mpPtr, factor_.mpPtr, is_rising_, get_digits_, maxit_);

				// Returns the bracket ends in order, then the iteration count.
				return new Tuple<Extended, Extended, Int32>(left, right, iter);
			}
		}

		// One function
		internal class XNewtonRaphson {
			/// <summary>
			/// The function and its first derivative, each reached through its own callback.
			/// </summary>
			private cb1SRet1S F1_;
			private cb1SRet1S DF1_;
			private Extended guess_;
			private Extended xmin_;
			private Extended xmax_;
			private int get_digits_;
			private uint maxit_;

			/// <summary>
			/// Function evaluation has its own pair of buffers.
			/// </summary>
			Extended X1 = new Extended();
			Extended Y1 = new Extended();

			/// <summary>
			/// The derivative callback uses a separate pair, so a derivative evaluation does not
			/// overwrite the argument held for the function callback.
			/// </summary>
			Extended DX1 = new Extended();
			Extended DY1 = new Extended();

			// This functions must match that in the C++ library
			public void funcptr0(System.IntPtr xPtr,
				System.IntPtr fxPtr) {
				// Create corresponding xreals
				ereal.Lib_XReal_Set(X1.mpPtr, xPtr);

				// Call C# function which accepts C# types (not pointer to type)
				Y1 = F1_(X1);
				ereal.Lib_XReal_Set(fxPtr, Y1.mpPtr);
			}

			/// <summary>
			/// Copies the native argument into DX1, evaluates the derivative in managed code and
			/// writes the result to dfxPtr.
			/// </summary>
			public void funcptr1(System.IntPtr dxPtr,
				System.IntPtr dfxPtr) {
				// Create corresponding xreals
				ereal.Lib_XReal_Set(DX1.mpPtr, dxPtr);

				// Call C# function which accepts C# types (not pointer to type)
				DY1 = DF1_(DX1);
				ereal.Lib_XReal_Set(dfxPtr, DY1.mpPtr);
			}

			/// <summary>
			/// Stores the guess, the bounds xmin and xmax, the digits and the iteration limit for
			/// the native call.
			/// </summary>
			public XNewtonRaphson(cb1SRet1S F1, cb1SRet1S DF1, Extended guess, Extended xmin, Extended xmax, int get_digits, uint maxit) {
				F1_ = F1;
				DF1_ = DF1;
				guess_ = guess;
				xmin_ = xmin;
				xmax_ = xmax;
				get_digits_ = get_digits;
				maxit_ = maxit;
			}

			/// <summary>
			/// Runs one native Newton iteration and returns the root with the number of iterations
			/// used.
			/// </summary>
			public Tuple<Extended, int> Find() { 
				Extended root = new Extended();
				int iter = 0;

				// Gives the native solver funcptr0 for f and funcptr1 for f′, along with the
				// guess, the bounds xmin and xmax, the requested digits and maxit.
				ereal.Lib_XReal_NewtonRaphson(root.mpPtr, ref iter, funcptr0, funcptr1, guess_.mpPtr, xmin_.mpPtr, xmax_.mpPtr, get_digits_, maxit_);

				return new Tuple<Extended, Int32> (root,iter); 
			}
		}

		// One function
		internal class XHalley {
			/// <summary>
			/// Holds the function and its first and second derivatives for the third-order solver.
			/// </summary>
			private cb1SRet1S F1_;
			private cb1SRet1S DF1_;
			private cb1SRet1S DF2_;
			private Extended guess_;
			private Extended xmin_;
			private Extended xmax_;
			private int get_digits_;
			private uint maxit_;

			Extended X1 = new Extended();
			Extended Y1 = new Extended();

			Extended DX1 = new Extended();
			Extended DY1 = new Extended();

			/// <summary>
			/// A third buffer pair for the second-derivative callback, kept apart from the other
			/// two for the same reason.
			/// </summary>
			Extended D2X1 = new Extended();
			Extended D2Y1 = new Extended();

			// This functions must match that in the C++ library
			public void funcptr0(System.IntPtr xPtr,
				System.IntPtr fxPtr) {
				// Create corresponding xreals
				ereal.Lib_XReal_Set(X1.mpPtr, xPtr);

				// Call C# function which accepts C# types (not pointer to type)
				Y1 = F1_(X1);
				ereal.Lib_XReal_Set(fxPtr, Y1.mpPtr);
			}

			public void funcptr1(System.IntPtr dxPtr,
				System.IntPtr dfxPtr) {
				// Create corresponding xreals
				ereal.Lib_XReal_Set(DX1.mpPtr, dxPtr);

				// Call C# function which accepts C# types (not pointer to type)
				DY1 = DF1_(DX1);
				ereal.Lib_XReal_Set(dfxPtr, DY1.mpPtr);
			}


			/// <summary>
			/// Same pattern as the other callbacks, with DF2_ evaluated for the second derivative.
			/// </summary>
			public void funcptr2(System.IntPtr d2xPtr,
				System.IntPtr d2fxPtr) {
				// Create corresponding xreals
				ereal.Lib_XReal_Set(D2X1.mpPtr, d2xPtr);

				// Call C# function which accepts C# types (not pointer to type)
				D2Y1 = DF2_(D2X1);
				ereal.Lib_XReal_Set(d2fxPtr, D2Y1.mpPtr);
			}

			/// <summary>
			/// Stores the three functions and the search settings in the order the native call
			/// expects them.
			/// </summary>
			public XHalley(cb1SRet1S F1, cb1SRet1S DF1, cb1SRet1S DF2, Extended guess, Extended xmin, Extended xmax, int get_digits, uint maxit) {
				F1_ = F1;
				DF1_ = DF1;
				DF2_ = DF2;
				guess_ = guess;
				xmin_ = xmin;
				xmax_ = xmax;
				get_digits_ = get_digits;
				maxit_ = maxit;
			}

			public Tuple<Extended, int> Find() { 
				Extended root = new Extended();
				int iter = 0;

				// Passes all three callbacks, one each for f, f′ and f″, followed by the guess,
				// the bounds, the digits and maxit.
				ereal.Lib_XReal_Halley(root.mpPtr, ref iter, funcptr0, funcptr1, funcptr2, guess_.mpPtr, xmin_.mpPtr, xmax_.mpPtr, get_digits_, maxit_);

				return new Tuple<Extended, Int32> (root,iter); 
			}
		}

		// One function
		internal partial class XSchroder {
			/// <summary>
			/// Holds the same function, two derivatives and search settings as the Halley class.
			/// </summary>
			private cb1SRet1S F1_;
			private cb1SRet1S DF1_;
			private cb1SRet1S DF2_;
			private Extended guess_;
			private Extended xmin_;
			private Extended xmax_;
			private int get_digits_;
			private uint maxit_;

			// This functions must match that in the C++ library
			public void funcptr0(System.IntPtr xPtr,
				System.IntPtr fxPtr) {
				// Create corresponding xreals
				ereal.Lib_XReal_Set(X1.mpPtr, xPtr);

				// Call C# function which accepts C# types (not pointer to type)
				Y1 = F1_(X1);
				// Returns the function value to native memory through fxPtr.
				ereal.Lib_XReal_Set(fxPtr, Y1.mpPtr);
			}

			/// <summary>
			/// The first-derivative callback follows the same copy-in, evaluate, copy-out steps as
			/// funcptr0.
			/// </summary>
			public void funcptr1(System.IntPtr dxPtr,
				System.IntPtr dfxPtr) {
				// Create corresponding xreals
				ereal.Lib_XReal_Set(DX1.mpPtr, dxPtr);

				// Call C# function which accepts C# types (not pointer to type)
				DY1 = DF1_(DX1);
				// Writes the derivative value into dfxPtr for the native solver.
				ereal.Lib_XReal_Set(dfxPtr, DY1.mpPtr);
			}
		}
		#endregion
	} // class ereal
} // namespace FixedPrecNet
