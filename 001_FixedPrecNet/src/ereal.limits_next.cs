using System;
using System.Linq;

namespace FixedPrecNet
{
    public partial class ereal
    {
        /// <summary>
        /// The dynamic casts defer the choice of t overload to run time, so x and y may be any
        /// types t accepts. An unsupported type fails at run time, not at compile time.
        /// </summary>
        public static Tuple<Extended, int> remquo(object x, object y)
        {
            return remquo(t((dynamic)x), t((dynamic)y));
        }

        /// <summary>
        /// Calculate machine epsilon, the difference between 1 and the next larger floating point value.
        /// This value is smallest Extended value epsilon such that 1.0 + epsilon != 1.0.
        /// </summary>
        /// <returns>produces value such that 1.0 + epsilon != 1.0</returns>
        public static Extended epsilon()
        {
            // Every wrapper in this file follows one pattern: allocate a fresh Extended and let
            // the native routine write the result through its mpPtr. Callers therefore never share
            // a returned object.
            Extended ret = new Extended();
            Lib_XReal_Epsilon(ret.mpPtr);
            return ret;
        }

        // ulp - Unit in the last place
        // Returns the difference between |x| and the next larger floating 
        // point number of the same precision as x.
        /// <summary>
        /// Return the absolute value of the next representable value for a given ereal value.
        /// </summary>
        /// <param name="x">input argument</param>
        /// <returns>produces |x| with the least significant bit +1 if not infinity or nan</returns>
        public static Extended ulp(Extended x)
        {
            Extended ret = new Extended();
            // x is only passed by pointer; the result lands in the newly allocated ret, not in x.
            Lib_XReal_Ulp(ret.mpPtr, x.mpPtr);
            return ret;
        }

        /// <summary>
        /// Same run-time forwarding as remquo: the object argument is converted by t, then the
        /// Extended overload does the work.
        /// </summary>
        public static Extended ulp(object x) // dynamically typed one, forwarding to statically typed it
        {
            return ulp(t((dynamic)x));
        }

        /// <summary>
        /// Produce the largest possible representable value for type ereal.
        /// </summary>
        /// <returns>the largest quadruple-precision floating point value</returns>
        public static Extended maxvalue()
        {
            // The largest value comes from its own native call; nothing here derives it from other
            // limits.
            Extended ret = new Extended();
            Lib_XReal_Max(ret.mpPtr);
            return ret;
        }

        /// <summary>
        /// Produce the lowest possible representable value for type ereal. In normal use this would be the same as -maxvalue().
        /// </summary>
        /// <returns>the lowest quadruple-precision floating point value</returns>
        public static Extended lowestvalue()
        {
            // lowestvalue is read from the native side rather than computed as the negation of
            // maxvalue here.
            Extended ret = new Extended();
            Lib_XReal_Lowest(ret.mpPtr);
            return ret;
        }

        /// <summary>
        /// Return the smallest positive value (largest negative value) that is representable given the configured ereal subnormalized range [min,max].
        /// Useful for denormalization. To obtain the accuracy measure of ereal, pls use epsilon().
        /// </summary>
        /// <returns>the smallest quadruple-precision floating point value</returns>
        public static Extended minposvalue()
        {
            Extended ret = new Extended();
            Lib_XReal_Min(ret.mpPtr);
            return ret;
        }

        /// <summary>
        /// Return the next representable value in the direction of argument y in the precision of the argument x.
        /// This is equivalent to nexttoward of C99.
        /// </summary>
        /// <param name="x">starting value to the target</param>
        /// <param name="y">target aim; nexttoward(x,y) finds next value after x and toward y</param>
        /// <returns>the next representable quadruple-precision floating point value after x in the specified direction of y</returns>
        public static Extended nextafter(Extended x, Extended y)
        {
            Extended ret = new Extended();
            // Argument order matters: x is the start and y only gives the direction, so swapping
            // them moves from a different starting value.
            Lib_XReal_Nexttoward(ret.mpPtr, x.mpPtr, y.mpPtr);
            return ret;
        }

        public static Extended nextafter(object x, object y)
        {
            return nextafter(t((dynamic)x), t((dynamic)y));
        }
        /// <summary>
        /// Return the next representable value upward on the global number line, from Extended value x.
        /// This is equivalent to nexttoward(x, maxvalue), except for infinity propagation.
        /// </summary>
        /// <param name="x">starting value to the positive infinity target</param>
        /// <returns>next representable quadruple-precision floating point value moving to +inf after x</returns>
        public static Extended nextabove(Extended x)
        {
            // There is no target argument; the direction is fixed upward, unlike nextafter.
            Extended ret = new Extended();
            Lib_XReal_Nextabove(ret.mpPtr, x.mpPtr);
            return ret;
        }

