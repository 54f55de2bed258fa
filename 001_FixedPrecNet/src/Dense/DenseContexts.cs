// Dense Eigen matrices over the native FixedPrecGCC64K8.dll (Lib_Eigen_<P>_* exports).
using System;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class qreal
    {
        /// <summary>
        /// Makes a new QuadrupleMat and writes x into entry (0, 0) through its indexer, and
        /// oreal.mat_t repeats this for Octuple.
        /// </summary>
        public static QuadrupleMat mat_t(Quadruple x) { QuadrupleMat r = new QuadrupleMat(); r[0, 0] = x; return r; }
    }
    public partial class oreal
    {
        public static OctupleMat mat_t(Octuple x) { OctupleMat r = new OctupleMat(); r[0, 0] = x; return r; }
    }
    public partial class scplx
    {
        /// <summary>
        /// Both scplx helpers forward to SingleMatC, and ecplx repeats the same pair for
        /// ExtendedMatC.
        /// </summary>
        public static SingleMatC mat_t(SingleMat A) => SingleMatC.FromReal(A);
        public static SingleMatC mat_zeros(int n, int m) => SingleMatC.Zeros(n, m);
    }
    public partial class ecplx
    {
        public static ExtendedMatC mat_t(ExtendedMat A) => ExtendedMatC.FromReal(A);
        public static ExtendedMatC mat_zeros(int n, int m) => ExtendedMatC.Zeros(n, m);
    }
}
