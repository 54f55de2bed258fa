/*
 * Builds chi-squared distribution objects and computes Bessel values in Extended precision; each
 * Bessel wrapper allocates a fresh Extended and lets the native write the result through its
 * handle.
 */
namespace FixedPrecNet
{
    public partial class ereal
    {
        public static Chi2DistClass dist_chi2(Extended n)
        {
            return new Chi2DistClass(n);
        }

        public static Chi2NcDistClass dist_chi2_nc(Extended n, Extended lambda1)
        {
            return new Chi2NcDistClass(n, lambda1);
        }

        public static Extended bessel_jv(Extended v, Extended x, bool scaled = false)
        {
            Extended res = new Extended();
            // The native takes the result handle first, then v, then x.
            Lib_XReal_BesselJ(res.mpPtr, v.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended bessel_yv(Extended v, Extended x, bool scaled = false)
        {
            Extended res = new Extended();
            Lib_XReal_BesselY(res.mpPtr, v.mpPtr, x.mpPtr);
            return res;
        }
    }
}
