/*
 * Declares internal static extern bindings, inside the partial class dreal, to exports of
 * FixedPrecGCC64K8.dll, with numb aliased to System.Double so every real value crosses the
 * boundary as a 64-bit double. Most scalar bindings take the result address first and their inputs
 * by ref after it, while integer orders and counts go by value and the classification tests return
 * a raw int. The root-finding bindings take delegates with a guess or bracket by value and a uint
 * maxit, write results and iter back through ref parameters, and marshal is_rising in the default
 * four-byte bool form. The integration and ODE bindings likewise hand delegates to native code,
 * which can call back into managed code, and the optimization bindings pass matrix and result
 * storage as bare IntPtr values. Nothing here keeps state between calls, and each binding uses
 * Cdecl and resolves an export named like its method on first use.
 */
using numb = System.Double;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Numerics;
using Double = System.Double;
using System.Linq.Expressions;

namespace FixedPrecNet
{
	public partial class dreal
	{
		/// <summary>
		/// Writes into res through its address from the pointer q. q crosses as a bare address with
		/// no type or size attached, so the marshaller cannot check it, and it has to stay valid
		/// for the whole call. The DLL loads lazily on the first call to any binding here, so a
		/// missing file or export shows up as DllNotFoundException or EntryPointNotFoundException
		/// at that call rather than at startup.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_OReal_Get_D(ref numb res, IntPtr q);
		//----------------------------------------------------------------------------------------------
		// Real Numbers' Library
		// Part 0   Cast from other numeric-value types
		// 
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Set_QReal(ref numb res, IntPtr x); //cast from Quadruple
		/// <summary>
		/// Same shape as the Quadruple cast above: x is an untyped pointer, and nothing in this
		/// declaration records how wide an Extended value is, so the caller must supply storage in
		/// the layout the native side reads.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Set_LD(ref numb res, IntPtr x); // cast from Extended
		/// <summary>
		/// No CharSet is given, so the string is marshalled as a null-terminated ANSI copy that
		/// lives only until the call returns. Characters outside the active code page may not
		/// survive that conversion.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Set_Str(ref numb res, string s); //cast from string
		//
		// Part 1:   Functions of some variables
		//
		//	Part 1.1	Comparison functions
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Fmax(ref numb res, ref numb x, ref numb y);
		/// <summary>
		/// res, x and y all go by address. All three are numb, so swapping two of them at a call
		/// site still compiles. Passing one variable as both res and an input hands the native side
		/// two pointers to the same location.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Fmin(ref numb res, ref numb x, ref numb y);
		//
		//	Part 1.2 Classification
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_FReal_Signbit(ref numb x);
		/// <summary>
		/// Returns a raw C int instead of a marshalled bool, so the managed caller decides how to
		/// turn it into a truth value. x still goes by address even though this signature has no
		/// output pointer.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_FReal_Finite(ref numb x);
		/// <summary>
		/// Same int-returning, single-pointer shape as Finite above.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_FReal_Isinf(ref numb x);
		/// <summary>
		/// A separate export from Isinf with an identical signature, so the sign test is chosen by
		/// which method is called, not by an argument.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_FReal_Isposinf(ref numb x);
		/// <summary>
		/// Counterpart of Isposinf with the same one-pointer, int-returning signature.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_FReal_Isneginf(ref numb x);
		/// <summary>
		/// The returned int is the only result; there is no output pointer through which anything
		/// else could come back.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_FReal_Isnan(ref numb x);
		/// <summary>
		/// One more test in the int-returning group; only the address of x crosses.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_FReal_Iszero(ref numb x);
		/// <summary>
		/// Same signature as Iszero above; the two differ only in the export they resolve.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_FReal_Isone(ref numb x);
		/// <summary>
		/// Returns a raw int about x, like the other tests in this group.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_FReal_Isinteger(ref numb x);
		/// <summary>
		/// Single-pointer test; the answer comes back only as the return value.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_FReal_Isnumber(ref numb x);
		/// <summary>
		/// Same pattern as Isnumber; x is never written, since there is no result pointer.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_FReal_Isregular(ref numb x);
		/// <summary>
		/// Last of the one-argument classification tests, with the same int return.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_FReal_Isnormal(ref numb x);
		//
		//	Part 1.3 Relational operators
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_FReal_Isunordered(ref numb x, ref numb y);
		/// <summary>
		/// Returns a raw int about x, with the 32-bit int width in its name. The int-returning
		/// rounding bindings below, Lrint and Lround, also return 32-bit values.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_FReal_FitsInt32(ref numb x);
		/// <summary>
		/// 64-bit sibling of FitsInt32, with the same one-pointer, int-returning shape. Llrint and
		/// Llround below return long.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_FReal_FitsInt64(ref numb x);
		//
		//	Part 1.4 Rounding and remainder  
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Nearbyint(ref numb res, ref numb x);
		/// <summary>
		/// Same res/x shape as Nearbyint above. Both return void and deliver the rounded value only
		/// through res, unlike Lrint and Llrint, which return an integer directly.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Rint(ref numb res, ref numb x);
		/// <summary>
		/// Returns C int, marshalled as a 32-bit Int32, so the integer comes back as the return
		/// value rather than through a pointer.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_FReal_Lrint(ref numb x);
		/// <summary>
		/// Returns long, a 64-bit Int64; otherwise the same shape as Lrint.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern long Lib_FReal_Llrint(ref numb x);
		/// <summary>
		/// Result written through res as a numb, not returned as an integer, so it can hold
		/// magnitudes beyond the range of Int64.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Ceil(ref numb res, ref numb x);
		/// <summary>
		/// Same res/x pointer pair as Ceil.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Floor(ref numb res, ref numb x);
		/// <summary>
		/// Same res/x pointer pair as Ceil and Floor; the three differ only in the export called.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Trunc(ref numb res, ref numb x);
		/// <summary>
		/// Returns void like Trunc. Lround and Llround below return the rounded value as an integer
		/// instead.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Round(ref numb res, ref numb x);
		/// <summary>
		/// 32-bit int return, paired with FitsInt32 by width.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_FReal_Lround(ref numb x);
		/// <summary>
		/// 64-bit long return, the wide counterpart of Lround.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern long Lib_FReal_Llround(ref numb x);
		//
		//	Part 1.5 Floating point manipulation
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Copysign(ref numb res, ref numb x, ref numb y);
		/// <summary>
		/// Two outputs: res through the first pointer and an integer e through a ref int. C#
		/// requires e to be definitely assigned before it is passed by ref, even though the native
		/// side may overwrite it.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Frexp(ref numb res, ref numb x, ref int e);
		/// <summary>
		/// The result comes back as a numb through res. Ilogb below returns an int instead.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Logb(ref numb res, ref numb x);
		/// <summary>
		/// Returns the value directly as a 32-bit int, with no result pointer.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_FReal_Ilogb(ref numb x);
		/// <summary>
		/// e passes by value as a 32-bit int, unlike x, so nothing comes back through e.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Ldexp(ref numb res, ref numb x, int e);
		/// <summary>
		/// Same parameter list as Ldexp: x by address, e by value.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Scalbn(ref numb res, ref numb x, int e);
		/// <summary>
		/// Declared with the same int e as Scalbn, so the two bindings accept the same range of
		/// exponents on the managed side.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Scalbln(ref numb res, ref numb x, int e);
		/// <summary>
		/// Two inputs by address, result through res; swapping x and y compiles silently because
		/// both are numb.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Fdim(ref numb res, ref numb x, ref numb y);
		/// <summary>
		/// Writes through two pointers, with frac first and iptr third and x between them.
		/// Reordering the arguments at a call site would swap which variable receives which part,
		/// with no compile error.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Modf(ref numb frac, ref numb x, ref numb iptr);
		/// <summary>
		/// Three numb pointers: res, then x, then y.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Fmod(ref numb res, ref numb x, ref numb y);
		/// <summary>
		/// Same pointer layout as Fmod; the two differ only in the export resolved.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Remainder(ref numb res, ref numb x, ref numb y);
		/// <summary>
		/// Like Remainder but with a fourth ref int e that native code can fill. As with any C# ref
		/// argument, e must be assigned before the call.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Remquo(ref numb res, ref numb x, ref numb y, ref int e);

