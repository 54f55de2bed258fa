/*
 * Wraps native elliptic-integral routines for Extended values. Each Extended overload creates a
 * fresh result object and has the native call write into its handle. The dynamic overloads pass
 * each argument through t and then forward to the matching Extended overload.
 */
namespace FixedPrecNet
{
    public partial class ereal
    {

        //https://en.cppreference.com/w/cpp/numeric/special_math/ellint_3

        public static Extended elliptic_e(dynamic x)
        {
            return ereal.elliptic_e(ereal.t(x));

        }
        public static Extended elliptic_rc(Extended a, Extended x)
        {
            var re = new Extended();
            // The result handle goes first, then a and x in their parameter order.
            Lib_XReal_EllintRC(re.mpPtr, a.mpPtr, x.mpPtr);
            return re;
        }
        public static Extended elliptic_rc(dynamic a, dynamic x)
        {
            return ereal.elliptic_rc(ereal.t(a), ereal.t(x));

        }

        public static Extended elliptic_f(Extended phi, Extended k)
        {
            var re = new Extended();
            // The native argument order is result, k, phi, which reverses this method's
            // parameters, so swapping them here would change the computed value.
            Lib_XReal_Ellint1F(re.mpPtr, k.mpPtr, phi.mpPtr);
            return re;
        }
        public static Extended elliptic_f(dynamic phi, dynamic k)
        {
            return ereal.elliptic_f(ereal.t(phi), ereal.t(k));
        }


        public static Extended elliptic_e_inc(Extended phi, Extended k)
        {
            var re = new Extended();
            Lib_XReal_Ellint2F(re.mpPtr, k.mpPtr, phi.mpPtr);
            return re;
        }
        public static Extended elliptic_e_inc(dynamic phi, dynamic k)
        {
            return ereal.elliptic_e_inc(ereal.t(phi), ereal.t(k));
        }


        public static Extended elliptic_pi(Extended n, Extended k)
        {
            var re = new Extended();
            // Here k comes before n in the native call.
            Lib_XReal_Ellint3K(re.mpPtr, k.mpPtr, n.mpPtr);
            return re;
        }
        public static Extended elliptic_pi(dynamic n, dynamic k)
        {
            return ereal.elliptic_pi(ereal.t(n), ereal.t(k));
        }

        public static Extended elliptic_pi_inc(Extended n, Extended phi, Extended k)
        {
            var re = new Extended();
            // The native order is k, n, phi, unlike the parameter order n, phi, k.
            Lib_XReal_Ellint3F(re.mpPtr, k.mpPtr, n.mpPtr, phi.mpPtr);
            return re;
        }

    }
}