        public static Extended nextabove(object x)
        {
            return nextabove(t((dynamic)x));
        }


        /// <summary>
        /// Return the next representable value downward on the global number line, from Extended value x.
        /// This is equivalent to nexttoward(x, -maxvalue), except for infinity propagation.
        /// </summary>
        /// <param name="x">starting value to the negative infinity target</param>
        /// <returns>next representable quadruple-precision floating point value moving to -inf after x</returns>
        public static Extended nextbelow(Extended x)
        {
            // Mirror of nextabove with the direction fixed downward.
            Extended ret = new Extended();
            Lib_XReal_Nextbelow(ret.mpPtr, x.mpPtr);
            return ret;
        }

        public static Extended nextbelow(object x)
        {
            return nextbelow(t((dynamic)x));
        }

        // building constants
        /// <summary>
        /// Initializer for conversion from degrees to radians. Value (180/pi). 
        /// Degrees = Radians x degree. When used in expressions, converters should cast to the appropriate precision level.
        /// </summary>
        public static Extended degree
        {
            get
            {
                // Constant getters compute on every read. Each access runs a native call and
                // returns a new Extended, so hoist the value out of hot loops and expect no
                // identity between two reads.
                Extended ret = new Extended();
                Lib_XReal_ConstDegree(ret.mpPtr);
                return ret;
            }
        }

        /// <summary>
        /// Initialize constant to golden ratio phi, (sqrt(5) + 1) / 2 = 1.61803398874989484820458683436563811772030917980576.
        /// When used in expressions, converters should cast to the appropriate precision level.
        /// </summary>
        public static Extended phi
        {
            get
            {
                // A fresh object is built per read, so changing a returned value cannot alter what
                // later reads produce.
                Extended ret = new Extended();
                Lib_XReal_ConstPhi(ret.mpPtr);
                return ret;
            }
        }


        /// <summary>
        /// Initialize constant log2 of the number e, log2(e) = 1.44269504088896340735992468100189213742664595415299... 
        /// When used in expressions, converters should cast to the appropriate precision level.
        /// </summary>
        public static Extended ln2
        {
            get
            {
                Extended ret = new Extended();
                Lib_XReal_ConstLog2(ret.mpPtr);
                return ret;
            }
        }

        /// <summary>
        /// Initialize constant log10 of the number e, log10(e) = 0.43429448190325182765112891891660508229439700580367... 
        /// When used in expressions, converters should cast to the appropriate precision level.
        /// </summary>
        public static Extended ln10
        {
            get
            {
                Extended ret = new Extended();
                Lib_XReal_ConstLog10(ret.mpPtr);
                return ret;
            }
        }

        /// <summary>
        /// Initialize constant pi = 3.1415 9265 3589 7932 3846 2643 3832 7950 280 4196 2.
        /// When used in expressions, converters should cast to the appropriate precision level.
        /// </summary>
        public static Extended pi
        {
            get
            {
                Extended ret = new Extended();
                // Every read of pi is a separate native evaluation; read it once where many
                // expressions need it.
                Lib_XReal_ConstPi(ret.mpPtr);
                return ret;
            }
        }

        /// <summary>
        /// Initialize constant e, the base of the natural logarithms = 2.718281828459045235360287471352662497757247093699959574966967628. 
        /// When used in expressions, converters should cast to the appropriate precision level.
        /// </summary>
        public static Extended e
        {
            get
            {
                Extended ret = new Extended();
                Lib_XReal_ConstE(ret.mpPtr);
                return ret;
            }
        }

        /// <summary>
        /// Initialize constant to Euler-Mascheroni constant, sometimes just called Euler's constant = 0.5772156649015329.
        /// This constant is known to be an irrational number, but it is not known whether it is transcendental.
        /// When used in expressions, converters should cast to the appropriate precision level.
        /// </summary>
        public static Extended egamma
        {
            get
            {
                Extended ret = new Extended();
                Lib_XReal_ConstEulerGamma(ret.mpPtr);
                return ret;
            }
        }

        /// <summary>
        /// Initialize constant Apery's constant, zeta(3); zeta(3) = the sum from k = 1 to infinity of 1/(k^3).
        /// When used in expressions, converters should cast to the appropriate precision level.
        /// </summary>
        public static Extended apery
        {
            get
            {
                Extended ret = new Extended();
                Lib_XReal_ConstApery(ret.mpPtr);
                return ret;
            }
        }

