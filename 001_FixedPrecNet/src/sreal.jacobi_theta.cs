using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    /// <summary>
    /// C# representation of lib_sreal. 
    /// </summary>
    public partial class sreal
    {
        /// <summary>
        /// DO NOT USE. Use the non-Lib methods instead.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_JacobiTheta3(ref float res, ref float x, ref float q);

        /// <summary>
        /// DO NOT USE. Use the non-Lib methods instead.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_JacobiTheta4(ref float res, ref float x, ref float q);

        /// <summary>
        /// DO NOT USE. Use the non-Lib methods instead.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_JacobiCD(ref float res, ref float k, ref float u);

        /// <summary>
        /// DO NOT USE. Use the non-Lib methods instead.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_JacobiCN(ref float res, ref float k, ref float u);

        /// <summary>
        /// DO NOT USE. Use the non-Lib methods instead.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_JacobiCS(ref float res, ref float k, ref float u);

        /// <summary>
        /// C# representation of lib_sreal_jacobi_theta2
        /// </summary>
        public static float jacobi_theta2(dynamic x, dynamic q)
        {
            return sreal.jacobi_theta2(sreal.t(x), sreal.t(q));
        }

        /// <summary>
        /// C# representation of lib_sreal_jacobi_theta3
        /// </summary>
        public static float jacobi_theta3(float x, float q)
        {
            // Variable to store the result
            float result = 0.0f;

            // Call unmanaged function FixedPrecNet.sreal.Lib_sreal_jacobi_theta3(&result, x, q)
            Lib_SReal_JacobiTheta3(ref result, ref x, ref q);

            // x and q are passed by ref to match the native pointer parameters. They are copies of
            // the caller's values, so any native write to them never reaches the caller.
            return result;
        }


        /// <summary>
        /// C# representation of lib_sreal_jacobi_theta3
        /// </summary>
        public static float jacobi_theta3(dynamic x, dynamic q)
        {
            // The arguments are dynamic, so the call to sreal.t is bound at runtime. Which
            // jacobi_theta3 overload runs is then picked from the runtime type that sreal.t
            // returns.
            return sreal.jacobi_theta3(sreal.t(x), sreal.t(q));
        }

        /// <summary>
        /// C# representation of lib_sreal_jacobi_theta4
        /// </summary>
        public static float jacobi_theta4(float x, float q)
        {
            // Variable to store the result
            float result = 0.0f;

            // Call unmanaged function FixedPrecNet.sreal.Lib_sreal_jacobi_theta4(&result, x, q)
            Lib_SReal_JacobiTheta4(ref result, ref x, ref q);

            return result;
        }

        /// <summary>
        /// C# representation of lib_sreal_jacobi_theta4
        /// </summary>
        public static float jacobi_theta4(dynamic x, dynamic q)
        {
            return sreal.jacobi_theta4(sreal.t(x), sreal.t(q));
        }

        /// <summary>
        /// C# representation of lib_sreal_jacobi_cd
        /// </summary>
        public static float jacobi_cd(float u, float k)
        {
            // The result must be assigned before it can be passed by ref. The native call
            // overwrites this 0.
            var result = 0.0f;

            // The managed signature takes u before k, but the native entry point expects k before
            // u, so the two are swapped here. Keeping them in the managed order would silently
            // give wrong results.
            Lib_SReal_JacobiCD(ref result, ref k, ref u);

            return result;
        }

        /// <summary>
        /// C# representation of lib_sreal_jacobi_cd
        /// </summary>
        public static float jacobi_cd(dynamic u, dynamic k)
        {
            return sreal.jacobi_cd(sreal.t(u), sreal.t(k));
        }

        /// <summary>
        /// C# representation of lib_sreal_jacobi_cn
        /// </summary>
        public static float jacobi_cn(float u, float k)
        {
            var result = 0.0f;

            // As in jacobi_cd, k goes ahead of u to match the native parameter order.
            Lib_SReal_JacobiCN(ref result, ref k, ref u);

            return result;
        }

        /// <summary>
        /// C# representation of lib_sreal_jacobi_cn
        /// </summary>
        public static float jacobi_cn(dynamic u, dynamic k)
        {
            return sreal.jacobi_cn(sreal.t(u), sreal.t(k));
        }

        /// <summary>
        /// C# representation of lib_sreal_jacobi_cs
        /// </summary>
        public static float jacobi_cs(float u, float k)
        {
            var result = 0.0f;

            // k is passed before u because the native signature orders them that way.
            Lib_SReal_JacobiCS(ref result, ref k, ref u);

            return result;
        }

        /// <summary>
        /// C# representation of lib_sreal_jacobi_cs
        /// </summary>
        public static float jacobi_cs(dynamic u, dynamic k)
        {
            return sreal.jacobi_cs(sreal.t(u), sreal.t(k));
        }
    }
}
