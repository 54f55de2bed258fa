/*
 * Static helpers give the dreal class double-precision versions of neighbour stepping, common
 * constants, and sign or complex-style queries. Each object overload passes its argument through t
 * with dynamic binding, so the overload that runs is picked at run time from the converted value's
 * type. Its result is then cast back to double.
 */
using System;

namespace FixedPrecNet
{
    
    public partial class dreal
    {



        public static double nextafter(object x, object y)
        { return (double)nextafter(t((dynamic)x), t((dynamic)y)); }

        /// <summary>
        /// The neighbour comes back through the ref argument res; res starts at 0 because a ref
        /// argument must be definitely assigned.
        /// </summary>
        public static double nextabove(double x)
        { double res=0; Lib_FReal_Nextabove(ref res, ref x);  return res; }

        public static double nextabove(object x)
        { return (double)nextabove(t((dynamic)x)); }

        public static double nextbelow(double x)
        { double res=0; Lib_FReal_Nextbelow(ref res, ref x);  return res; }

        public static double nextbelow(object x)
        { return (double)nextbelow(t((dynamic)x)); }


        /// <summary>
        /// One degree in radians, pi divided by 180.
        /// </summary>
        public static double degree {get {return 1.7453292519943296e-02;} }
        public static double phi {get {return 1.6180339887498949e+00;} }
        public static double ln2 {get {return 6.9314718055994529e-01;} }
        public static double ln10 {get {return 2.3025850929940459e+00;} }
        public static double pi {get {return 3.1415926535897931e+00;} }
        public static double e {get {return 2.7182818284590450e+00;} }
        public static double egamma {get {return 5.7721566490153287e-01;} }
        public static double apery {get {return 1.2020569031595942e+00;} }
        public static double catalan {get {return 9.1596559417721901e-01;} }
        public static double glaisher {get {return 1.2824271291006226e+00;} }
        public static double khinchin {get {return 2.6854520010653062e+00;} }


        public static double abs(double x)
        {
	    return Math.Abs(x);
        }

        public static double abs(object x)
        {
            return (double)dreal.abs(t((dynamic)x));
        }

        /// <summary>
        /// Behaves exactly like abs, since both are backed by Math.Abs.
        /// </summary>
        public static double fabs(double x)
        {
	    return Math.Abs(x);
        }

        public static double fabs(object x)
        {
            return (double)dreal.fabs(t((dynamic)x));
        }

        /// <summary>
        /// Math.Sign gives -1, 0 or 1 as an int, widened here to double, and throws
        /// ArithmeticException for a NaN input.
        /// </summary>
        public static double sign(double x)
        {
	    return Math.Sign(x);
        }

        public static double sign(object x)
        {
            return (double)sign(t((dynamic)x));
        }

        public static double real(double x)
        {
            return x;
        }

        public static double real(object x)
        {
            return (double)real(t((dynamic)x));
        }

        public static double imag(double x)
        { return 0; }

        /// <summary>
        /// No conversion is done, so any argument yields 0.
        /// </summary>
        public static double imag(object x)
        { return 0; }

        /// <summary>
        /// Because -0.0 &gt;= 0 holds, negative zero gets phase 0, while -2.5 gets pi.
        /// </summary>
        public static double phase(double x)
        { if ( x >= 0) return 0; else return pi; }

        public static double phase(object x)
        { return (double)phase(t((dynamic)x)); }

        /// <summary>
        /// A real value is its own conjugate.
        /// </summary>
        public static double conj(double x)
        { return x; }
    }


}
