using System.Numerics;

namespace FixedPrecNet
{
    public partial class ereal
    {
        #region Special functions

        #region Airy

		/// <summary>
        /// Airy, Bi.
        /// </summary>
        /// <param name="x">Input parameter.</param>
        /// <param name="scaled">If true, the result is exponentially scaled.</param>
        /// <returns>Value of the function of the appropriate type.</returns>
        public static Extended airy_bi(dynamic x, bool scaled = false)
        {
            // The dynamic overload only passes x through t and forwards scaled unchanged. All
            // evaluation is done by the Extended overload.
            return airy_bi(t(x), scaled);
        }

        /// <summary>
        /// Airy, derivative (i.e. Ai'(x)).
        /// </summary>
        /// <param name="x">Input parameter.</param>
        /// <param name="scaled">If true, the result is exponentially scaled for positive x.</param>
        /// <returns>Value of the function of the appropriate type.</returns>
        public static Extended airy_ai_prime(Extended x, bool scaled = false)
        {
            var res = new Extended();
            // The native call fills res in place. The optional scaling is applied afterwards in
            // managed code.
            Lib_XReal_AiryAiPrime(res.mpPtr, x.mpPtr);
            // Scaling applies only for x > 0, so x <= 0 returns the plain Ai'(x) even when scaled
            // is true, and sqrt never sees a negative. The factor is exp(2/3 * x^(3/2)), which
            // cancels Ai's exponential decay. For x = 4: 2/3 * 4 * 2 = 16/3 ≈ 5.33, so the factor
            // is about 207.
            if (scaled && x > 0)
                res *= exp(t(2) / t(3) * x * sqrt(x));
            return res;
        }

        /// <summary>
        /// Airy, derivative (i.e. Ai'(x)).
        /// </summary>
        /// <param name="x">Input parameter.</param>
        /// <param name="scaled">If true, the result is exponentially scaled for positive x.</param>
        /// <returns>Value of the function of the appropriate type.</returns>
        public static Extended airy_ai_prime(dynamic x, bool scaled = false)
        {
            return airy_ai_prime(t(x), scaled);
        }

		/// <summary>
        /// Airy, Bi, derivative.
        /// </summary>
        /// <param name="x">Input parameter.</param>
        /// <param name="scaled">If true, the result is exponentially scaled for positive x.</param>
        /// <returns>Value of the function with extended accuracy.</returns>
        public static Extended airy_bi_prime(Extended x, bool scaled = false)
        {
            var res = new Extended();
            // The native call writes into res, so res must be allocated first. The scaling below
            // works on that filled value.
            Lib_XReal_AiryBiPrime(res.mpPtr, x.mpPtr);
            // Same guard as in airy_ai_prime, but the factor is exp(-|2/3 * x^(3/2)|), which damps
            // Bi's exponential growth instead. For x = 4 the factor is exp(-16/3) ≈ 0.0048.
            if (scaled && x > 0)
                res *= exp(-abs(t(2) / t(3) * (x * sqrt(x))));
            return res;
        }

        /// <summary>
        /// Airy, Bi, derivative.
        /// </summary>
        /// <param name="x">Input parameter.</param>
        /// <param name="scaled">If true, the result is exponentially scaled for positive x.</param>
        /// <returns>Value of the function of the appropriate type.</returns>
        public static Extended airy_bi_prime(dynamic x, bool scaled = false)
        {
            return airy_bi_prime(t(x), scaled);
        }

		/// <summary>
        /// Airy, zeros of Ai(z) and Ai'(z).
        /// </summary>
        /// <param name="n">Input parameter.</param>
        /// <returns>Value of the function with extended accuracy.</returns>
        public static Extended airy_ai_zero(int n)
        {
            var res = new Extended();
            // n goes to the native routine unchecked. Which zero it selects depends on that
            // routine alone.
            Lib_XReal_Aizero(res.mpPtr, n);
            return res;
        }

		/// <summary>
        /// Airy, zeros of Bi(z) and Bi'(z).
        /// </summary>
        /// <param name="n">Input parameter.</param>
        /// <returns>Value of the function with extended accuracy.</returns>
        public static Extended airy_bi_zero(int n)
        {
            var res = new Extended();
            Lib_XReal_Bizero(res.mpPtr, n);
            return res;
        }

        #endregion

        #region Hypergeometric 1F1
        
        /// <summary>
        /// Hypergeometric function 1 F 1 (a; b; x).
        /// </summary>
        /// <param name="a">First input parameter.</param>
        /// <param name="b">Second input parameter.</param>
        /// <param name="x">Third input parameter.</param>
        /// <returns>Value of the function with extended accuracy.</returns>
        public static Extended hyperg_1f1(Extended a, Extended b, Extended x)
        {
            var res = new Extended();
            Lib_XReal_Hypergeo1F1(res.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        /// Hypergeometric function 1 F 1 (a; b; x).
        /// </summary>
        /// <param name="a">First input parameter.</param>
        /// <param name="b">Second input parameter.</param>
        /// <param name="x">Third input parameter.</param>
        /// <returns>Value of the function of the appropriate type.</returns>
        public static Extended hyperg_1f1(dynamic a, dynamic b, dynamic x)
        {
            return hyperg_1f1(t(a), t(b), t(x));
        }

        /// <summary>
        /// Hypergeometric function 1 F 1 regularized (a; b; x) = 1 F 1 (a; b; x) / Gamma (b)
        /// </summary>
        /// <param name="a">First input parameter.</param>
        /// <param name="b">Second input parameter.</param>
        /// <param name="x">Third input parameter.</param>
        /// <returns>Value of the function with extended accuracy.</returns>
        public static Extended hyperg_1f1r(Extended a, Extended b, Extended x)
        {
            var res = new Extended();
            // Dividing by Gamma(b) keeps the result finite where Gamma(b) has poles, at b = 0, -1,
            // -2, and so on, where plain 1F1 is undefined.
            Lib_XReal_Hypergeo1F1r(res.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        /// Hypergeometric function 1 F 1 regularized (a; b; x) = 1 F 1 (a; b; x) / Gamma (b)
        /// </summary>
        /// <param name="a">First input parameter.</param>
        /// <param name="b">Second input parameter.</param>
        /// <param name="x">Third input parameter.</param>
        /// <returns>Value of the function of the appropriate type.</returns>
        public static Extended hyperg_1f1r(dynamic a, dynamic b, dynamic x)
        {
            return hyperg_1f1r(t(a), t(b), t(x));
        }
        
        /// <summary>
        /// Hypergeometric function 1 F 1 logarithm (a; b; x).
        /// </summary>
        /// <param name="a">First input parameter.</param>
        /// <param name="b">Second input parameter.</param>
        /// <param name="x">Third input parameter.</param>
        /// <returns>Value of the function with extended accuracy.</returns>
        public static Extended log_hyperg_1f1(Extended a, Extended b, Extended x)
        {
            var res = new Extended();
            // The result is the logarithm of 1F1 itself, which can stay representable where 1F1
            // would overflow.
            Lib_XReal_LogHypergeo1F1(res.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);
            return res;
        }

        #endregion

        #endregion
    }
}
