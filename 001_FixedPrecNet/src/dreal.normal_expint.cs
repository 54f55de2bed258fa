namespace FixedPrecNet
{
    public partial class dreal
    {
        ///<summary>
        /// Normal density function of x
        ///</summary>
        public static double ndens(double x)
		{
			// This is the standard normal density. At x = 0 it equals 1/sqrt(2*pi), about 0.3989.
			return dreal.exp(-0.5 * x * x) / dreal.sqrt(2.0 * dreal.pi);
		}
		public static double ndens(dynamic x)
		{
			return dreal.ndens(dreal.t(x));
		}

        ///<summary>
        /// Normal distribution function of x
        ///</summary>
        public static double ndis(double x)
		{
			// Phi(x) = 0.5*erfc(-x/sqrt(2)). Using erfc keeps precision in the far left tail. For
			// example, x = 0 gives 0.5*erfc(0) = 0.5.
			return 0.5 * dreal.erfc(-x / dreal.sqrt(2.0));
		}
		public static double ndis(dynamic x)
		{
			return dreal.ndis(dreal.t(x));
		}

		///<summary>
		/// Inverted normal distribution function - quantile of q
		///</summary>
        public static double ndisx(double q){ 
         // The inverse of the line above: q in (0,1) maps to erfc_inv arguments in (0,2). For
         // example, q = 0.5 gives erfc_inv(1) = 0, so the result is 0.
         return -dreal.sqrt(2.0) * dreal.erfc_inv(2.0 * q);   
        }
        public static double ndisx(dynamic q) { return dreal.ndisx(dreal.t(q)); }

        ///<summary>
        /// Owen's T function t(h,a)
        ///</summary>
        public static double owen_t(double h, double a)
		{
			double res = 0.0;
			dreal.Lib_FReal_OwenT(ref res, ref h, ref a);
			return res;
		}

        /// <summary>
        /// The exponential integral function E1(z)
        /// </summary>
        public static double exp_integral_e1(double z)
        {
            // A negative z goes through the identity E1(-x) = -Ei(x), because exp_integral_en is
            // used only for z >= 0.
            if (z < 0.0)
                return -dreal.exp_integral_ei(-z);
            else
                return dreal.exp_integral_en(1, z);
        }

        public static double exp_integral_e1(dynamic z)
        {
            return dreal.exp_integral_e1(dreal.t(z));
        }

        ///<summary>
        /// Exponential integral function
        ///</summary>
        public static double exp_integral_ei(double x)
		{
			double res = 0.0;
			dreal.Lib_FReal_Ei(ref res, ref x);
			return res;
		}
		public static double exp_integral_ei(dynamic z)
		{
			return dreal.exp_integral_ei(dreal.t(z));
		}

        ///<summary>
        /// Log integral function
        ///</summary>
        public static double log_integral(double z)
        {
            // li(x) = Ei(ln x). Zero returns 0 directly instead of evaluating Ei(log 0), and
            // negative input gives NaN.
            if (z < 0.0)
                return dreal.nan;
            else
                if (z == 0.0)
                    return dreal.zero;
                else
                    return dreal.exp_integral_ei(dreal.log(z));
        }

        public static double log_integral(dynamic z)
        {
            return dreal.log_integral(dreal.t(z));
        }

        /// <summary>
        /// Hyperbolic sine integral Shi(x)
        /// </summary>
        public static double sinh_integral(double x)
        {
            // Shi = (Ei + E1)/2. For x < 0, E1 itself goes through the Ei branch above.
            return (dreal.exp_integral_ei(x) + dreal.exp_integral_e1(x)) / 2.0;
        }

        public static double sinh_integral(dynamic z)
        {
            return dreal.sinh_integral(dreal.t(z));
        }

        /// <summary>
        /// Hyperbolic cosine integral Chi(x)
        /// </summary>
        public static double cosh_integral(double x)
        {
            return (dreal.exp_integral_ei(x) - dreal.exp_integral_e1(x)) / 2.0;
        }

        public static double cosh_integral(dynamic z)
        {
            return dreal.cosh_integral(dreal.t(z));
        }

        ///<summary>
        /// Exponential integral function of integer degree
        ///</summary>
		public static double exp_integral_en(int n, double x)
		{
			// A negative order is answered with NaN before reaching the native call.
			if (n < 0)
				return dreal.nan;
			double res = 0.0;
			dreal.Lib_FReal_expint(ref res, n, ref x);
			return res;
		}

	}



}
