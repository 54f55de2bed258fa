/*
 * Exposes elliptic integral routines as static float methods. Each float overload creates a zeroed
 * result local, hands it with its arguments by reference to a native routine that writes the
 * result, and returns it. Each dynamic overload turns every argument into a float through t before
 * forwarding to the same-named float overload.
 */
namespace FixedPrecNet
{
    public partial class sreal
    {

        static public float elliptic_f(dynamic phi, dynamic k)
        {
            return elliptic_f(t(phi), t(k));
        }

        static public float elliptic_e_inc(float n, float k)
        {
            float res = 0.0f;
            // The native routine takes k before n, the reverse of this method's parameter order.
            // The parameters are by-value copies, so any native write through them stays local.
            Lib_SReal_Ellint2F(ref res, ref k, ref n);
            return res;
        }

        static public float elliptic_e_inc(dynamic n, dynamic k)
        {
            return elliptic_e_inc(t(n), t(k));
        }

        static public float elliptic_pi(float phi, float k)
        {
            float res = 0.0f;
            // Here too k is passed first, ahead of phi.
            Lib_SReal_Ellint3K(ref res, ref k, ref phi);
            return res;
        }

        static public float elliptic_pi(dynamic phi, dynamic k)
        {
            return elliptic_pi(t(phi), t(k));
        }

        static public float elliptic_pi_inc(float n, float phi, float k)
        {
            float res = 0.0f;
            Lib_SReal_Ellint3F(ref res, ref k, ref n, ref phi);
            return res;
        }

        static public float elliptic_pi_inc(dynamic n, dynamic phi, dynamic k)
        {
            return elliptic_pi_inc(t(n), t(phi), t(k));
        }

        static public float elliptic_rf(float x, float y, float z)
        {
            float res = 0.0f;
            Lib_SReal_EllipticRF(ref res, ref x, ref y, ref z);
            return res;
        }

        static public float elliptic_rf(dynamic x, dynamic y, dynamic z)
        {
            return elliptic_rf(t(x), t(y), t(z));
        }

        static public float elliptic_rd(float x, float y, float z)
        {
            float res = 0.0f;
            Lib_SReal_EllipticRD(ref res, ref x, ref y, ref z);
            return res;
        }
    }
}
