/*
 * Exposes float-valued special functions by passing each pair of float arguments and a result
 * slot, by reference, to a matching Lib_SReal routine and returning what it writes there. The
 * Object overloads route their arguments through t with dynamic dispatch, so the overload used is
 * chosen at run time from each argument's actual type.
 */
using System;
namespace FixedPrecNet
{
    public partial class sreal
    {
        public static float doublefactorial(Object x)
        {
            // Because t returns a dynamic value here, the call to doublefactorial is also bound at
            // run time.
            return doublefactorial(t((dynamic)x));
        }

        public static float gamma_ratio(float x, float y)
        {
            // The result starts at 0 because a ref argument must be definitely assigned, so 0 is
            // returned if the routine never writes it.
            float result = default(float);
            // x and y are value parameters, so any write the routine makes to them stays inside
            // this method.
            sreal.Lib_SReal_TgammaRatio(ref result, ref x, ref y);
            return result;

        }

            public static float gamma_ratio(Object x, Object y)
        {
            // Both arguments are converted before the call; an argument type with no usable t
            // overload throws a binder exception at run time.
            return gamma_ratio(t((dynamic)x), t((dynamic)y));
        }

        public static float gamma_delta_ratio(float x, float y)
        {
            float result = default(float);
            sreal.Lib_SReal_TgammaDeltaRatio(ref result, ref x, ref y);
            return result;

        }

            public static float gamma_delta_ratio(Object x, Object y)
        {
            return gamma_delta_ratio(t((dynamic)x), t((dynamic)y));
        }

        public static float binomial(float x, float y)
        {
            float result = default(float);
            sreal.Lib_SReal_Binomial(ref result, ref x, ref y);
            return result;

        }

            public static float binomial(Object x, Object y)
        {
            return binomial(t((dynamic)x), t((dynamic)y));
        }

        public static float rising_factorial(float x, float y)
        {
            float result = default(float);
            sreal.Lib_SReal_RisingFactorial(ref result, ref x, ref y);
            return result;

        }

            public static float rising_factorial(Object x, Object y)
        {
            return rising_factorial(t((dynamic)x), t((dynamic)y));
        }

        public static float falling_factorial(float x, float y)
        {
            float result = default(float);
            sreal.Lib_SReal_FallingFactorial(ref result, ref x, ref y);
            return result;

        }

            public static float falling_factorial(Object x, Object y)
        {
            return falling_factorial(t((dynamic)x), t((dynamic)y));
        }

        public static float beta(float a, float b)
        {
            float result = default(float);
            // a and b use the same by-reference convention as the other wrappers.
            sreal.Lib_SReal_Beta(ref result, ref a, ref b);
            return result;

        }

    }
}
