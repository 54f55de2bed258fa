/*
 * Inverse trigonometric and hyperbolic functions on Extended values. Each Extended overload
 * creates a new result and passes its mpPtr, followed by the operands' mpPtr values, to a
 * Lib_XReal routine that fills the result in place. Each dynamic overload first converts its
 * arguments with ereal.t and then calls the Extended overload.
 */
using System;

using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class ereal
    {
     



        




        public static Extended acos (dynamic x)
        {
            return ereal.acos(ereal.t(x));
        }

     
        public static Extended atan(Extended x)
        {
            // The result must exist before the call because the routine writes into the value
            // behind res.mpPtr instead of returning one.
            Extended res = new Extended();

            Lib_XReal_Atan(res.mpPtr, x.mpPtr);

            return res;
        }

        public static Extended atan(dynamic x)
        {
            return ereal.atan(ereal.t(x));
        }

        public static Extended atan2(Extended x, Extended y)
        {
            Extended res = new Extended();

            // x and y are passed in the order received, so callers must supply them in the order
            // Lib_XReal_Atan2 expects.
            Lib_XReal_Atan2(res.mpPtr, x.mpPtr, y.mpPtr);

            return res;
        }

        public static Extended atan2(dynamic x, dynamic y)
        {
            // Each argument is converted on its own, and the original order is kept.
            return ereal.atan2(ereal.t(x), ereal.t(y));
        }

        public static Extended acsc(Extended x)
        {
            Extended res = new Extended();

            Lib_XReal_Acsc(res.mpPtr, x.mpPtr);

            return res;
        }

        public static Extended acsc(dynamic x)
        {
            return ereal.acsc(ereal.t(x));
        }

        public static Extended asec(Extended x)
        {
            Extended res = new Extended();

            Lib_XReal_Asec(res.mpPtr, x.mpPtr);

            return res;
        }

        public static Extended asec(dynamic x)
        {
            return ereal.asec(ereal.t(x));
        }

        public static Extended acot(Extended x)
        {
            Extended res = new Extended();

            Lib_XReal_Acot(res.mpPtr, x.mpPtr);

            return res;
        }

        public static Extended acot(dynamic x)
        {
            return ereal.acot(ereal.t(x));
        }

        public static Extended asinh(Extended x)
        {
            Extended res = new Extended();

            Lib_XReal_Asinh(res.mpPtr, x.mpPtr);

            return res;
        }

        public static Extended asinh(dynamic x)
        {
            return ereal.asinh(ereal.t(x));
        }

        public static Extended acosh(Extended x)
        {
            // Same pattern: a new result is filled by the routine, and the operand stays unchanged
            // on the C# side.
            Extended res = new Extended();

            Lib_XReal_Acosh(res.mpPtr, x.mpPtr);

            return res;
        }
   
    }
}
