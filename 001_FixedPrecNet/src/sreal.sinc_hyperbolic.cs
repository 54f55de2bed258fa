// *************************************************
// Misc. functions of C#
// *************************************************
namespace FixedPrecNet
{
    public partial class sreal
    {
        // ********************************************
        // Lexical extra information for readability
        // ********************************************        

        // cotpi( x )
        public static float cotpi(dynamic x){ return cotpi(t(x)); }

        // sinc( x ) = sin(x)/x
        public static float sinc(float x){
            // res starts at zero and the library routine writes the result into it through the ref
            // argument; x is passed by ref as well, but it is this method's own copy, so the
            // caller's variable is not touched.
            float res = 0;
            Lib_SReal_SincPi(ref res, ref x);
            return res; }
        public static float sinc(dynamic x){ return sinc(t(x)); }

        // sincpi( x ) = sin(pi*x)/(pi*x) --- avoids rounding approximation to pi (_pi_ = 3.14...1592 != ...1515 = sin(pi))
        public static float sincpi(float x){ 
            // x is scaled by pi once, and the product is used both as the argument in the small-x
            // branch and as the divisor in the other branch.
            float xpi = x * pi;
            // Near zero, sinpi(x)/xpi would divide two tiny numbers, so that case hands the scaled
            // value to sinc instead; for example, x = 0.05 takes sinc(0.05*pi), while x = 0.5
            // returns sinpi(0.5)/(0.5*pi).
            if(abs(x) < 0.1f)
                return sinc(xpi);
            else
                return sinpi(x) / xpi; }
        /// <summary>
        /// The dynamic overload converts its argument with t first and then runs the float version.
        /// </summary>
        public static float sincpi(dynamic x){ return sincpi(t(x)); }

        // sinhcpi( x )
        public static float sinhcpi(float x){
            float res = 0;
            Lib_SReal_SinhcPi(ref res, ref x);
            return res; }
        public static float sinhcpi(dynamic x){ return sinhcpi(t(x)); }

        // sinh( x )
        public static float sinh(float x){
            float res = 0;
            Lib_SReal_Sinh(ref res, ref x);
            return res; }
        public static float sinh(dynamic x){ return sinh(t(x)); }
        
        // cosh( x )
        public static float cosh(float x){
            float res = 0;
            Lib_SReal_Cosh(ref res, ref x);
            return res; }    
        public static float cosh(dynamic x){ return cosh(t(x)); }
        
        // tanh( x )
        public static float tanh(float x){
            float res = 0;
            Lib_SReal_Tanh(ref res, ref x);
            return res; }
        public static float tanh(dynamic x){ return tanh(t(x)); }

        // csch( x ) = 1 / sinh( x )
        public static float csch(float x){
            float res = 0;
            Lib_SReal_Csch(ref res, ref x);
            return res; }
        public static float csch(dynamic x){ return csch(t(x)); }

        // sech( x ) =1 / cosh( x )
        public static float sech(float x){
            float res = 0;
            Lib_SReal_Sech(ref res, ref x);
            return res; }
    }
}
