/*
 * Routes single-precision evaluations of gamma- and beta-related functions to cdecl entry points
 * in the native library FixedPrecGCC64K8.dll, where each ref float marshals as a float pointer.
 * Each float overload passes its arguments and a local result slot by reference, lets the native
 * routine write the answer into that slot, and returns it. Each dynamic overload passes its
 * arguments through t and then calls the method of the same name. No managed state is kept between
 * calls, so calls may come in any order.
 */
using System.Runtime.InteropServices;
using System.Numerics;
namespace FixedPrecNet {
public partial class sreal {

// -------------------------------------------------------------------------
// Lib_SReal_GammaPInva()
// -------------------------------------------------------------------------
// DO NOT CHANGE SIGNATURE

[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
internal static extern void Lib_SReal_GammaPInva(ref float res, ref float x, ref float p);
// -------------------------------------------------------------------------
// Lib_SReal_GammaQInva()
// -------------------------------------------------------------------------
// DO NOT CHANGE SIGNATURE

[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
internal static extern void Lib_SReal_GammaQInva(ref float res, ref float x, ref float q);
// -------------------------------------------------------------------------
// Lib_SReal_GammaPDerivative()
// -------------------------------------------------------------------------
// DO NOT CHANGE SIGNATURE
 
[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
internal static extern void Lib_SReal_GammaPDerivative(ref float res, ref float a, ref float x);
// -------------------------------------------------------------------------
// Lib_SReal_IBeta()
// -------------------------------------------------------------------------
// DO NOT CHANGE SIGNATURE
 
[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
internal static extern void Lib_SReal_IBeta(ref float res, ref float a, ref float b, ref float x);
// -------------------------------------------------------------------------
// Lib_SReal_IBetac()
// -------------------------------------------------------------------------
// DO NOT CHANGE SIGNATURE

[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
internal static extern void Lib_SReal_IBetac(ref float res, ref float a, ref float b, ref float x);
// -------------------------------------------------------------------------
// gamma_q_inv(a,q)
// -------------------------------------------------------------------------




public static  float
 gamma_q_inv(dynamic a, dynamic q) {
  
{  
   // Which gamma_q_inv overload is bound depends on what t returns for a and q.
   return gamma_q_inv(t(a), t(q));
 };
}
// -------------------------------------------------------------------------
// gamma_p_inva(x,p)
// -------------------------------------------------------------------------
// Computed by unmanaged C code.

 
public static  float
 gamma_p_inva(float x, float p) {
  
 { float res = 0.0F;
   // ref requires res to be definitely assigned before the call, hence the 0.0F start; x and p are
   // parameter copies, so any native write to them never reaches the caller.
   Lib_SReal_GammaPInva(ref res, ref x, ref p);
   // The value returned is whatever is in res after the native call.
   return res;
 }
 }



/// <summary>
/// This overload takes arguments of any type by handing each to t before forwarding.
/// </summary>
public static  float
 gamma_p_inva(dynamic x, dynamic p) {
  
{  
   // The arguments go through t in the order x, then p, matching the native parameter order.
   return gamma_p_inva(t(x), t(p));
 };
}
// -------------------------------------------------------------------------
// gamma_q_inva(x,q)
// -------------------------------------------------------------------------
// Computed by unmanaged C code.
 
public static  float
 gamma_q_inva(float x, float q) {
  
 { float res = 0.0F;
   // Same pattern as gamma_p_inva: res is seeded so it can be passed by ref, and the native
   // routine fills it.
   Lib_SReal_GammaQInva(ref res, ref x, ref q);
   return res;
 }
 }



/// <summary>
/// This overload takes arguments of any type and converts each through t before forwarding.
/// </summary>
public static  float
 gamma_q_inva(dynamic x, dynamic q) {
  
{  
   return gamma_q_inva(t(x), t(q));
 };
}
// -------------------------------------------------------------------------
// gamma_p_prime(a,x)
// -------------------------------------------------------------------------
// Computed by unmanaged C code.
 
public static  float
 gamma_p_prime(float a, float x) {
  
 { float res = 0.0F;
   // The native entry point is named for the derivative of P and takes a before x, the same order
   // as this method's parameters.
   Lib_SReal_GammaPDerivative(ref res, ref a, ref x);
   return res;
 }
 }



/// <summary>
/// This overload takes arguments of any type and converts each through t before forwarding.
/// </summary>
public static  float
 gamma_p_prime(dynamic a, dynamic x) {
  
{  
   return gamma_p_prime(t(a), t(x));
 };
}
// -------------------------------------------------------------------------
// ibeta(a,b,x)
// -------------------------------------------------------------------------
// Computed by unmanaged C code.
 
public static  float
 ibeta(float a, float b, float x) {
  
 { float res = 0.0F;
   // a, b and x are passed in the same order as the native declaration, so swapping them here
   // would silently change the result.
   Lib_SReal_IBeta(ref res, ref a, ref b, ref x);
   return res;
 }
 }



/// <summary>
/// This overload takes arguments of any type and converts each through t, in the order a, b, x.
/// </summary>
public static  float
 ibeta(dynamic a, dynamic b, dynamic x) {
  
{  
   return ibeta(t(a), t(b), t(x));
 };
}
// -------------------------------------------------------------------------
// ibetac(a,b,x)
// -------------------------------------------------------------------------
// Computed by unmanaged C code.
 
public static  float
 ibetac(float a, float b, float x) {
  
 { float res = 0.0F;
   // This mirrors ibeta but calls the native Lib_SReal_IBetac entry, with the same argument order.
   Lib_SReal_IBetac(ref res, ref a, ref b, ref x);
   // The value returned is whatever is in res after the native call.
   return res;
 }
 }
}

} // End of namespace "FixedPrecNet"