        /// <summary>
        /// Initialize constant Catalan's constant = 0.915965594177219. This constant is neither known to be irrational nor transcendental.
        /// When used in expressions, converters should cast to the appropriate precision level.
        /// </summary>
        public static Extended catalan
        {
            get
            {
                Extended ret = new Extended();
                Lib_XReal_ConstCatalan(ret.mpPtr);
                return ret;
            }
        }

        /// <summary>
        /// Initialize constant to the Glaisher-Kinkelin constant, usually just called Glaisher's constant.
        /// This constant was introduced to handle problems involving the asymptotic expansion of the gamma function.
        /// When used in expressions, converters should cast to the appropriate precision level.
        /// </summary>
        public static Extended glaisher
        {
            get
            {
                Extended ret = new Extended();
                Lib_XReal_ConstGlaisher(ret.mpPtr);
                return ret;
            }
        }

        /// <summary>
        /// Initialize constant to Khinchin's constant, khinchin in real, = 2.685452001... This constant is only conjecturally known
        /// to be irrational, and its irrational algebraic nature is yet to be proved.
        /// When used in expressions, converters should cast to the appropriate precision level.
        /// </summary>
        public static Extended khinchin
        {
            get
            {
                Extended ret = new Extended();
                Lib_XReal_ConstKhinchin(ret.mpPtr);
                return ret;
            }
        }

        // absolute function that works both for floating-point and integers: 
        // math: int abs(int), ereal fabs(ereal)

        // math functions need to be copied for dynamic capabilities to 
        // work for operands (ereal &) &  (ereal);

        /// <summary>
        /// Mathematical, absolute value, sign-manipulation functions: ceil, floor, fmod functions, return the absolute value
        /// of their argument: fabs(x) returns |x|. In this regard, ereal.abs(x) is equivalent to C++ std::fabs(x). The
        /// C99-compatible fabs(x) is preferred in floating-point based maths because of its width-neutral argument passing
        /// semantic that prevents the slicing of ereal objects when a ereal object is passed in a generic floating-point
        /// parameterized function body, such as in Taylor series expansion where type parameterization is used to select
        /// between different precision levels.
        /// </summary>
        /// <param name="x">input argument</param>
        /// <returns>absolute value of input argument</returns>
        public static Extended abs(Extended x)
        {
            // abs and fabs both end in Lib_XReal_Fabs, so for an Extended argument they give
            // identical results. Keep the two in step if either changes.
            Extended ret = new Extended();
            Lib_XReal_Fabs(ret.mpPtr, x.mpPtr);
            return ret;
        }

        /// <summary>
        /// Mathematical, absolute value, sign-manipulation functions: ceil, floor, fmod functions, return the absolute value
        /// of their argument: fabs(x) returns |x|. In this regard, ereal.abs(x) is equivalent to C++ std::fabs(x). The
        /// C99-compatible fabs(x) is preferred in floating-point based maths because of its width-neutral argument passing
        /// semantic that prevents the slicing of ereal objects when a ereal object is passed in a generic floating-point
        /// parameterized function body, such as in Taylor series expansion where type parameterization is used to select
        /// between different precision levels.
        /// abs(int) is the C version of fabs that returns an integer. Should you need the ereal & version of abs, use fabs.
        /// </summary>
        /// <param name="x">input argument</param>
        /// <remarks>fabs(x)= |x|</remarks>
        /// <returns>absolute value of ereal value x</returns>
        public static Extended abs(object x) // dynamically typed one, forwarding to statically typed it
        {
            // The argument is converted through t at run time before reaching the Extended abs, so
            // the result type is Extended whatever type was passed in.
            return abs(t((dynamic)x));
        }

        /// <summary>
        /// Mathematical, absolute value, sign-manipulation functions: fabs(x) returns |x|; C99-compatible, type parameterised
        /// on ereal extended precision
        /// In regard to avoiding the slicing of ereal the rationale for this name choice is to provide symbolic distinction from the
        /// C maths `float fabs(float x)` that autoconverts to the broadest precision on any floating-point based univariate and
        /// bivariate maths function to fabs(x, y), as its optimized broadness certainly assures signficiant computation cost while
        /// run-TIME binary argument resolution...
        /// </summary>
        /// <param name="x">input argument</param>
        /// <returns>absolute function value of the input ereal value x</returns>
        public static Extended fabs(Extended x)
        {
            // Same native call as abs(Extended), so the two names return matching values for the
            // same input.
            Extended ret = new Extended();
            Lib_XReal_Fabs(ret.mpPtr, x.mpPtr);
            return ret;
        }
    }
}