		//	Part 1.7.2 New for C++11
		//	Part 1.7.3 New C++14 Special Functions library, only partially imported.
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Epsilon(ref numb res);
		/// <summary>
		/// Takes x by address, unlike Epsilon above, which needs only the result address.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Ulp(ref numb res, ref numb x);
		/// <summary>
		/// No inputs; the value comes back through res alone.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Max(ref numb res);
		/// <summary>
		/// Input-free like Max, with the same single result pointer.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Lowest(ref numb res);
		/// <summary>
		/// Same input-free shape as Max and Lowest.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Min(ref numb res);
		/// <summary>
		/// x and y both go by address as numb; the result comes back through res.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Nexttoward(ref numb res, ref numb x, ref numb y);
		/// <summary>
		/// One-input form: x in by address, result out through res. Nextbelow below has the
		/// identical signature.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Nextabove(ref numb res, ref numb x);
		/// <summary>
		/// Mirror of Nextabove with the same two pointers.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Nextbelow(ref numb res, ref numb x);
		/// <summary>
		/// Single input x by address; the result is written to res.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Sqrt1pm1_Boost(ref numb res, ref numb x);
		/// <summary>
		/// Same res/x pair as the other one-input bindings.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Cbrt(ref numb res, ref numb x);
		/// <summary>
		/// k passes by value as a 32-bit int while x goes by address. Each of the three _Si
		/// bindings in this file takes its last argument as an int by value.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Root_Si(ref numb res, ref numb x, int k);
		/// <summary>
		/// Starts the exponential and logarithm run, through Log10p1. Each binding in it has the
		/// same res-then-x pointer pair and differs only in the export it resolves.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Exp(ref numb res, ref numb x);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Exp2(ref numb res, ref numb x);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Exp10(ref numb res, ref numb x);
		/// <summary>
		/// The m1 forms keep the same two-pointer signature as Exp, so the choice between them is
		/// made purely by which method a caller invokes.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Expm1(ref numb res, ref numb x);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Exp2m1(ref numb res, ref numb x);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Exp10m1(ref numb res, ref numb x);
		/// <summary>
		/// Log, Log2 and Log10 and their p1 variants below share one signature, so a wrong method
		/// name still compiles.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Log(ref numb res, ref numb x);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Log2(ref numb res, ref numb x);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Log10(ref numb res, ref numb x);
		/// <summary>
		/// Same res/x shape as Log.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Log1p(ref numb res, ref numb x);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Log2p1(ref numb res, ref numb x);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Log10p1(ref numb res, ref numb x);
		/// <summary>
		/// The first two-input binding after the log run; x and y are both numb pointers.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Logaddexp(ref numb res, ref numb x, ref numb y);
		/// <summary>
		/// Two numb inputs by address, result through res.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Hypot(ref numb res, ref numb x, ref numb y);
		/// <summary>
		/// x then y, both by address. Swapping them compiles silently because both are numb.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Pow(ref numb res, ref numb x, ref numb y);
		/// <summary>
		/// Same three-pointer layout as Pow.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Powm1(ref numb res, ref numb x, ref numb y);
		/// <summary>
		/// Same layout as Pow; only the export differs.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Pow1p(ref numb res, ref numb x, ref numb y);
		/// <summary>
		/// Same three-pointer layout again, last in the Pow group.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Pow1pm1(ref numb res, ref numb x, ref numb y);
		/// <summary>
		/// n goes by value as a 32-bit int, unlike Pow, whose exponent y is a numb pointer.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Pow_Si(ref numb res, ref numb x, int n);
		/// <summary>
		/// Same res, x, int n layout as Pow_Si.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Compound_Si(ref numb res, ref numb x, int n);
		/// <summary>
		/// Starts a run of one-input bindings, Sin through Acoth except Atan2, each with the same
		/// res-then-x pointer pair.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Sin(ref numb res, ref numb x);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Cos(ref numb res, ref numb x);
		/// <summary>
		/// Same signature as Cos; the two differ only in the export they resolve.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Cosm1(ref numb res, ref numb x);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Tan(ref numb res, ref numb x);
		/// <summary>
		/// Reciprocal trig bindings keep the same res/x pair as Sin.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Csc(ref numb res, ref numb x);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Sec(ref numb res, ref numb x);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Cot(ref numb res, ref numb x);
		/// <summary>
		/// Same res/x pair as the other one-input bindings; x is passed as a plain numb.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_SincPi(ref numb res, ref numb x);
		/// <summary>
		/// Exports with a _Boost suffix keep the same parameter list as their neighbours; the
		/// suffix is part of the resolved export name.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_SinPi_Boost(ref numb res, ref numb x);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_CosPi_Boost(ref numb res, ref numb x);
		/// <summary>
		/// Same res/x pair as SinPi_Boost; this export name has no _Boost suffix.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_TanPi(ref numb res, ref numb x);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_CscPi(ref numb res, ref numb x);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_SecPi(ref numb res, ref numb x);
		/// <summary>
		/// Last of the Pi-scaled trig bindings, with the same two pointers.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_CotPi(ref numb res, ref numb x);
		/// <summary>
		/// Same res/x pair as SincPi.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_SinhcPi(ref numb res, ref numb x);
		/// <summary>
		/// The hyperbolic run, Sinh to Coth, repeats the res/x signature.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Sinh(ref numb res, ref numb x);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Cosh(ref numb res, ref numb x);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Tanh(ref numb res, ref numb x);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Csch(ref numb res, ref numb x);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Sech(ref numb res, ref numb x);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Coth(ref numb res, ref numb x);
		/// <summary>
		/// The inverse trig run starts here, still with one input pointer.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Asin(ref numb res, ref numb x);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Acos(ref numb res, ref numb x);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Atan(ref numb res, ref numb x);
		/// <summary>
		/// The only two-input binding in this run. x and y are both numb, so their order at a call
		/// site is not checked by the compiler.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Atan2(ref numb res, ref numb x, ref numb y);
		/// <summary>
		/// Back to the single-input res/x pair.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Acsc(ref numb res, ref numb x);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Asec(ref numb res, ref numb x);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Acot(ref numb res, ref numb x);
		/// <summary>
		/// Inverse hyperbolic bindings, Asinh through Acoth, with the same res/x pair.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Asinh(ref numb res, ref numb x);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Acosh(ref numb res, ref numb x);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Atanh(ref numb res, ref numb x);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Acsch(ref numb res, ref numb x);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Asech(ref numb res, ref numb x);
		/// <summary>
		/// Last binding of the one-input run that started at Sin.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Acoth(ref numb res, ref numb x);
		/// <summary>
		/// The trailing underscore is part of the export name that this method resolves.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Tgamma_(ref numb res, ref numb x);
		/// <summary>
		/// Single input x by address, result through res.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Tgamma1pm1(ref numb res, ref numb x);
		/// <summary>
		/// Same res/x pair as Tgamma_.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Lgamma_(ref numb res, ref numb x);
		/// <summary>
		/// x is a numb pointer here, not an integer, so any double can be passed.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Factorial(ref numb res, ref numb x);
		/// <summary>
		/// Same numb argument as Factorial.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_DoubleFactorial(ref numb res, ref numb x);
		/// <summary>
		/// Two numb inputs; the integer-like second argument is still a double pointer.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_RisingFactorial(ref numb res, ref numb x, ref numb y);
		/// <summary>
		/// Same layout as RisingFactorial.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_FallingFactorial(ref numb res, ref numb x, ref numb y);
		/// <summary>
		/// res, x, y pointers; x and y are not interchangeable at the call site even though the
		/// types allow it.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_TgammaRatio(ref numb res, ref numb x, ref numb y);
		/// <summary>
		/// Same three-pointer layout as TgammaRatio.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_TgammaDeltaRatio(ref numb res, ref numb x, ref numb y);
		/// <summary>
		/// The inputs are named a and x here, unlike most two-input bindings, which name them x and
		/// y.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Beta(ref numb res, ref numb a, ref numb x);
		/// <summary>
		/// Both inputs are numb pointers, not integers.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Binomial(ref numb res, ref numb x, ref numb y);
		/// <summary>
		/// One input, one result pointer.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_LambertW0(ref numb res, ref numb x);
		/// <summary>
		/// Same shape as LambertW0; only the export differs.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_LambertWm1(ref numb res, ref numb x);
		/// <summary>
		/// Same res/x pair as LambertW0.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_LambertW0Prime(ref numb res, ref numb x);
		/// <summary>
		/// Same res/x pair as LambertWm1.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_LambertWm1Prime(ref numb res, ref numb x);
		/// <summary>
		/// Two numb inputs by address.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Agm(ref numb res, ref numb x, ref numb y);
		/// <summary>
		/// Three inputs x, y, z plus res, all by address.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_EllipticRF(ref numb res, ref numb x, ref numb y, ref numb z);
		/// <summary>
		/// Same four-pointer layout as EllipticRF.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_EllipticRG(ref numb res, ref numb x, ref numb y, ref numb z);
		/// <summary>
		/// The only elliptic binding with four inputs: x, y, z and then p.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_EllipticRJ(ref numb res, ref numb x, ref numb y, ref numb z, ref numb p);
		/// <summary>
		/// Same layout as EllipticRF.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_EllipticRD(ref numb res, ref numb x, ref numb y, ref numb z);
		/// <summary>
		/// The inputs are named a and x, not x and y.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_EllintRC(ref numb res, ref numb a, ref numb x);
		/// <summary>
		/// Single input, same res/x pair as the trig bindings.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Ellint_1_K(ref numb res, ref numb x);
		/// <summary>
		/// Same shape as Ellint_1_K.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Ellint_2_K(ref numb res, ref numb x);
		/// <summary>
		/// Two inputs, named k and n.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Ellint3K(ref numb res, ref numb k, ref numb n);
		/// <summary>
		/// k first, then phi; both are numb pointers.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Ellint1F(ref numb res, ref numb k, ref numb phi);
		/// <summary>
		/// Same k, phi order as Ellint1F.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Ellint2F(ref numb res, ref numb k, ref numb phi);
		/// <summary>
		/// k, n, phi in that order, each by address.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Ellint3F(ref numb res, ref numb k, ref numb n, ref numb phi);
		/// <summary>
		/// The Jacobi elliptic run, through JacobiDS, shares one layout: res, then k, then u.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_JacobiSN(ref numb res, ref numb k, ref numb u);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_JacobiCN(ref numb res, ref numb k, ref numb u);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_JacobiDN(ref numb res, ref numb k, ref numb u);
		/// <summary>
		/// Same res, k, u layout; the letters in the name select the export, not an argument.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_JacobiNC(ref numb res, ref numb k, ref numb u);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_JacobiSC(ref numb res, ref numb k, ref numb u);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_JacobiDC(ref numb res, ref numb k, ref numb u);
		/// <summary>
		/// Same three-pointer layout as JacobiSN.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_JacobiND(ref numb res, ref numb k, ref numb u);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_JacobiSD(ref numb res, ref numb k, ref numb u);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_JacobiCD(ref numb res, ref numb k, ref numb u);
		/// <summary>
		/// Same layout, continuing the run.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_JacobiNS(ref numb res, ref numb k, ref numb u);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_JacobiCS(ref numb res, ref numb k, ref numb u);
		/// <summary>
		/// Last of the twelve Jacobi elliptic bindings with the res, k, u layout.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_JacobiDS(ref numb res, ref numb k, ref numb u);
		/// <summary>
		/// Theta bindings switch to res, x, q, all numb pointers.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_JacobiTheta1(ref numb res, ref numb x, ref numb q);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_JacobiTheta2(ref numb res, ref numb x, ref numb q);
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_JacobiTheta3(ref numb res, ref numb x, ref numb q);
		/// <summary>
		/// Same layout as the other three theta bindings.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_JacobiTheta4(ref numb res, ref numb x, ref numb q);
		/// <summary>
		/// The integer order n comes before x, a different position from the _Si bindings, where
		/// the int is last.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Polygamma(ref numb res, int n, ref numb x);
		/// <summary>
		/// One-input res/x pair.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Trigamma(ref numb res, ref numb x);
		/// <summary>
		/// Same shape as Trigamma.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Digamma(ref numb res, ref numb x);
		/// <summary>
		/// Takes only a 32-bit int n by value besides the result pointer.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_BernoulliB2n(ref numb res, int n);
		/// <summary>
		/// Single numb input.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Zeta(ref numb res, ref numb x);
		/// <summary>
		/// The parameter b comes before x.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Hypergeo0F1(ref numb res, ref numb b, ref numb x);
		/// <summary>
		/// The order v is a numb pointer here, so non-integer orders pass unchanged.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_BesselJ(ref numb res, ref numb v, ref numb x);
		/// <summary>
		/// Same v, x layout as BesselJ.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_BesselY(ref numb res, ref numb v, ref numb x);
		/// <summary>
		/// Same v, x layout.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_BesselJPrime(ref numb res, ref numb v, ref numb x);
		/// <summary>
		/// Same v, x layout as BesselY.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_BesselYPrime(ref numb res, ref numb v, ref numb x);
		/// <summary>
		/// The first input x is a numb pointer and m is an int by value, in that order.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_BesselJZero(ref numb res, ref numb x, int m);
		/// <summary>
		/// Same layout as BesselJZero.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_BesselYZero(ref numb res, ref numb x, int m);
		/// <summary>
		/// Modified Bessel bindings repeat the v, x pointer layout.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_BesselI(ref numb res, ref numb v, ref numb x);
		/// <summary>
		/// Same v, x layout as BesselI.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_BesselK(ref numb res, ref numb v, ref numb x);
		/// <summary>
		/// Same v, x layout.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_BesselIPrime(ref numb res, ref numb v, ref numb x);
		/// <summary>
		/// Same v, x layout as BesselK.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_BesselKPrime(ref numb res, ref numb v, ref numb x);
		/// <summary>
		/// v is an int by value here, unlike BesselJ, where it is a numb pointer.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_SphBessel(ref numb res, int v, ref numb x);
		/// <summary>
		/// Same int v then x layout as SphBessel.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_SphNeumann(ref numb res, int v, ref numb x);
		/// <summary>
		/// One-input res/x pair.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_AiryAi(ref numb res, ref numb x);
		/// <summary>
		/// Same shape as AiryAi.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_AiryBi(ref numb res, ref numb x);
		/// <summary>
		/// Same res/x pair.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_AiryAiPrime(ref numb res, ref numb x);
		/// <summary>
		/// Same res/x pair as AiryAiPrime.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_AiryBiPrime(ref numb res, ref numb x);
		/// <summary>
		/// Only an int n by value besides res.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Aizero(ref numb res, int n);
		/// <summary>
		/// Same layout as Aizero.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Bizero(ref numb res, int n);
		/// <summary>
		/// Three numb inputs: a, b, x.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Hypergeo1F1(ref numb res, ref numb a, ref numb b, ref numb x);
		/// <summary>
		/// Same parameter list as Hypergeo1F1; only the export differs.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Hypergeo1F1r(ref numb res, ref numb a, ref numb b, ref numb x);
		/// <summary>
		/// Two ints by value, n then m, and then x by address.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_LaguerreM(ref numb res, int n, int m, ref numb x);
		/// <summary>
		/// int n then x.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Hermite(ref numb res, int n, ref numb x);
		/// <summary>
		/// a, then x, both by address.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_GammaP(ref numb res, ref numb a, ref numb x);
		/// <summary>
		/// Same a, x layout as GammaP.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_GammaQ(ref numb res, ref numb a, ref numb x);
		/// <summary>
		/// Same a, x layout.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_TgammaLower(ref numb res, ref numb a, ref numb x);
		/// <summary>
		/// Same a, x layout as TgammaLower.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_TgammaUpper(ref numb res, ref numb a, ref numb x);
		/// <summary>
		/// Same a, x layout.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_GammaPDerivative(ref numb res, ref numb a, ref numb x);
		/// <summary>
		/// The second input is named p instead of x.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_GammaPInv(ref numb res, ref numb a, ref numb p);
		/// <summary>
		/// Same layout as GammaPInv, with the second input named q.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_GammaQInv(ref numb res, ref numb a, ref numb q);
		/// <summary>
		/// Here the first input is x and the second p; the roles shift compared with GammaPInv.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_GammaPInva(ref numb res, ref numb x, ref numb p);
		/// <summary>
		/// Same x, q order as GammaPInva, with q in place of p.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_GammaQInva(ref numb res, ref numb x, ref numb q);
		/// <summary>
		/// The trailing underscore belongs to the export name.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Erf_(ref numb res, ref numb x);
		/// <summary>
		/// Same res/x pair as Erf_.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Erfc_(ref numb res, ref numb x);
		/// <summary>
		/// One-input res/x pair.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Erf_inv(ref numb res, ref numb x);
		/// <summary>
		/// Same shape as Erf_inv.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Erfc_inv(ref numb res, ref numb x);
		/// <summary>
		/// Inputs h then a, both by address.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_OwenT(ref numb res, ref numb h, ref numb a);
		/// <summary>
		/// Single numb input.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Ei(ref numb res, ref numb x);
		/// <summary>
		/// int n by value before x.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_expint(ref numb res, int n, ref numb x);
		/// <summary>
		/// int n by value, then x by address.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_ChebyshevT(ref numb res, int n, ref numb x);
		/// <summary>
		/// Same layout as ChebyshevT.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_ChebyshevU(ref numb res, int n, ref numb x);
		/// <summary>
		/// int n, then lambda1 and x as numb pointers.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Gegenbauer(ref numb res, int n, ref numb lambda1, ref numb x);
		/// <summary>
		/// int n, then three numb pointers: alpha, beta, x.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Jacobi(ref numb res, int n, ref numb alpha, ref numb beta, ref numb x);
		/// <summary>
		/// int n then x.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_LegendreP(ref numb res, int n, ref numb x);
		/// <summary>
		/// Two ints, n and m, then x.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_LegendrePM(ref numb res, int n, int m, ref numb x);
		/// <summary>
		/// Same int n, x layout as LegendreP.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_LegendreQ(ref numb res, int n, ref numb x);
		/// <summary>
		/// Two ints, n and m, then theta and phi by address.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_SphericalHarmonicR(ref numb res, int n, int m, ref numb theta, ref numb phi);
		/// <summary>
		/// Same parameter list as SphericalHarmonicR; getting both values takes two calls with the
		/// same arguments.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_SphericalHarmonicI(ref numb res, int n, int m, ref numb theta, ref numb phi);
		/// <summary>
		/// a, b, x, all by address.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_IBetaNonNormalized(ref numb res, ref numb a, ref numb b, ref numb x);
		/// <summary>
		/// Same a, b, x layout.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_IBeta(ref numb res, ref numb a, ref numb b, ref numb x);
		/// <summary>
		/// Same a, b, x layout as IBeta.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_IBetaDerivative(ref numb res, ref numb a, ref numb b, ref numb x);
		/// <summary>
		/// Same a, b, x layout.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_IBetacNonNormalized(ref numb res, ref numb a, ref numb b, ref numb x);
		/// <summary>
		/// Same a, b, x layout as IBetacNonNormalized.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_IBetac(ref numb res, ref numb a, ref numb b, ref numb x);
		/// <summary>
		/// The third input is named p instead of x.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_IBetaInv(ref numb res, ref numb a, ref numb b, ref numb p);
		/// <summary>
		/// Same layout as IBetaInv, with q as the third input.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_IBetacInv(ref numb res, ref numb a, ref numb b, ref numb q);
		/// <summary>
		/// The order shifts to b, x, p, so a call site cannot reuse the argument order of IBetaInv.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_IBetaInva(ref numb res, ref numb b, ref numb x, ref numb p);
		/// <summary>
		/// b, x, q; the same shift as IBetaInva.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_IBetacInva(ref numb res, ref numb b, ref numb x, ref numb q);
		/// <summary>
		/// a, x, p: the first input is a here, not b as in IBetaInva.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_IBetaInvb(ref numb res, ref numb a, ref numb x, ref numb p);
		/// <summary>
		/// a, x, q, mirroring IBetaInvb.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_IBetacInvb(ref numb res, ref numb a, ref numb x, ref numb q);

