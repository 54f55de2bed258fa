/*
 * Static factories that each return a new distribution object built from the given parameters. The
 * overloads taking dynamic arguments pass each argument through t and call the same-named factory
 * again. Inverse gamma has only the dynamic form and builds its object directly; chi-squared has
 * only the float form.
 */
namespace FixedPrecNet { 
	public partial class sreal	{

		public static InverseGammaDistClass dist_inverse_gamma (dynamic a, dynamic b) {
			return new InverseGammaDistClass(t(a), t(b));
		}

		public static MaxwellDistClass dist_maxwell(float b){
			return new MaxwellDistClass (b);
		}

		/// <summary>
		/// Which overload this call binds to depends on the type t returns; a float result selects
		/// the float overload above.
		/// </summary>
		public static MaxwellDistClass dist_maxwell(dynamic b){
			return sreal.dist_maxwell (t(b));
		}

		public static NakagamiDistClass dist_nakagami(float m, float w){
			return new NakagamiDistClass (m, w);
		}

		public static NakagamiDistClass dist_nakagami (dynamic a, dynamic b){
			return sreal.dist_nakagami (t(a), t(b));
		}

		public static BetaDistClass dist_beta(float a, float b){
			return new BetaDistClass(a, b);
		}

		public static BetaDistClass dist_beta(dynamic a, dynamic b){
			return sreal.dist_beta (t(a), t(b));
		}

		public static FisherFDistClass dist_fisher_f (float m, float n){
			return new FisherFDistClass(m, n);
		}

		public static FisherFDistClass dist_fisher_f(dynamic m, dynamic n){
			return sreal.dist_fisher_f (t(m), t(n));
		}

		public static StudentTDistClass dist_student_t(float n){
			return new StudentTDistClass(n);
		}
		public static StudentTDistClass dist_student_t(dynamic n){
			return sreal.dist_student_t (t(n));
		}
		/// <summary>
		/// There is no dynamic overload here, so callers must pass values convertible to float.
		/// </summary>
		public static Chi2NcDistClass dist_chi2_nc(float n, float lambda1){
			return new Chi2NcDistClass(n, lambda1);
		}
	}

}
