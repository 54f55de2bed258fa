/*
 * Provides inverse trigonometric functions, plus coth and a dynamic sech, on doubles by calling
 * Lib_FReal_ routines that receive a result slot and the inputs by reference. Each double overload
 * zeroes a local, passes it with its arguments, and returns what the routine left there. Each
 * dynamic overload passes its arguments through t and calls the same-named method again.
 */
namespace FixedPrecNet
{
    public partial class dreal
    {
		
		public static double sech(dynamic x)
        {
		    // Because x is dynamic, this call is bound at runtime, so which sech overload runs
		    // depends on the runtime type of the value t returns.
		    return dreal.sech(t(x));
        }

		public static double coth(double x)
        {
            // A ref argument must be definitely assigned, so the zero is a placeholder; the
            // returned value is whatever Lib_FReal_Coth stores in res_.
            double res_ = 0;
            Lib_FReal_Coth(ref res_, ref x);
            return res_;
        }

        public static double coth(dynamic x)
        {
            return dreal.coth(t(x));
        }

        public static double asin(double x)
        {
            double res_ = 0;
            Lib_FReal_Asin(ref res_, ref x);
            return res_;
        }

        public static double asin(dynamic x)
        {
            return dreal.asin(t(x));
        }

        public static double acos(double x)
        {
            double res_ = 0;
            Lib_FReal_Acos(ref res_, ref x);
            return res_;
        }

        public static double acos(dynamic x)
        {
            return dreal.acos(t(x));
        }

        public static double atan(double x)
        {
            double res_ = 0;
            Lib_FReal_Atan(ref res_, ref x);
            return res_;
        }

        public static double atan(dynamic x)
        {
            return dreal.atan(t(x));
        }

        public static double atan2(double x, double y)
        {
            double res_ = 0;
            // The routine receives the result slot first, then x, then y, in this method's
            // parameter order.
            Lib_FReal_Atan2(ref res_, ref x, ref y);
            return res_;
        }

        public static double atan2(dynamic x, dynamic y)
        {
            // Each argument goes through t on its own before the two-argument overload is chosen
            // at runtime.
            return dreal.atan2(t(x), t(y));
        }

        public static double acsc(double x)
        {
            double res_ = 0;
            Lib_FReal_Acsc(ref res_, ref x);
            return res_;
        }

        public static double acsc(dynamic x)
        {
            return dreal.acsc(t(x));
        }

        public static double asec(double x)
        {
            double res_ = 0;
            Lib_FReal_Asec(ref res_, ref x);
            return res_;
        }

        public static double asec(dynamic x)
        {
            return dreal.asec(t(x));
        }

        public static double acot(double x)
        {
            double res_ = 0;
            // Only this method's copy of x is passed by ref, so the caller's variable is never
            // changed by the routine.
            Lib_FReal_Acot(ref res_, ref x);
            return res_;
        }
    }
}