		//	Part 3 Root finding
		//	3.1	Bracketing
		//
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Double_BracketRoot(ref numb res1, ref numb res2, ref int iter,
			cb1SRet1S f, numb guess, numb factor, bool is_rising, int get_digits, uint maxit);
		//
		//	3.2	Newton-Raphson iteration.
		//
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Double_NewtonRaphson(ref numb res1, ref int iter,
			cb1SRet1S f1, cb1SRet1S df, numb guess, numb xmin, numb xmax,
			int get_digits, uint maxit);
		//
		//	3.3	Halley Iteration
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Double_Halley(ref numb res1, ref int iter,
			cb1SRet1S f1, cb1SRet1S df1, cb1SRet1S df2,
			numb guess, numb xmin, numb xmax, int get_digits, uint maxit);
		//
		//	3.4	Schroder iteration.
		//
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Double_Schroder(ref numb res1, ref int iter,
			cb1SRet1S f1, cb1SRet1S df1, cb1SRet1S df2,
			numb guess, numb xmin, numb xmax, int get_digits, uint maxit);
		// 
		//	3.5	Finding Minimum using Brent algorithm 
		// 
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Double_Brent_Minimum(ref numb res, ref numb resFx, ref int iter,
			cb1SRet1S f, numb bracket_min, numb bracket_max, int bits, uint maxit);

