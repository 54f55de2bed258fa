/*
 * Wraps native extended-precision routines as static members of ereal. Each typed overload
 * allocates a new Extended, passes its mpPtr handle as the output argument along with the inputs'
 * handles to a Lib_XReal_ call, and returns it. Each dynamic overload runs every argument through
 * t and then calls the typed overload. The real-valued constant properties build a fresh Extended
 * on each read instead of sharing one instance.
 */
using System;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class ereal
    {
		public static Extended fma(dynamic x, dynamic y, dynamic z)
		{
			// The arguments are dynamic, so overload selection happens at runtime, and the cast
			// turns the dynamic result back into Extended.
			return (Extended)ereal.fma(t(x), t(y), t(z));
		}
		// Extended, Extended -> Extended - fmax
		public static Extended fmax(Extended x, Extended y)
		{
			var res = new Extended();
			// The destination handle comes first and the inputs after it, and x and y are only
			// read, so the result always lands in the fresh res.
			Lib_XReal_Fmax(res.mpPtr, x.mpPtr, y.mpPtr);
			return res;
		}
		// dynamic -> Extended - fmax
		public static Extended fmax(dynamic x, dynamic y)
		{
			// t(x) and t(y) give dynamic results, so the call binds at runtime to the Extended,
			// Extended overload above.
			return (Extended)ereal.fmax(t(x), t(y));
		}
		
        // Extended, Extended -> Extended - fmin
        public static Extended fmin(Extended x, Extended y)
        {
            var res = new Extended();
            Lib_XReal_Fmin(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }
        // dynamic -> Extended - fmin
        public static Extended fmin(dynamic x, dynamic y)
        {
            // With no explicit cast here, the dynamic result is converted to Extended on return.
            return ereal.fmin(t(x), t(y));
        }
        // Extended - zero
        public static Extended zero
        {
            get
            {
                var res = new Extended();
                // Zero and negzero differ only in sign, which signbit below can distinguish.
                Lib_XReal_Zero(res.mpPtr);
                return res;
            }
        }
		
        // Extended - negzero
        public static Extended negzero
        {
            get
            {
                var res = new Extended();
                Lib_XReal_NegZero(res.mpPtr);
                return res;
            }
        }
		
        // Extended - one
        public static Extended one
        {
            get
            {
                var res = new Extended();
                Lib_XReal_One(res.mpPtr);
                return res;
            }
        }
        // ExtendedC - onej
        public static ExtendedC onej
        {
            get
            {
				// Unlike the real constants, this is built from real part 0.0 and imaginary part
				// 1.0 via ecplx.t.
				return ecplx.t(0.0, 1.0);
            }
        }
		
        // Extended - inf
        public static Extended inf
        {
            get
            {
                var res = new Extended();
                Lib_XReal_Inf(res.mpPtr);
                return res;
            }
        }
		
        // Extended - neginf
        public static Extended neginf
        {
            get
            {
                var res = new Extended();
                Lib_XReal_NegInf(res.mpPtr);
                return res;
            }
        }
        // Extended - nan
        public static Extended nan
        {
            get
            {
                var res = new Extended();
                Lib_XReal_Nan(res.mpPtr);
                return res;
            }
        }
		
        // Extended -> int - signbit
        public static int signbit(Extended x)
        {
            // The native int is returned as is, without the != 0 step the bool predicates apply.
            return Lib_XReal_Signbit(x.mpPtr);
        }
        // dynamic -> int - signbit
        public static int signbit(dynamic x)
        {
            return ereal.signbit(t(x));
        }
		
        // Extended -> bool - isfinite
        public static bool isfinite(Extended x)
        {
            // Any nonzero native result counts as true, for example 1 or -1.
            return Lib_XReal_Finite(x.mpPtr) != 0;
        }
        // dynamic -> bool - isfinite
        public static bool isfinite(dynamic x)
        {
            return ereal.isfinite(t(x));
        }
        // Extended -> bool - isinf
        public static bool isinf(Extended x)
        {
            return Lib_XReal_Isinf(x.mpPtr) != 0;
        }
        // dynamic -> bool - isinf
        public static bool isinf(dynamic x)
        {
            return ereal.isinf(t(x));
        }
        // Extended -> bool - isposinf
        public static bool isposinf(Extended x)
        {
            return Lib_XReal_Isposinf(x.mpPtr) != 0;
        }
    }
}
