namespace FixedPrecNet
{
    /// <summary>
    /// Contains methods operating on extended precision numbers (Extended) or any combinations of types convertible to Extended.
    /// </summary>
    public partial class ereal 
    {
        /// <summary>
        /// Computes the arithmetic-geometric mean of x and y.
        /// </summary>
        /// <param name="x">A real number.</param>
        /// <param name="y">A real number.</param>
        /// <returns>
        /// The arithmetic-geometric mean of x and y.
        /// </returns>
        public static Extended agm(Extended x, Extended y)
        {
            // The native call writes into the handle of a fresh Extended, so the result never
            // shares storage with x or y.
            Extended res = new Extended();
            Lib_XReal_Agm(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }
		/// <summary>
		/// The dynamic overloads convert each argument with t and then call the Extended version.
		/// </summary>
		public static Extended agm(dynamic x, dynamic y) { return agm(t(x), t(y)); }

        /// <summary>
        /// Computes the error function of x.
        /// </summary>
        /// <param name="x">A real number.</param>
        /// <returns>
        /// The error function of x.
        /// </returns>
        public static Extended erf(Extended x)
        {
            Extended res = new Extended();
            Lib_XReal_Erf_(res.mpPtr, x.mpPtr);
            return res;
        }
		public static Extended erf(dynamic x) { return erf(t(x)); }

        /// <summary>
        /// Computes the complementary error function of x.
        /// </summary>
        /// <param name="x">A real number.</param>
        /// <returns>
        /// The complementary error function of x.
        /// </returns>
        public static Extended erfc(Extended x)
        {
            Extended res = new Extended();
            Lib_XReal_Erfc_(res.mpPtr, x.mpPtr);
            return res;
        }
		public static Extended erfc(dynamic x) { return erfc(t(x)); }

        /// <summary>
        /// Computes the inverse error function of x.
        /// </summary>
        /// <param name="x">A real number.</param>
        /// <returns>
        /// The inverse error function of x.
        /// </returns>
        public static Extended erf_inv(Extended x)
        {
            Extended res = new Extended();
            Lib_XReal_Erf_inv(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        /// Computes the standard normal density of x.
        /// </summary>
        /// <param name="x">A floating-point number.</param>
        /// <returns>
        /// The standard normal density of x.
		/// </returns>
		public static Extended ndens(Extended x)
		{
			// At x = 0 this is 1/sqrt(2*pi), about 0.3989, the peak of the density.
			return exp(-0.5*x*x) / sqrt(2*pi);
		}

		public static Extended ndens(dynamic x) { return ndens(t(x)); }


        /// <summary>
        /// Computes the standard normal distribution of x.
        /// </summary>
        /// <param name="x">A floating-point number.</param>
        /// <returns>
        /// The standard normal distribution of x.
		/// </returns>
		public static Extended ndis(Extended x)
		{
			// Phi(x) written as 0.5*erfc(-x/sqrt(2)) rather than 0.5*(1+erf(x/sqrt(2))) avoids the
			// cancellation near 1 + (-1) for large negative x. For example, x = 0 gives
			// 0.5*erfc(0) = 0.5.
			return 0.5*erfc(-x / sqrt(2));
		}

		public static Extended ndis(dynamic x) { return ndis(t(x)); }


        /// <summary>
        /// Computes quantiles for the standard normal distribution.
        /// </summary>
        /// <param name="q">A floating-point number.</param>
        /// <returns>				
        /// The value y such that F(y) = q, where F(x) is the standard normal distribution.
		/// </returns>
        public static Extended ndisx(Extended q)
		{
			// Inverts ndis. From 0.5*erfc(-y/sqrt(2)) = q it follows that y =
			// -sqrt(2)*erfc_inv(2q), so q must lie strictly between 0 and 1. For example, q = 0.5
			// gives erfc_inv(1) = 0, so y = 0.
			return -sqrt(2) * erfc_inv(2*q);
		}

		public static Extended ndisx(dynamic q) { return ndisx(t(q)); }

        
        /// <summary>
        /// Computes the 1-st order derivative of the lower branch (W-1) of the Lambert W function.
        /// </summary>
        /// <param name="x">When using other types, they should support implicit conversion to Extended.</param>
        /// <returns>
		/// The derivative at x.
		/// </returns>
        public static Extended lambert_wm1_prime(dynamic x)
		{
			return lambert_wm1_prime(t(x));
        }

    }
}