		//----------------------------------------------------------------------------------------------
		//	Part 4 Numerical Integration
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Double_Trapezoidal(ref double res1, ref double res2, ref double res3,
			cb1SRet1S f, double a, double b);
		/// <summary>
		/// Declared with double instead of numb, which is the same type through the alias. Unlike
		/// Trapezoidal above, only two result addresses are taken, res1 and res3. a and b go by
		/// value, and the delegate f must stay reachable for as long as native code may call it.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Double_GaussLegendre(ref double res1, ref double res3,
			cb1SRet1S f, double a, double b);
		/// <summary>
		/// Three result addresses, like Trapezoidal. a, b and f go by value.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Double_GaussKronrod(ref double res1, ref double res2, ref double res3,
			cb1SRet1S f, double a, double b);
		/// <summary>
		/// Adds a ref int levels after the three results. C# requires levels to be assigned before
		/// the call.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Double_TanhSinh(ref double res1, ref double res2, ref double res3, ref int levels,
			cb1SRet1S f, double a, double b);
		/// <summary>
		/// Takes no a or b, so nothing on the managed side sets the range. Only the results, levels
		/// and f cross.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Double_SinhSinh(ref double res1, ref double res2, ref double res3, ref int levels,
			cb1SRet1S f);
		/// <summary>
		/// Same parameter list as SinhSinh.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Double_ExpSinh(ref double res1, ref double res2, ref double res3, ref int levels,
			cb1SRet1S f);
		/// <summary>
		/// Two result addresses and the delegate only, with no bounds.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Double_Ooura_Cos(ref double res1, ref double res2, cb1SRet1S f);
		/// <summary>
		/// Same parameter list as Ooura_Cos.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Double_Ooura_Sin(ref double res1, ref double res2, cb1SRet1S f);
		/// <summary>
		/// Adds omega by value after f; the rest matches Ooura_Cos.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Double_Ooura_Cos2(ref double res1, ref double res2, cb1SRet1S f, double omega);
		/// <summary>
		/// Same layout as Ooura_Cos2.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Double_Ooura_Sin2(ref double res1, ref double res2, cb1SRet1S f, double omega);
		//----------------------------------------------------------------------------------------------
		//	Part 5:	Initial Value Problems for Ordinary Differential Equations
		//
		//5.1	Runge-Kutta Methods
		//
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Const_RungeKutta4(cb2Ptr1RefDouble F1, cb1Ptr1RefDouble F2,
			IntPtr MatrixPtr_source, ref double StartTime, ref double EndTime, ref double dt); //4th order Runge Kutta method
		/// <summary>
		/// Same list as RungeKutta4 above: two delegates, a raw pointer to the state matrix, and
		/// StartTime, EndTime and dt passed by address, so native code can write to the caller's
		/// variables.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Const_CashKarp54(cb2Ptr1RefDouble F1, cb1Ptr1RefDouble F2,
			IntPtr MatrixPtr_source, ref double StartTime, ref double EndTime, ref double dt);
		/// <summary>
		/// Same parameter list as CashKarp54.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Const_Dopri5(cb2Ptr1RefDouble F1, cb1Ptr1RefDouble F2,
			IntPtr MatrixPtr_source, ref double StartTime, ref double EndTime, ref double dt);
		/// <summary>
		/// Same parameter list again; the stepper is chosen by the export, not by an argument.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Const_Fehlberg78(cb2Ptr1RefDouble F1, cb1Ptr1RefDouble F2,
			IntPtr MatrixPtr_source, ref double StartTime, ref double EndTime, ref double dt);
		/// <summary>
		/// Last fixed-step binding with the shared parameter list.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Const_AdamsBashforthMoulton(cb2Ptr1RefDouble F1, cb1Ptr1RefDouble F2,
			IntPtr MatrixPtr_source, ref double StartTime, ref double EndTime, ref double dt);
		/// <summary>
		/// Adaptive forms add epsabs and epsrel, also by address, after dt.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Adaptive_Dopri5(cb2Ptr1RefDouble F1, cb1Ptr1RefDouble F2,
			IntPtr MatrixPtr_source, ref double StartTime, ref double EndTime, ref double dt, ref double epsabs, ref double epsrel);
		/// <summary>
		/// Same list as Adaptive_Dopri5.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Adaptive_CashKarp54(cb2Ptr1RefDouble F1, cb1Ptr1RefDouble F2,
			IntPtr MatrixPtr_source, ref double StartTime, ref double EndTime, ref double dt, ref double epsabs, ref double epsrel);
		/// <summary>
		/// Same adaptive list.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Adaptive_Fehlberg78(cb2Ptr1RefDouble F1, cb1Ptr1RefDouble F2,
			IntPtr MatrixPtr_source, ref double StartTime, ref double EndTime, ref double dt, ref double epsabs, ref double epsrel);
		/// <summary>
		/// Same adaptive list; MatrixPtr_source must point to storage that stays valid for the
		/// whole call.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_Adaptive_BulirschStoer(cb2Ptr1RefDouble F1, cb1Ptr1RefDouble F2,
			IntPtr MatrixPtr_source, ref double StartTime, ref double EndTime, ref double dt, ref double epsabs, ref double epsrel);
		//
		//	5.2	Using Dense Output scheme. ( requiring: Runge Kutta0, Runge Kutta1, Required data on the endpoints and mid-point. )
		//
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_DenseOutput_Dopri5(cb2Ptr1RefDouble F1, cb1Ptr1RefDouble F2,
			IntPtr MatrixPtr_source, ref double StartTime, ref double EndTime, ref double dt, ref double epsabs, ref double epsrel);
		/// <summary>
		/// Same list as DenseOutput_Dopri5 and the adaptive bindings above.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_FReal_DenseOutput_BulirschStoer(cb2Ptr1RefDouble F1, cb1Ptr1RefDouble F2,
			IntPtr MatrixPtr_source, ref double StartTime, ref double EndTime, ref double dt, ref double epsabs, ref double epsrel);
		//----------------------------------------------------------------------------------------------
		//	Part 6 Optimization
		//
		//	6.1 Intrinsic Eigen Routines
		//		Let F? be types of a callback accepting Real and returning Real,
		//		M? be matrix part used in the library
		//		V? be vector part used in the library.
		//		Example:
		//
		//			F1 	=	C/C++/Fortran pure callback routine accepting single numb 
		//					type and returning numb type, which compatible with c type 
		//					double
		//			M1	=	Real Matrix part used in the library, which compatible with c++ type
		//					matrix.
		//			A	=	real scalar input, a compatible parameter of c type double.
		// 			s	=	a string input.
		//
		//	6.1.1 BFGS 's Family
		//
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Eigen_FReal_Real_CppOptLib1(int what, cbProc2Ptr F1, IntPtr matXPtr, IntPtr matNormPtr, IntPtr xPtr, IntPtr fxPtr);
		/// <summary>
		/// what passes by value first. Compared with CppOptLib1, this binding adds a second
		/// delegate F2 and matGradPtr. Every matrix and result location crosses as a raw IntPtr, so
		/// the caller supplies that storage and must keep it valid during the call.
		/// </summary>
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Eigen_FReal_Real_CppOptLib2(int what, cbProc2Ptr F1, cbProc2Ptr F2,
			IntPtr matXPtr, IntPtr matGradPtr, IntPtr matNormPtr, IntPtr xPtr, IntPtr fxPtr);
		//	6.1.2 BFGS 's Family
		[DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Eigen_FReal_Real_CppOptLib3(int what, cbProc2Ptr F1, cbProc2Ptr F2, cbProc2Ptr F3,
			IntPtr matXPtr, IntPtr matHessianPtr, IntPtr matGradPtr, IntPtr matNormPtr, IntPtr xPtr, IntPtr fxPtr);  //With Hessian matrix

	}
}
