/*
 * Gives static entry points for numerical integration: tanh-sinh, sinh-sinh, exp-sinh and Ooura
 * cosine/sine quadrature, plus a fixed-step ODE integrator. Each dynamic overload fills in a
 * missing tolerance, then forwards to its float overload. The float overloads build a new
 * integrator object around the callback and return what its Integrate produces.
 */
using System;



namespace FixedPrecNet
{
	public partial class sreal
	{
		

		public static Tuple<float, float, float, int> TanhSinh(cb1SRet1S f, dynamic a, dynamic b, dynamic tol = null, uint max_refinements = 12)
		{
			// A null tolerance is replaced before forwarding, so the float overload always
			// receives a value.
			if (tol == null) { tol = t(0); }
			return TanhSinh(f, t(a), t(b), t(tol), max_refinements);
		}

		public static Tuple<float, float, float, int> TanhSinh(cb1SRet1S f, float a, float b, float tol, uint max_refinements = 12)
		{
			// A fresh integrator is built on each call, so no state carries over between
			// integrations.
			return new STanhSinh(f, a, b).Integrate();
		}

		public static Tuple<float, float, float, int> SinhSinh(cb1SRet1S f, dynamic tol = null, uint max_refinements = 12)
		{
			if (tol == null) { tol = t(0); }
			return SinhSinh(f, t(tol), max_refinements);
		}

		public static Tuple<float, float, float, int> SinhSinh(cb1SRet1S f, float tol, uint max_refinements = 12)
		{
			return new SSinhSinh(f).Integrate();
		}

		public static Tuple<float, float, float, int> ExpSinh(cb1SRet1S f, dynamic tol = null, uint max_refinements = 12)
		{
			if (tol == null) { tol = t(0); }
			return ExpSinh(f, t(tol), max_refinements);
		}

		public static Tuple<float, float, float, int> ExpSinh(cb1SRet1S f, float tol, uint max_refinements = 12)
		{
			return new SExpSinh(f).Integrate();
		}

		/// <summary>
		/// The Ooura variants return a pair, not the four-element tuple the other quadratures
		/// return.
		/// </summary>
		public static Tuple<float, float> Ooura_Cos(cb1SRet1S f)
		{
			return new SOoura_Cos(f).Integrate();
		}

		public static Tuple<float, float> Ooura_Sin(cb1SRet1S f)
		{
			return new SOoura_Sin(f).Integrate();
		}

		public static void RungeKutta4Const(cb1S2V F1, cb1S1V F2, SingleVec matInput, float StartTime, float EndTime, float dt)
		{
			// The integrator is discarded and nothing is returned, so any result can only appear
			// through side effects on the arguments or the callbacks.
			new SOdeintConst(1, F1, F2, matInput, StartTime, EndTime, dt).Integrate();
		}

	};

};
