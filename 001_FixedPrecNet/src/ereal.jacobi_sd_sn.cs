/*
 * Computes Jacobi elliptic functions through a native routine; the dynamic overloads convert both
 * arguments with t and pass them to the Extended overloads.
 */
namespace FixedPrecNet
{
	public partial class ereal
	{
        #region jacobiSD
        public static Extended jacobi_sd(dynamic u, dynamic k)
		{
			return jacobi_sd(t(u), t(k));
		}
 		#endregion
		#region jacobiSN
        public static Extended jacobi_sn(Extended u, Extended k)
		{
			Extended r = new Extended();
			// The native routine takes k before u, the reverse of this method's parameters.
			Lib_XReal_JacobiSN(r.mpPtr, k.mpPtr, u.mpPtr);
			return r;
        }
        public static Extended jacobi_sn(dynamic u, dynamic k)
        {
            return jacobi_sn(t(u), t(k));
		}
		#endregion
    }
}
