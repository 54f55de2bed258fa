using System;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class ereal
    {
        #region OtherMathFunctions






        /// <summary>
        /// Computes the ds(u|k).
        /// </summary>
        /// <param name="u">Parameter.</param>
        /// <param name="k">Parameter.</param>
        /// <returns>An extended with the solution.</returns>
        public static Extended jacobi_ds(dynamic u, dynamic k)
            => ereal.jacobi_ds(ereal.t(u), ereal.t(k));

        /// <summary>
        /// Computes the nc(u|k).
        /// </summary>
        /// <param name="u">Parameter.</param>
        /// <param name="k">Parameter.</param>
        /// <returns>An extended with the solution.</returns>
        public static Extended jacobi_nc(Extended u, Extended k)
        {
            // A new Extended receives the result through its pointer, so each call returns a
            // distinct value.
            Extended res = new Extended();

            // The public signature is (u, k), but the native routine receives k first. Keep this
            // swap in any new Jacobi wrapper, or the modulus and the argument trade places.
            Lib_XReal_JacobiNC(res.mpPtr, k.mpPtr, u.mpPtr);
            return res;
        }

        /// <summary>
        /// Computes the nc(u|k).
        /// </summary>
        /// <param name="u">Parameter.</param>
        /// <param name="k">Parameter.</param>
        /// <returns>An extended with the solution.</returns>
        public static Extended jacobi_nc(dynamic u, dynamic k)
         => ereal.jacobi_nc(ereal.t(u), ereal.t(k));

        /// <summary>
        /// Computes the nd(u|k).
        /// </summary>
        /// <param name="u">Parameter.</param>
        /// <param name="k">Parameter.</param>
        /// <returns>An extended with the solution.</returns>
        public static Extended jacobi_nd(Extended u, Extended k)
        {
            // Fresh result storage per call, filled by the native routine.
            Extended res = new Extended();

            // Reversed order again: k, then u.
            Lib_XReal_JacobiND(res.mpPtr, k.mpPtr, u.mpPtr);
            return res;
        }

        /// <summary>
        /// Computes the nd(u|k).
        /// </summary>
        /// <param name="u">Parameter.</param>
        /// <param name="k">Parameter.</param>
        /// <returns>An extended with the solution.</returns>
        public static Extended jacobi_nd(dynamic u, dynamic k)
         => ereal.jacobi_nd(ereal.t(u), ereal.t(k));

        /// <summary>
        /// Computes the ns(u|k).
        /// </summary>
        /// <param name="u">Parameter.</param>
        /// <param name="k">Parameter.</param>
        /// <returns>An extended with the solution.</returns>
        public static Extended jacobi_ns(Extended u, Extended k)
        {
            // Fresh result storage per call, filled by the native routine.
            Extended res = new Extended();

            // Reversed order again: k, then u.
            Lib_XReal_JacobiNS(res.mpPtr, k.mpPtr, u.mpPtr);
            return res;
        }

        /// <summary>
        /// Computes the ns(u|k).
        /// </summary>
        /// <param name="u">Parameter.</param>
        /// <param name="k">Parameter.</param>
        /// <returns>An extended with the solution.</returns>
        public static Extended jacobi_ns(dynamic u, dynamic k)
         => ereal.jacobi_ns(ereal.t(u), ereal.t(k));

        /// <summary>
        /// Computes the sc(u|k).
        /// </summary>
        /// <param name="u">Parameter.</param>
        /// <param name="k">Parameter.</param>
        /// <returns>An extended with the solution.</returns>
        public static Extended jacobi_sc(Extended u, Extended k)
        {
            // Fresh result storage per call, filled by the native routine.
            Extended res = new Extended();

            // Reversed order again: k, then u.
            Lib_XReal_JacobiSC(res.mpPtr, k.mpPtr, u.mpPtr);
            return res;
        }

        /// <summary>
        /// Computes the sc(u|k).
        /// </summary>
        /// <param name="u">Parameter.</param>
        /// <param name="k">Parameter.</param>
        /// <returns>An extended with the solution.</returns>
        public static Extended jacobi_sc(dynamic u, dynamic k)
         => ereal.jacobi_sc(ereal.t(u), ereal.t(k));

        /// <summary>
        /// Computes the sd(u|k).
        /// </summary>
        /// <param name="u">Parameter.</param>
        /// <param name="k">Parameter.</param>
        /// <returns>An extended with the solution.</returns>
        public static Extended jacobi_sd(Extended u, Extended k)
        {
            // Fresh result storage per call, filled by the native routine.
            Extended res = new Extended();

            // Reversed order again: k, then u; the dynamic overloads rely on this after converting
            // with t.
            Lib_XReal_JacobiSD(res.mpPtr, k.mpPtr, u.mpPtr);
            return res;
        }
        #endregion
    }
}
