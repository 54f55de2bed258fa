namespace FixedPrecNet {
	public partial class sreal {
	
		public static LogisticDistClass dist_logistic(dynamic a,dynamic b) {
			// Arguments are dynamic, so both the sreal.t calls and this call are bound at run
			// time, and the overload chosen depends on what sreal.t returns.
			return dist_logistic(sreal.t(a),sreal.t(b));
		}
		
		public static ParetoDistClass dist_pareto(float k,float a) {
			return new ParetoDistClass(k,a);
		}
		//This should never be used, but it gets confused without it.
		public static ParetoDistClass dist_pareto(dynamic k,dynamic a) {
			// Same runtime-bound forwarding as dist_logistic: callers whose arguments are not
			// already float reach the float overload through sreal.t.
			return dist_pareto(sreal.t(k),sreal.t(a));
		}
		
		public static RayleighDistClass dist_rayleigh(float b) {
			return new RayleighDistClass(b);
		}
		//This should never be used, but it gets confused without it.
		public static RayleighDistClass dist_rayleigh(dynamic b) {
			return dist_rayleigh(sreal.t(b));
		}
		
		public static TriangularDistClass dist_triangular(float a,float m,float b) {
			return new TriangularDistClass(a,m,b);
		}
		//This should never be used, but it gets confused without it.
		public static TriangularDistClass dist_triangular(dynamic a,dynamic m,dynamic b) {
			return dist_triangular(sreal.t(a),sreal.t(m),sreal.t(b));
		}
		
		public static UniformDistClass dist_uniform(float a,float b) {
			return new UniformDistClass(a,b);
		}
		//This should never be used, but it gets confused without it.
		public static UniformDistClass dist_uniform(dynamic a,dynamic b) {
			return dist_uniform(sreal.t(a),sreal.t(b));
		}
		
		public static WeibullDistClass dist_weibull(float a,float b) {
			return new WeibullDistClass(a,b);
		}
	
	}
}
