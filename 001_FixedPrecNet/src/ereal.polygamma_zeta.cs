/*
 * Exposes special functions (polygamma, digamma, trigamma, Bernoulli and tangent numbers, zeta and
 * hypergeometric 0F1) by creating a new Extended and letting a native routine write the result
 * through its mpPtr. The dynamic overloads convert their arguments with t and call the typed
 * overload again. bernoulli answers odd indices itself before it reaches native code.
 */
namespace FixedPrecNet
{
	public partial class ereal
	{
		#region polygamma
		/// <summary>
        /// Computes polygamma(n, x), the n-th derivative of the digamma function.
		/// <see cref="https://en.wikipedia.org/wiki/Polygamma_function" />
        /// </summary>
        public static Extended polygamma(int n, Extended x)
		{
            Extended r = new Extended();
            // The output pointer comes first, then the order n, then x.
            Lib_XReal_Polygamma(r.mpPtr, n, x.mpPtr);
            return r;
        }
        public static Extended polygamma(int n, dynamic y)
		{
			// t converts y so the call goes on to the Extended overload.
			return polygamma(n, t(y));
		}
        #endregion
        #region digamma
        /// <summary>
		/// digamma is an alternative name for polygamma(0, x).
		/// <see cref="https://en.wikipedia.org/wiki/Polygamma_function" />
		/// </summary>
        public static Extended digamma(Extended x)
		{
            Extended r = new Extended();
            Lib_XReal_Digamma(r.mpPtr, x.mpPtr);
            return r;
        }
        public static Extended digamma(dynamic x)
        {
            return digamma(t(x));
		}
        #endregion
        #region trigamma
        public static Extended trigamma(Extended x)
		{
            Extended r = new Extended();
            Lib_XReal_Trigamma(r.mpPtr, x.mpPtr);
            return r;
        }
        public static Extended trigamma(dynamic x)
        {
			return trigamma(t(x));
        }
        #endregion
        #region bernoulli
        public static Extended bernoulli(int n)
		{
			if (n == 1) return t(-0.5); // special case
				if ((n & 1) != 0) return zero; // bernoulli(n) = 0 for every odd n, apart from n = 1.
			Extended r = new Extended();
			// n is even here, so n >> 1 halves it exactly: n = 6 gives 3, which asks the
			// 2n-indexed routine for B_6; n = 0 passes 0.
			Lib_XReal_BernoulliB2n(r.mpPtr, n >> 1);
			return r;
		}
		#endregion
		#region tangent
        public static Extended TangentT2n(int n)
		{
			Extended r = new Extended();
			// n goes to the native routine unchanged, unlike bernoulli, which halves its index
			// first.
			Lib_XReal_TangentT2n(r.mpPtr, n);
			return r;
        } // TangentT2n
		#endregion
        #region zeta
        public static Extended zeta(Extended x)
        {
            Extended r = new Extended();
            Lib_XReal_Zeta(r.mpPtr, x.mpPtr);
            return r;
        }
        public static Extended zeta(dynamic x)
        {
            return zeta(t(x));
        }
        #endregion
        #region hyperg_0f1
        public static Extended hyperg_0f1(Extended b, Extended x)
        {
            Extended r = new Extended();
            Lib_XReal_Hypergeo0F1(r.mpPtr, b.mpPtr, x.mpPtr);
            return r;
        }
        public static Extended hyperg_0f1(dynamic b, dynamic x)
		{
			return hyperg_0f1(t(b), t(x));
		}
		#endregion
	}
}
