/*
 * Factory methods that build discrete and other distribution objects from their parameters, each
 * returning a new instance of the matching nested class. Overloads taking dynamic pass each
 * argument through t and then call the typed overload or constructor.
 */
using System.Numerics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.CSharp.RuntimeBinder;
using Exception = System.Exception;

namespace FixedPrecNet
{
	public partial class dreal
	{
		/// <summary>
		/// Only a dynamic form exists here, so both arguments always pass through t first.
		/// </summary>
		public static dreal.Saspoint5DistClass dist_saspoint5(dynamic a, dynamic b)
		{
			return new Saspoint5DistClass(t(a), t(b));
		}

		public static dreal.BernoulliDistClass dist_bernoulli(double p)
		{
			return new dreal.BernoulliDistClass(p);
		}

		/// <summary>
		/// Because p is dynamic, this call binds at run time, and the overload picked depends on
		/// the runtime type that t returns.
		/// </summary>
		public static dreal.BernoulliDistClass dist_bernoulli(dynamic p)
		{
			return dist_bernoulli(t(p));
		}

		public static dreal.GeometricDistClass dist_geometric(double p)
		{
			return new dreal.GeometricDistClass(p);
		}

		public static dreal.GeometricDistClass dist_geometric(dynamic p)
		{
			return dist_geometric(t(p));
		}

		public static dreal.PoissonDistClass dist_poisson(double mu)
		{
			return new dreal.PoissonDistClass(mu);
		}

		public static dreal.PoissonDistClass dist_poisson(dynamic mu)
		{
			return dist_poisson(t(mu));
		}

		public static dreal.BinomialDistClass dist_binomial(double n, double p)
		{
			return new dreal.BinomialDistClass(n, p);
		}

		public static dreal.BinomialDistClass dist_binomial(dynamic n, dynamic p)
		{
			return dist_binomial(t(n), t(p));
		}

		public static dreal.NegBinomialDistClass dist_negbinomial(double r, double p)
		{
			return new dreal.NegBinomialDistClass(r, p);
		}

		public static dreal.NegBinomialDistClass dist_negbinomial(dynamic r, dynamic p)
		{
			return dist_negbinomial(t(r), t(p));
		}

		/// <summary>
		/// Unlike the others, this takes only unsigned integers and has no dynamic overload.
		/// </summary>
		public static dreal.HypergeometricDistClass dist_hypergeometric(ulong r, ulong n, ulong NN)
		{
			return new dreal.HypergeometricDistClass(r, n, NN);
		}
	}
}
