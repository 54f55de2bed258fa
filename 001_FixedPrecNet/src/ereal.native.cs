using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.InteropServices;
using static FixedPrecNet.ereal;

namespace FixedPrecNet
{
    public partial class ereal
    {
        #region cast
        /// <summary>Set OReal to LD, no rounding for decimal</summary>
        /// <param name="res">out: OReal</param>
        /// <param name="x">in: LD</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_OReal_Get_LD", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OReal_Get_LD(nint res, nint x);


        /// <summary>Convert QReal to another type of XReal</summary>
        /// <param name="res">out: XReal</param>
        /// <param name="x">in: QReal</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Set_QReal", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Set_QReal(nint res, nint x);


        /// <summary>Set XReal from double with rounding for others</summary>
        /// <param name="res">out: XReal</param>
        /// <param name="d">in: double</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Set_D", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Set_D(nint res, double d);


        /// <summary>Set XReal from float with rounding for others</summary>
        /// <param name="res">out: XReal</param>
        /// <param name="x">in: float</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Set_S", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Set_S(nint res, ref float x);


        /// <summary>Set XReal from int32 with rounding for others</summary>
        /// <param name="res">out: XReal</param>
        /// <param name="si">in: int32</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Set_Si", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Set_Si(nint res, int si);


        /// <summary>Set XReal from uint32 with rounding for others</summary>
        /// <param name="res">out: XReal</param>
        /// <param name="ui">in: uint32</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Set_Ui", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Set_Ui(nint res, uint ui);


        /// <summary>Set XReal from int64 with rounding for others</summary>
        /// <param name="res">out: XReal</param>
        /// <param name="si64">in: int64</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Set_Si64", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Set_Si64(nint res, long si64);


        /// <summary>Set XReal from uint64 with rounding for others</summary>
        /// <param name="res">out: XReal</param>
        /// <param name="ui64">in: uint64</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Set_Ui64", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Set_Ui64(nint res, ulong ui64);


        /// <summary>Set XReal from string with rounding for others</summary>
        /// <param name="res">out: XReal</param>
        /// <param name="s">in: string</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Set_Str", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Set_Str(nint res, string s);
        #endregion


        /// <summary>Compute addition</summary>
        /// <param name="res">out: sum = x + y</param>
        /// <param name="x">in: opearand x</param>
        /// <param name="y">in: operand y</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Add", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Add(nint res, nint x, nint y);


        /// <summary>Computes substraction</summary>
        /// <param name="res">out: diff = x - y</param>
        /// <param name="x">in: minuend</param>
        /// <param name="y">in: subtrahend</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Sub", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Sub(nint res, nint x, nint y);


        /// <summary>Compute multiplication</summary>
        /// <param name="res">out: prod = x * y</param>
        /// <param name="x">in: multiplicand</param>
        /// <param name="y">in: multiplier</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Mul", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Mul(nint res, nint x, nint y);


        /// <summary>Compute division</summary>
        /// <param name="res">out: quot = x / y</param>
        /// <param name="x">in: dividend</param>
        /// <param name="y">in: divisor</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Div", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Div(nint res, nint x, nint y);


        /// <summary>Compute multiple-adds</summary>
        /// <param name="res">out: fma = x * y + z</param>
        /// <param name="x">in: multiplicand</param>
        /// <param name="y">in: multiplier</param>
        /// <param name="z">in: additive operand</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Fma", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Fma(nint res, nint x, nint y, nint z);


        /// <summary>Compute the maximum of two XReal numbers</summary>
        /// <param name="res">out: max of two</param>
        /// <param name="x">in: x</param>
        /// <param name="y">in: y</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Fmax", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Fmax(nint res, nint x, nint y);


        /// <summary>Compute the minimum of two XReal numbers</summary>
        /// <param name="res">out: min of two</param>
        /// <param name="x">in: x</param>
        /// <param name="y">in: y</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Fmin", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Fmin(nint res, nint x, nint y);


        /// <summary>Set the value +0</summary>
        /// <param name="res">out: result</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Zero", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Zero(nint res);


        /// <summary>Set the value -0</summary>
        /// <param name="res">out: result</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_NegZero", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_NegZero(nint res);


        /// <summary>Set the value +1</summary>
        /// <param name="res">out: result</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_One", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_One(nint res);


        /// <summary>Set the value +Inf (positive infinity)</summary>
        /// <param name="res">out: result</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Inf", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Inf(nint res);


        /// <summary>Set the value -Inf (negative infinity)</summary>
        /// <param name="res">out: result</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_NegInf", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_NegInf(nint res);


        /// <summary>Set the value NaN (Not a Number)</summary>
        /// <param name="res">out: XReal</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Nan", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Nan(nint res);


        /// <summary>Return non-zero value if the sign bit is set</summary>
        /// <param name="x">in: XReal</param>
        /// <returns>result</returns>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Signbit", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Signbit(nint x);


        /// <summary>check if well-defined</summary>
        /// <param name="x">in: XReal</param>
        /// <returns>result</returns>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Finite", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Finite(nint x);


        /// <summary>check if well-defined infinity or not</summary>
        /// <param name="x">in: XReal</param>
        /// <returns>result</returns>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Isinf", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Isinf(nint x);


        /// <summary>check if well-defined whether positive-infinty</summary>
        /// <param name="x">in: XReal</param>
        /// <returns>result</returns>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Isposinf", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Isposinf(nint x);


        /// <summary>check if well-defined whether negative-infinty</summary>
        /// <param name="x">in: XReal</param>
        /// <returns>result</returns>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Isneginf", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Isneginf(nint x);


        /// <summary>check if well-defined NaN or not</summary>
        /// <param name="x">in: XReal</param>
        /// <returns>result</returns>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Isnan", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Isnan(nint x);


        /// <summary>determine if the value is 0</summary>
        /// <param name="x">in: XReal</param>
        /// <returns>result</returns>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Iszero", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Iszero(nint x);


        /// <summary>determines if the value is 1</summary>
        /// <param name="x">in: XReal</param>
        /// <returns>result</returns>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Isone", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Isone(nint x);


        /// <summary>determines if the value is mathemtical-integer</summary>
        /// <param name="x">in: XReal</param>
        /// <returns>result</returns>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Isinteger", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Isinteger(nint x);


        /// <summary>check if number is real (not infinity or NaN)</summary>
        /// <param name="x">in: XReal</param>
        /// <returns>result</returns>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Isnumber", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Isnumber(nint x);


        /// <summary>check if number is regular (not zero, subnormal, infinity, or NaN)</summary>
        /// <param name="x">in: XReal</param>
        /// <returns>result</returns>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Isregular", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Isregular(nint x);


        /// <summary>check if number is normal (not exactly representable in subnormal, e.g. sqrt(10^-1000)</summary>
        /// <param name="x">in: XReal</param>
        /// <returns>result</returns>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Isnormal", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Isnormal(nint x);


        /// <summary>check if unorder such that both x is Less or Greater or NaN</summary>
        /// <param name="x">XReal</param>
        /// <param name="y">XReal</param>
        /// <returns>result</returns>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Isunordered", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Isunordered(nint x, nint y);


        /// <summary>check if XReal value fits into int32</summary>
        /// <param name="x">in: XReal</param>
        /// <returns>result</returns>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_FitsInt32", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_FitsInt32(nint x);


        /// <summary>check if XReal value fits into int64</summary>
        /// <param name="x">in: XReal</param>
        /// <returns>result</returns>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_FitsInt64", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_FitsInt64(nint x);


        /// <summary>Compute ties-to-even nearby-integer</summary>
        /// <param name="res">out: nearbyint x</param>
        /// <param name="x">in: input</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Nearbyint", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Nearbyint(nint res, nint x);


        /// <summary>Compute ties-to-even rint</summary>
        /// <param name="res">out: rint x</param>
        /// <param name="x">in: input</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Rint", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Rint(nint res, nint x);


        /// <summary>Compute ties-to-even rint with converting to long</summary>
        /// <param name="x">in: XReal input</param>
        /// <returns>result</returns>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Lrint", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Lrint(nint x);


        /// <summary>Compute ties-to-even rint with converting to long long (also known as int64)</summary>
        /// <param name="x">in: XReal input</param>
        /// <returns>result</returns>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Llrint", CallingConvention = CallingConvention.Cdecl)]
        internal static extern long Lib_XReal_Llrint(nint x);


        /// <summary>Compute ceil</summary>
        /// <param name="res">out: ceil x</param>
        /// <param name="x">in: input</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Ceil", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Ceil(nint res, nint x);


        /// <summary>Compute floor</summary>
        /// <param name="res">out: floor x</param>
        /// <param name="x">in: input</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Floor", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Floor(nint res, nint x);


        /// <summary>Compute trunc</summary>
        /// <param name="res">out: trunc x</param>
        /// <param name="x">in: input</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Trunc", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Trunc(nint res, nint x);


        /// <summary>Compute ties-to-away round</summary>
        /// <param name="res">out: round x</param>
        /// <param name="x">in: input</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Round", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Round(nint res, nint x);


        /// <summary>Compute ties-to-away round with converting to long</summary>
        /// <param name="x">in: input XReal</param>
        /// <returns>result</returns>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Lround", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Lround(nint x);


        /// <summary>Compute ties-to-away round with converting to long long (also known as int64)</summary>
        /// <param name="x">in: input XReal</param>
        /// <returns>result</returns>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Llround", CallingConvention = CallingConvention.Cdecl)]
        internal static extern long Lib_XReal_Llround(nint x);


        /// <summary>Compute copysign</summary>
        /// <param name="res">out: copy sign x to y</param>
        /// <param name="x">in: input</param>
        /// <param name="y">in: input</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Copysign", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Copysign(nint res, nint x, nint y);


        /// <summary>Split <paramref name="x"/> into a normalized fraction in the interval [0.5,1) and an integer power of 2, (me = 2^e)</summary>
        /// <param name="res">out: fraction</param>
        /// <param name="x">in: input</param>
        /// <param name="e">out: power of 2</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Frexp", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Frexp(nint res, nint x, ref int e);


        /// <summary>Compute logb</summary>
        /// <param name="res">out: logb x</param>
        /// <param name="x">in: input</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Logb", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Logb(nint res, nint x);


        /// <summary>Compute the highest exponent of x</summary>
        /// <param name="x">in: input XReal</param>
        /// <returns>result</returns>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Ilogb", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Ilogb(nint x);


        /// <summary>ldexp : Compute x 2^e = me^x, e is integer</summary>
        /// <param name="res">out: result of x 2^e</param>
        /// <param name="x">in: input XReal (mantissa)</param>
        /// <param name="e">in: integer exponent for 2</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Ldexp", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Ldexp(nint res, nint x, int e);


        /// <summary>Compute x 2^n</summary>
        /// <param name="res">out: result of x 2^n</param>
        /// <param name="x">in: input XReal (mantissa)</param>
        /// <param name="e">in: integer exponent for 2</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Scalbn", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Scalbn(nint res, nint x, int e);


        /// <summary>Compute x 2^n</summary>
        /// <param name="res">out: result of x 2^n</param>
        /// <param name="x">in: input XReal (mantissa)</param>
        /// <param name="e">in: integer exponent for 2</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Scalbln", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Scalbln(nint res, nint x, int e);


        /// <summary>Compute non-negative difference max(x-y,0)</summary>
        /// <param name="res">out: max(x-y,0)</param>
        /// <param name="x">in: XReal</param>
        /// <param name="y">in: XReal</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Fdim", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Fdim(nint res, nint x, nint y);


        /// <summary>Compute integer and fractional parts</summary>
        /// <param name="frac">out: xf = x - Truncated(x)</param>
        /// <param name="x">in: x</param>
        /// <param name="iptr">out: Truncated(x)</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Modf", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Modf(nint frac, nint x, nint iptr);


        /// <summary>Compute remainder of x/y</summary>
        /// <param name="res">out: r = x - nY where n = Trunc(x/y)</param>
        /// <param name="x">in: dividend</param>
        /// <param name="y">in: divisor</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Fmod", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Fmod(nint res, nint x, nint y);


        /// <summary>Computes remainder of x/y</summary>
        /// <param name="res">out: r = x - nY where n = RoundToEven(x/y)</param>
        /// <param name="x">in: dividend</param>
        /// <param name="y">in: divisor</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Remainder", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Remainder(nint res, nint x, nint y);


        /// <summary>Compute the quotient and remainder of x/y</summary>
        /// <param name="res">out: x/y is about N = Trunc(x/y)</param>
        /// <param name="x">in: dividend</param>
        /// <param name="y">in: divisor</param>
        /// <param name="e">out: least significant three bits of the integral quotient N = Trunc(x/y)</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Remquo", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Remquo(nint res, nint x, nint y, ref int e);


        /// <summary>Compute machine epsilon as the difference between 1 and the next representable number larger than 1</summary>
        /// <param name="res">out: machine epsilon</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Epsilon", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Epsilon(nint res);


        /// <summary>Compute the spacing (gap), next representable gap around a given abscissa (x)</summary>
        /// <param name="res">out: ulp (unit in the last place)</param>
        /// <param name="x">in: abscissa, current gap around x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Ulp", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Ulp(nint res, nint x);


        /// <summary>Compute maximum value that can be represented</summary>
        /// <param name="res">out: maximum value</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Max", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Max(nint res);


        /// <summary>Compute lowest value that can be represented</summary>
        /// <param name="res">out: lowest value</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Lowest", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Lowest(nint res);


        /// <summary>Compute minimum value that can be represented</summary>
        /// <param name="res">out: minimum value</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Min", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Min(nint res);


        /// <summary>Compute x towards y, the next representable value</summary>
        /// <param name="res">out: nextward</param>
        /// <param name="x">in: abscissa</param>
        /// <param name="y">in: direction</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Nexttoward", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Nexttoward(nint res, nint x, nint y);


        /// <summary>Compute the next value of x toward +infinity, i.e. x + Ulp(x)</summary>
        /// <param name="res">out: x toward +Inf</param>
        /// <param name="x">in: input</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Nextabove", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Nextabove(nint res, nint x);


        /// <summary>Compute the next value of x toward -infinity, i.e. x - Ulp(x)</summary>
        /// <param name="res">out: x toward -Inf</param>
        /// <param name="x">in: input</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Nextbelow", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Nextbelow(nint res, nint x);



        /// <summary>Evaluate Degree to Arc length conversion factor (π/180)</summary>
        /// <param name="res">out: π/180</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_ConstDegree", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_ConstDegree(nint res);


        /// <summary>Evaluate golden ratio ϕ:=(1+sqrt(5))/2</summary>
        /// <param name="res">out: Φ</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_ConstPhi", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_ConstPhi(nint res);


        /// <summary>Log2</summary>
        /// <param name="res">out: log(2)</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_ConstLog2", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_ConstLog2(nint res);


        /// <summary>Log10</summary>
        /// <param name="res">out: log(10)</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_ConstLog10", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_ConstLog10(nint res);


        /// <summary>Pi</summary>
        /// <param name="res">out: π</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_ConstPi", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_ConstPi(nint res);


        /// <summary>Evaluate Euler number e := Exp(1)</summary>
        /// <param name="res">out: Euler number e </param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_ConstE", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_ConstE(nint res);


        /// <summary>Evaluate Euler-Mascheroni constant</summary>
        /// <param name="res">out: γ</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_ConstEulerGamma", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_ConstEulerGamma(nint res);


        /// <summary>Evaluate Apery constant</summary>
        /// <param name="res">out: Σ(1/k^3)</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_ConstApery", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_ConstApery(nint res);


        /// <summary>Evaluate Catalan's constant G</summary>
        /// <param name="res">out: Catalan's constant</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_ConstCatalan", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_ConstCatalan(nint res);


        /// <summary>Evaluate Glaisher-Kinkelin A's constant</summary>
        /// <param name="res">out: Glaisher-Kinkelin A's</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_ConstGlaisher", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_ConstGlaisher(nint res);


        /// <summary>Evaluate Khinchin's constant</summary>
        /// <param name="res">out: Khinchin's constant</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_ConstKhinchin", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_ConstKhinchin(nint res);


        /// <summary>Calculate absolute value</summary>
        /// <param name="res">out: absolute value</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Fabs", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Fabs(nint res, nint x);


        /// <summary>Calculate Sign of a XReal number</summary>
        /// <param name="res">out: result</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Sign", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Sign(nint res, nint x);


        /// <summary>Calculate square root</summary>
        /// <param name="res">out: res = sqrt(x)</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Sqrt", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Sqrt(nint res, nint x);


        /// <summary>Calculate sqrt(1+x)-1</summary>
        /// <param name="res">out: res = sqrt(1+x)-1</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Sqrt1pm1", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Sqrt1pm1(nint res, nint x);


        /// <summary>Calculate cubic root</summary>
        /// <param name="res">out: res = cbrt(x)</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Cbrt", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Cbrt(nint res, nint x);


        /// <summary>Calculate k-th root</summary>
        /// <param name="res">out: k-th root of x</param>
        /// <param name="x">in: x</param>
        ///<param name="k">in: degree</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Root_Si", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Root_Si(nint res, nint x, int k);


        /// <summary>Calculate natural Exponential of x, Exp[x]</summary>
        /// <param name="res">out: res = Exp(x)</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Exp", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Exp(nint res, nint x);


        /// <summary>Calculate base-2 (binary) Exponential of x</summary>
        /// <param name="res">out: res = Exp2(x)</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Exp2", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Exp2(nint res, nint x);


        /// <summary>Calculate base-10 Exponential of x</summary>
        /// <param name="res">out: res = Exp10(x)</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Exp10", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Exp10(nint res, nint x);


        /// <summary>Calculate Exp(x)-1</summary>
        /// <param name="res">out: res = Exp(x)-1</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Expm1", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Expm1(nint res, nint x);


        /// <summary>Calculate base-2 (binary) 2^x-1</summary>
        /// <param name="res">out: res = 2^x-1</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Exp2m1", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Exp2m1(nint res, nint x);


        /// <summary>Calculate base-10 Exp10(x)-1</summary>
        /// <param name="res">out: res = Exp10(x)-1</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Exp10m1", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Exp10m1(nint res, nint x);


        /// <summary>Calculate natural base Natural Logarithm of x, Log[x]</summary>
        /// <param name="res">out: res = Log[x]</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Log", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Log(nint res, nint x);


        /// <summary>Calculate base-2 (binary) Logarithm</summary>
        /// <param name="res">out: res = Log2(x)</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Log2", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Log2(nint res, nint x);


        /// <summary>Calculate base-10 Logarithm</summary>
        /// <param name="res">out: res = Log10(x)</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Log10", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Log10(nint res, nint x);

        /// <summary>Calculate log1p(x)</summary>
        /// <param name="res">out: log1p(x)</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Log1p", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Log1p(nint res, nint x);


        /// <summary>Calculate log2p1(x)</summary>
        /// <param name="res">out: log2p1(x)</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Log2p1", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Log2p1(nint res, nint x);


        /// <summary>Calculate log10p1(x)</summary>
        /// <param name="res">out: log10p1(x)</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Log10p1", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Log10p1(nint res, nint x);


        /// <summary>Calculate Logaddexp(x,y) = Log(Exp(x)+Exp(y))</summary>
        /// <param name="res">out: log(exp(x)+exp(y))</param>
        /// <param name="x">in: x</param>
        /// <param name="y">in: y</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Logaddexp", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Logaddexp(nint res, nint x, nint y);


        /// <summary>Calculate length of hypotenuse of a right-angle triangle given two sides [sqrt(x*x+y*y)]</summary>
        /// <param name="res">out: length of hypotenuse of a right-angle triangle</param>
        /// <param name="x">in: x</param>
        /// <param name="y">in: y</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Hypot", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Hypot(nint res, nint x, nint y);


        /// <summary>Calculate power [x^y]</summary>
        /// <param name="res">out: power x by y</param>
        /// <param name="x">in: x</param>
        /// <param name="y">in: y</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Pow", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Pow(nint res, nint x, nint y);


        /// <summary>Calculate pow(x,y)-1</summary>
        /// <param name="res">out: pow(x,y)-1</param>
        /// <param name="x">in: x</param>
        /// <param name="y">in: y</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Powm1", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Powm1(nint res, nint x, nint y);


        /// <summary>Calculate pow(1+x,y)</summary>
        /// <param name="res">out: pow(1+x,y)</param>
        /// <param name="x">in: x</param>
        /// <param name="y">in: y</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Pow1p", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Pow1p(nint res, nint x, nint y);


        /// <summary>Calculate pow(1+x,y)-1</summary>
        /// <param name="res">out: pow(1+x,y)-1</param>
        /// <param name="x">in: x</param>
        /// <param name="y">in: y</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Pow1pm1", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Pow1pm1(nint res, nint x, nint y);


        /// <summary>Calculate power [x^k]</summary>
        /// <param name="res">out: power x by k</param>
        /// <param name="x">in: x</param>
        /// <param name="k">in: k</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Pow_Si", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Pow_Si(nint res, nint x, int k);


        /// <summary>Calculate compound interest [(1+x)^k]</summary>
        /// <param name="res">out: compound interest power by k</param>
        /// <param name="x">in: rate</param>
        /// <param name="k">in: compound</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Compound_Si", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Compound_Si(nint res, nint x, int k);


        /// <summary>Calculate sine</summary>
        /// <param name="res">out: Sin[x]</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Sin", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Sin(nint res, nint x);


        /// <summary>Calculate cosine</summary>
        /// <param name="res">out: Cos[x]</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Cos", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Cos(nint res, nint x);


        /// <summary>Calculate tangent</summary>
        /// <param name="res">out: Tan[x]</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Tan", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Tan(nint res, nint x);


        /// <summary>Calculate cosecant</summary>
        /// <param name="res">out: Csc[x]</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Csc", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Csc(nint res, nint x);


        /// <summary>Calculate secant</summary>
        /// <param name="res">out: Sec[x]</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Sec", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Sec(nint res, nint x);


        /// <summary>Calculate cotangent</summary>
        /// <param name="res">out: Cot[x]</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Cot", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Cot(nint res, nint x);


        /// <summary>Calculate Sin[πx]</summary>
        /// <param name="res">out: Sin[πx]</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_SinPi", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_SinPi(nint res, nint x);


        /// <summary>Calculate Cos[πx]</summary>
        /// <param name="res">out: Cos[πx]</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_CosPi", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_CosPi(nint res, nint x);


        /// <summary>Calculate Tan[πx]</summary>
        /// <param name="res">out: Tan[πx]</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_TanPi", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_TanPi(nint res, nint x);


        /// <summary>Calculate Csc[πx]</summary>
        /// <param name="res">out: Csc[πx]</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_CscPi", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_CscPi(nint res, nint x);


        /// <summary>Calculate Sec[πx]</summary>
        /// <param name="res">out: Sec[πx]</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_SecPi", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_SecPi(nint res, nint x);


        /// <summary>Calculate Cot[πx]</summary>
        /// <param name="res">out: Cot[πx]</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_CotPi", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_CotPi(nint res, nint x);


        /// <summary>Normalized sinc(x,π) := Sin[πx]/[πx]</summary>
        /// <param name="res">out: sinc</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_SincPi", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_SincPi(nint res, nint x);


        /// <summary>Normalized sinhc(x,π) := Sinh[πx]/[πx]</summary>
        /// <param name="res">out: sinhc</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_SinhcPi", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_SinhcPi(nint res, nint x);


        /// <summary>Calculate hyperbolic sine</summary>
        /// <param name="res">out: Sinh[x]</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Sinh", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Sinh(nint res, nint x);


        /// <summary>Calculate hyperbolic cosine</summary>
        /// <param name="res">out: Cosh[x]</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Cosh", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Cosh(nint res, nint x);


        /// <summary>Calculate hyperbolic tangent</summary>
        /// <param name="res">out: Tanh[x]</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Tanh", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Tanh(nint res, nint x);


        /// <summary>Calculate hyperbolic cosecant</summary>
        /// <param name="res">out: Csch[x]</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Csch", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Csch(nint res, nint x);


        /// <summary>Calculate hyperbolic secant</summary>
        /// <param name="res">out: Sech[x]</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Sech", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Sech(nint res, nint x);


        /// <summary>Calculate hyperbolic cotangent</summary>
        /// <param name="res">out: Coth[x]</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Coth", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Coth(nint res, nint x);


        /// <summary>Calculate arcsine</summary>
        /// <param name="res">out: arcsine</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Asin", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Asin(nint res, nint x);


        /// <summary>Calculate arccosine</summary>
        /// <param name="res">out: arccos</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Acos", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Acos(nint res, nint x);


        /// <summary>Calculate arctangent</summary>
        /// <param name="res">out: arctangent</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Atan", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Atan(nint res, nint x);


        /// <summary>Calculate Atan2</summary>
        /// <param name="res">out: arc angle atan2(y/x)</param>
        /// <param name="x">in: x</param>
        /// <param name="y">in: y</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Atan2", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Atan2(nint res, nint x, nint y);


        /// <summary>Calculate arc cosecant</summary>
        /// <param name="res">out: Arc cosecant</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Acsc", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Acsc(nint res, nint x);


        /// <summary>Calculate arcsecant</summary>
        /// <param name="res">out: Arcsecant</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Asec", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Asec(nint res, nint x);


        /// <summary>Calculate arccotangent</summary>
        /// <param name="res">out: Arc cotangent</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Acot", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Acot(nint res, nint x);


        /// <summary>Calculate hyperbolic arcsine</summary>
        /// <param name="res">out: Hyperbolic arcsine</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Asinh", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Asinh(nint res, nint x);


        /// <summary>Calculate hyperbolic arccosine</summary>
        /// <param name="res">out: Hyperbolic arc cosine</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Acosh", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Acosh(nint res, nint x);


        /// <summary>Calculate hyperbolic arctangent</summary>
        /// <param name="res">out: Hyperbolic arctangent</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Atanh", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Atanh(nint res, nint x);


        /// <summary>Calculate hyperbolic arccosecant</summary>
        /// <param name="res">out: Hyperbolic arccosecant</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Acsch", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Acsch(nint res, nint x);


        /// <summary>Calculate hyperbolic arcsecant</summary>
        /// <param name="res">out: Hyperbolic arcsecant</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Asech", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Asech(nint res, nint x);


        /// <summary>Calculate hyperbolic arccotangent</summary>
        /// <param name="res">out: Hyperbolic arccotangent</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Acoth", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Acoth(nint res, nint x);


        /// <summary>Calculate LambertW0</summary>
        /// <param name="res">out: LambertW0</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_LambertW0", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_LambertW0(nint res, nint x);


        /// <summary>Calculate LambertWm1</summary>
        /// <param name="res">out: LambertWm1</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_LambertWm1", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_LambertWm1(nint res, nint x);


        /// <summary>Calculate LambertW0Prime</summary>
        /// <param name="res">out: LambertW0Prime</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_LambertW0Prime", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_LambertW0Prime(nint res, nint x);


        /// <summary>Calculate LambertWm1Prime</summary>
        /// <param name="res">out: LambertWm1Prime</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_LambertWm1Prime", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_LambertWm1Prime(nint res, nint x);


        /// <summary>Calculate complete arithmetic geometric mean of x and y</summary>
        /// <param name="res">out: AGM(x,y)</param>
        /// <param name="x">in: x</param>
        /// <param name="y">in: y</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Agm", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Agm(nint res, nint x, nint y);


        /// <summary>Calculate Error function</summary>
        /// <param name="res">out: erf</param>
        /// <param name="x">in:  x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Erf_", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Erf_(nint res, nint x);


        /// <summary>Calculate Complementary Error function</summary>
        /// <param name="res">out: erfc(x)</param>
        /// <param name="x">in:  x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Erfc_", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Erfc_(nint res, nint x);


        /// <summary>Calculate Inverse Error function</summary>
        /// <param name="res">out: erf_inv(x)</param>
        /// <param name="x">in:  x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Erf_inv", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Erf_inv(nint res, nint x);


        /// <summary>Calculate inverse complementary error function</summary>
        /// <param name="res">out: erfc_inv(x)</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Erfc_inv", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Erfc_inv(nint res, nint x);


        /// <summary>Calculate tgamma</summary>
        /// <param name="res">out: tgamma(x)</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Tgamma_", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Tgamma_(nint res, nint x);


        /// <summary>Calculate Γ(x+1)-1</summary>
        /// <param name="res">out: Γ(x+1)-1</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Tgamma1pm1", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Tgamma1pm1(nint res, nint x);


        /// <summary>Calculate lgamma</summary>
        /// <param name="res">out: lgamma(x)</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Lgamma_", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Lgamma_(nint res, nint x);


        /// <summary>Calculate factorial function using Γ(x+1)</summary>
        /// <param name="res">out: factorial x</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Factorial", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Factorial(nint res, nint x);


        /// <summary>Calculate double factorial</summary>
        /// <param name="res">out: double factorial</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_DoubleFactorial", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_DoubleFactorial(nint res, nint x);


        /// <summary>Calculate ratio of gamma functions</summary>
        /// <param name="res">out: Γ(x)/Γ(y)</param>
        /// <param name="x">in: x</param>
        /// <param name="y">in: y</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_TgammaRatio", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_TgammaRatio(nint res, nint x, nint y);


        /// <summary>Calculate Tgamma(x)/Tgamma(x+y)</summary>
        /// <param name="res">out: Γ(x)/Γ(x+y)</param>
        /// <param name="x">in: x</param>
        /// <param name="y">in: y</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_TgammaDeltaRatio", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_TgammaDeltaRatio(nint res, nint x, nint y);


        /// <summary>Calculate CMB(n,k) (binomial coefficient)</summary>
        /// <param name="res">out: CMB(n,k)</param>
        /// <param name="x">in:  n</param>
        /// <param name="y">in:  k</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Binomial", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Binomial(nint res, nint x, nint y);


        /// <summary>Calculate rising factorial</summary>
        /// <param name="res">out: x*(x+1)...(x(al+n))</param>
        /// <param name="x">in: x</param>
        /// <param name="y">in: y</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_RisingFactorial", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_RisingFactorial(nint res, nint x, nint y);


        /// <summary>Calculate falling factorial</summary>
        /// <param name="res">out: x(x−1)...(x(al+1))</param>
        /// <param name="x">in: x</param>
        /// <param name="y">in: y</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_FallingFactorial", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_FallingFactorial(nint res, nint x, nint y);


        /// <summary>Evaluate beta functions</summary>
        /// <param name="res">out: beta a b</param>
        /// <param name="a">in: Alpha a>0</param>
        /// <param name="b">in: Beta b>0</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Beta", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Beta(nint res, nint a, nint b);


        /// <summary>Evaluate incomplete gamma function P(a,x)</summary>
        /// <param name="res">out: gamma_p</param>
        /// <param name="a">in: a</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_GammaP", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_GammaP(nint res, nint a, nint x);


        /// <summary>Evaluate incomplete gamma function Q(a,x)</summary>
        /// <param name="res">out: gamma_q</param>
        /// <param name="a">in: a</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_GammaQ", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_GammaQ(nint res, nint a, nint x);


        /// <summary>Calculate lower incomplete gamma function γ(a,x)</summary>
        /// <param name="res">out: tgamma_lower</param>
        /// <param name="a">in: a</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_TgammaLower", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_TgammaLower(nint res, nint a, nint x);


        /// <summary>Calculate upper incomplete gamma function Γ(a,x)</summary>
        /// <param name="res">out: tgamma_upper</param>
        /// <param name="a">in: a</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_TgammaUpper", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_TgammaUpper(nint res, nint a, nint x);


        /// <summary>Calculate inverse incomplete gamma function P^{-1}(a,x)</summary>
        /// <param name="res">out: gamma_p_inv</param>
        /// <param name="a">in: a</param>
        /// <param name="p">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_GammaPInv", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_GammaPInv(nint res, nint a, nint p);


        /// <summary>Calculate inverse incomplete gamma function Q^{-1}(a,x)</summary>
        /// <param name="res">out: gamma_q_inv</param>
        /// <param name="a">in: a</param>
        /// <param name="q">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_GammaQInv", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_GammaQInv(nint res, nint a, nint q);


        /// <summary>Calculate inverse incomplete gamma function Pa^{-1}(a,x)</summary>
        /// <param name="res">out: gamma_p_inva</param>
        /// <param name="x">in: a</param>
        /// <param name="p">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_GammaPInva", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_GammaPInva(nint res, nint x, nint p);


        /// <summary>Calculate inverse incomplete gamma function Qa^{-1}(a,x)</summary>
        /// <param name="res">out: gamma_q_inva</param>
        /// <param name="x">in: a</param>
        /// <param name="q">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_GammaQInva", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_GammaQInva(nint res, nint x, nint q);


        /// <summary>Calculate derivative of incomplete gamma function P’(a,x)</summary>
        /// <param name="res">out: gamma_P_derivative</param>
        /// <param name="a">in: a</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_GammaPDerivative", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_GammaPDerivative(nint res, nint a, nint x);


        /// <summary>Calculate normalized incomplete beta function Beta(a, b, x) = B(a, b; x)/B(a, b)</summary>
        /// <param name="res">out: incomplete_beta</param>
        /// <param name="a">in: a</param>
        /// <param name="b">in: b</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_IBeta", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_IBeta(nint res, nint a, nint b, nint x);


        /// <summary>Calculate normalized complemented incomplete beta function</summary>
        /// <param name="res">out: incomplete_beta_c</param>
        /// <param name="a">in: a</param>
        /// <param name="b">in: b</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_IBetac", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_IBetac(nint res, nint a, nint b, nint x);


        /// <summary>Calculate incomplete beta function B(a, b; x)</summary>
        /// <param name="res">out: incomplete_beta_non_normalized</param>
        /// <param name="a">in: a</param>
        /// <param name="b">in: b</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_IBetaNonNormalized", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_IBetaNonNormalized(nint res, nint a, nint b, nint x);


        /// <summary>Calculate complemented incomplete beta function B(a, b; x)</summary>
        /// <param name="res">out: incomplete_beta_non_normalized_c</param>
        /// <param name="a">in: a</param>
        /// <param name="b">in: b</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_IBetacNonNormalized", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_IBetacNonNormalized(nint res, nint a, nint b, nint x);


        /// <summary>Calculate inverse incomplete beta function part 1 of 4</summary>
        /// <param name="res">out: incomplete_beta_inv</param>
        /// <param name="a">in:  a</param>
        /// <param name="b">in:  b</param>
        /// <param name="p">in:  P stands for Probability</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_IBetaInv", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_IBetaInv(nint res, nint a, nint b, nint p);


        /// <summary>Calculate inverse incomplete beta function part 2 of 4</summary>
        /// <param name="res">out: incomplete_beta_c_inv</param>
        /// <param name="a">in:  a</param>
        /// <param name="b">in:  b</param>
        /// <param name="q">in:  Q stands for Quantile</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_IBetacInv", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_IBetacInv(nint res, nint a, nint b, nint q);


        /// <summary>Calculate inverse incomplete beta function part 3 of 4</summary>
        /// <param name="res">out: incomplete_beta_inva</param>
        /// <param name="b">in: b</param>
        /// <param name="x">in: x</param>
        /// <param name="p">in: P stands for Probability</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_IBetaInva", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_IBetaInva(nint res, nint b, nint x, nint p);


        /// <summary>Calculate inverse incomplete beta function part 4 of 4</summary>
        /// <param name="res">out: incomplete_beta_c_inva</param>
        /// <param name="b">in: b</param>
        /// <param name="x">in: x</param>
        /// <param name="q">in: Q stands for Quantile</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_IBetacInva", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_IBetacInva(nint res, nint b, nint x, nint q);


        /// <summary>Calculate inverse incomplete beta function with respect to b</summary>
        /// <param name="res">out: incomplete_beta_invb</param>
        /// <param name="a">in: a</param>
        /// <param name="x">in: x</param>
        /// <param name="p">in: P stands for Probability</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_IBetaInvb", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_IBetaInvb(nint res, nint a, nint x, nint p);


        /// <summary>Calculate complemented inverse incomplete beta function with respect to b</summary>
        /// <param name="res">out: incomplete_beta_c_invb</param>
        /// <param name="a">in: a</param>
        /// <param name="x">in: x</param>
        /// <param name="q">in: Q stands for Quantile</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_IBetacInvb", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_IBetacInvb(nint res, nint a, nint x, nint q);


        /// <summary>Calculate derivative of regularised incomplete beta function I(x;a,b):=(BΓ(a+b) / Γ(a)Γ(b))I(x;a,b)</summary>
        /// <param name="res">out: incomplete_beta_D</param>
        /// <param name="a">in: a</param>
        /// <param name="b">in: b</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_IBetaDerivative", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_IBetaDerivative(nint res, nint a, nint b, nint x);


        /// <summary>Calculate Owen’s T Function</summary>
        /// <param name="res">out: OwenT</param>
        /// <param name="h">in: h</param>
        /// <param name="a">in: a</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_OwenT", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_OwenT(nint res, nint h, nint a);


        /// <summary>Calculate Elliptic integral K (Complete elliptic integral of the first kind) by argument x</summary>
        /// <param name="res">out: ellint_1_K</param>
        /// <param name="x">in: Input</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Ellint_1_K", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Ellint_1_K(nint res, nint x);


        /// <summary>Calculate Complete elliptic integral of the second kind by argument x</summary>
        /// <param name="res">out: ellint_2_K</param>
        /// <param name="x">in: Input</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Ellint_2_K", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Ellint_2_K(nint res, nint x);


        /// <summary>Calculate EllintRC</summary>
        /// <param name="res">out: EllintRC(a,x)</param>
        /// <param name="a">in: a</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_EllintRC", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_EllintRC(nint res, nint a, nint x);


        /// <summary>Calculate Elliptic integral of the first kind</summary>
        /// <param name="res">out: ellint_1_F(a,x)</param>
        /// <param name="a">in: a</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Ellint1F", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Ellint1F(nint res, nint a, nint x);


        /// <summary>Calculate Elliptic integral of the second kind</summary>
        /// <param name="res">out: ellint_2_F(a,x)</param>
        /// <param name="a">in: a</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Ellint2F", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Ellint2F(nint res, nint a, nint x);


        /// <summary>Calculate Elliptic integral of the third kind</summary>
        /// <param name="res">out: ellint_3_K(a,x)</param>
        /// <param name="a">in: a</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Ellint3K", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Ellint3K(nint res, nint a, nint x);


        /// <summary>Calculate Elliptic integral of the third kind</summary>
        /// <param name="res">out: ellint_3_F(k,n,phi)</param>
        /// <param name="k">in: k</param>
        /// <param name="n">in: n</param>
        /// <param name="phi">in: phi</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Ellint3F", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Ellint3F(nint res, nint k, nint n, nint phi);


        /// <summary>Compute symmetric elliptic integral of 1 kind Carlson RF</summary>
        /// <param name="res">out: EllipticRF(x, y, z)</param>
        /// <param name="x">in:  x</param>
        /// <param name="y">in:  y</param>
        /// <param name="z">in:  z</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_EllipticRF", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_EllipticRF(nint res, nint x, nint y, nint z);


        /// <summary>Compute symmetric elliptic integral of 2 kind Carlson RD</summary>
        /// <param name="res">out: EllipticRD(x, y, z)</param>
        /// <param name="x">in:  x</param>
        /// <param name="y">in:  y</param>
        /// <param name="z">in:  z</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_EllipticRD", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_EllipticRD(nint res, nint x, nint y, nint z);


        /// <summary>Compute symmetric elliptic integral Carlson RG</summary>
        /// <param name="res">out: EllipticRG(x, y, z)</param>
        /// <param name="x">in:  x</param>
        /// <param name="y">in:  y</param>
        /// <param name="z">in:  z</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_EllipticRG", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_EllipticRG(nint res, nint x, nint y, nint z);


        /// <summary>Compute symmetric elliptic integral of 3 kind Carlson RJ</summary>
        /// <param name="res">out: EllipticRJ(x, y, z, p)</param>
        /// <param name="x">in: x</param>
        /// <param name="y">in: y</param>
        /// <param name="z">in: z</param>
        /// <param name="p">in: p</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_EllipticRJ", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_EllipticRJ(nint res, nint x, nint y, nint z, nint p);


        /// <summary>Jacobi theta function 1</summary>
        /// <param name="res">out: jacobi_theta1(x, q)</param>
        /// <param name="x">in:  x</param>
        /// <param name="q">in:  q</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_JacobiTheta1", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_JacobiTheta1(nint res, nint x, nint q);


        /// <summary>Jacobi theta function 2</summary>
        /// <param name="res">out: jacobi_theta2(x, q)</param>
        /// <param name="x">in:  x</param>
        /// <param name="q">in:  q</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_JacobiTheta2", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_JacobiTheta2(nint res, nint x, nint q);


        /// <summary>Jacobi theta function 3</summary>
        /// <param name="res">out: jacobi_theta3(x, q)</param>
        /// <param name="x">in:  x</param>
        /// <param name="q">in:  q</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_JacobiTheta3", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_JacobiTheta3(nint res, nint x, nint q);


        /// <summary>Jacobi theta function 4</summary>
        /// <param name="res">out: jacobi_theta4(x, q)</param>
        /// <param name="x">in:  x</param>
        /// <param name="q">in:  q</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_JacobiTheta4", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_JacobiTheta4(nint res, nint x, nint q);


        /// <summary>Jacobi Cd elliptic function</summary>
        /// <param name="res">out: jacobi_cd(k, u)</param>
        /// <param name="k">in:  k</param>
        /// <param name="u">in:  u</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_JacobiCD", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_JacobiCD(nint res, nint k, nint u);


        /// <summary>Jacobi Cn elliptic function</summary>
        /// <param name="res">out: jacobi_cn(k, u)</param>
        /// <param name="k">in:  k</param>
        /// <param name="u">in:  u</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_JacobiCN", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_JacobiCN(nint res, nint k, nint u);


        /// <summary>Jacobi Cs elliptic function</summary>
        /// <param name="res">out: jacobi_cs(k, u)</param>
        /// <param name="k">in:  k</param>
        /// <param name="u">in:  u</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_JacobiCS", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_JacobiCS(nint res, nint k, nint u);


        /// <summary>Jacobi Dc elliptic function</summary>
        /// <param name="res">out: jacobi_dc(k, u)</param>
        /// <param name="k">in:  k</param>
        /// <param name="u">in:  u</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_JacobiDC", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_JacobiDC(nint res, nint k, nint u);


        /// <summary>Jacobi Dn elliptic function</summary>
        /// <param name="res">out: jacobi_dn(k, u)</param>
        /// <param name="k">in:  k</param>
        /// <param name="u">in:  u</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_JacobiDN", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_JacobiDN(nint res, nint k, nint u);


        /// <summary>Jacobi Ds elliptic function</summary>
        /// <param name="res">out: jacobi_ds(k, u)</param>
        /// <param name="k">in:  k</param>
        /// <param name="u">in:  u</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_JacobiDS", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_JacobiDS(nint res, nint k, nint u);


        /// <summary>Jacobi Nc elliptic function</summary>
        /// <param name="res">out: jacobi_nc(k, u)</param>
        /// <param name="k">in:  k</param>
        /// <param name="u">in:  u</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_JacobiNC", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_JacobiNC(nint res, nint k, nint u);


        /// <summary>Jacobi Nd elliptic function</summary>
        /// <param name="res">out: jacobi_nd(k, u)</param>
        /// <param name="k">in:  k</param>
        /// <param name="u">in:  u</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_JacobiND", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_JacobiND(nint res, nint k, nint u);


        /// <summary>Jacobi Ns elliptic function</summary>
        /// <param name="res">out: jacobi_ns(k, u)</param>
        /// <param name="k">in:  k</param>
        /// <param name="u">in:  u</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_JacobiNS", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_JacobiNS(nint res, nint k, nint u);


        /// <summary>Jacobi Sc elliptic function</summary>
        /// <param name="res">out: jacobi_sc(k, u)</param>
        /// <param name="k">in:  k</param>
        /// <param name="u">in:  u</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_JacobiSC", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_JacobiSC(nint res, nint k, nint u);


        /// <summary>Jacobi Sd elliptic function</summary>
        /// <param name="res">out: jacobi_sd(k, u)</param>
        /// <param name="k">in:  k</param>
        /// <param name="u">in:  u</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_JacobiSD", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_JacobiSD(nint res, nint k, nint u);


        /// <summary>Jacobi Sn elliptic function</summary>
        /// <param name="res">out: jacobi_sn(k, u)</param>
        /// <param name="k">in:  k</param>
        /// <param name="u">in:  u</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_JacobiSN", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_JacobiSN(nint res, nint k, nint u);


        /// <summary>Gamma_m(x) Polygamma function</summary>
        /// <param name="res">out: polygamma(m, x)</param>
        /// <param name="n">in: m</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Polygamma", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Polygamma(nint res, int n, nint x);


        /// <summary>Calculate digamma function</summary>
        /// <param name="res">out: digamma(x)</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Digamma", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Digamma(nint res, nint x);


        /// <summary>Calculate trigamma function</summary>
        /// <param name="res">out: trigamma(x)</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Trigamma", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Trigamma(nint res, nint x);


        /// <summary>Calculate Bernoulli number B_2n</summary>
        /// <param name="res">out: B_2n</param>
        /// <param name="n">in: n</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_BernoulliB2n", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_BernoulliB2n(nint res, int n);


        /// <summary>Calculate Tangent number T_2n</summary>
        /// <param name="res">out: T_2n</param>
        /// <param name="n">in: n</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_TangentT2n", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_TangentT2n(nint res, int n);


        /// <summary>Calculate Riemann zeta ζ(x)</summary>
        /// <param name="res">out: zeta(x)</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Zeta", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Zeta(nint res, nint x);


        /// <summary>Hypergeometric function 0F1: 0F1(b;x)</summary>
        /// <param name="res">out: 0F1(b;x)</param>
        /// <param name="b">in: b</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Hypergeo0F1", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Hypergeo0F1(nint res, nint b, nint x);


        /// <summary>Calculate Cylindrical Bessel function of the first kind</summary>
        /// <param name="res">out: Jν(x)</param>
        /// <param name="nu">in: ν, nu</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_BesselJ", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_BesselJ(nint res, nint nu, nint x);


        /// <summary>Calculate Cylindrical Bessel function of the second kind</summary>
        /// <param name="res">out: Yν(x)</param>
        /// <param name="nu">in: ν, nu</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_BesselY", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_BesselY(nint res, nint nu, nint x);


        /// <summary>Calculate Modified Cylindrical Bessel function of the first kind</summary>
        /// <param name="res">out: Iν(x)</param>
        /// <param name="nu">in: ν, nu</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_BesselI", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_BesselI(nint res, nint nu, nint x);


        /// <summary>Calculate Modified Cylindrical Bessel function of the second kind</summary>
        /// <param name="res">out: Kν(x)</param>
        /// <param name="nu">in: ν, nu</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_BesselK", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_BesselK(nint res, nint nu, nint x);


        /// <summary>Calculate derivative of Cylindrical Bessel function of the first kind</summary>
        /// <param name="res">out: J'ν(x)</param>
        /// <param name="nu">in: ν, nu</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_BesselJPrime", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_BesselJPrime(nint res, nint nu, nint x);


        /// <summary>Calculate derivative of Cylindrical Bessel function of the second kind</summary>
        /// <param name="res">out: Y'ν(x)</param>
        /// <param name="nu">in: ν, nu</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_BesselYPrime", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_BesselYPrime(nint res, nint nu, nint x);


        /// <summary>Calculate derivative of Modified Cylindrical Bessel function of the first kind</summary>
        /// <param name="res">out: I'ν(x)</param>
        /// <param name="nu">in: ν, nu</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_BesselIPrime", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_BesselIPrime(nint res, nint nu, nint x);


        /// <summary>Calculate derivative of Modified Cylindrical Bessel function of the second kind</summary>
        /// <param name="res">out: K'ν(x)</param>
        /// <param name="nu">in: ν, nu</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_BesselKPrime", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_BesselKPrime(nint res, nint nu, nint x);


        /// <summary>Find the location of the m-th zero of the Bessel function J of order x, m ≥ 1</summary>
        /// <param name="res">out: m-th zero</param>
        /// <param name="x">in:  x</param>
        /// <param name="m">in:  m</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_BesselJZero", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_BesselJZero(nint res, nint x, int m);


        /// <summary>Find the location of the m-th zero of the Bessel function Y of order x, m ≥ 1</summary>
        /// <param name="res">out: m-th zero</param>
        /// <param name="x">in:  x</param>
        /// <param name="m">in:  m</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_BesselYZero", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_BesselYZero(nint res, nint x, int m);


        /// <summary>Calculate Airy function Ai(x)</summary>
        /// <param name="res">out: Ai(x)</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_AiryAi", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_AiryAi(nint res, nint x);


        /// <summary>Calculate Airy function Bi(x)</summary>
        /// <param name="res">out: Bi(x)</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_AiryBi", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_AiryBi(nint res, nint x);


        /// <summary>Calculate Airy function Ai’(x)</summary>
        /// <param name="res">out: Ai’(x)</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_AiryAiPrime", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_AiryAiPrime(nint res, nint x);


        /// <summary>Calculate Airy function Bi'(x)</summary>
        /// <param name="res">out: Bi’(x)</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_AiryBiPrime", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_AiryBiPrime(nint res, nint x);


        /// <summary>Calculate n-th zero of Ai(x)</summary>
        /// <param name="res">out: n-th zero of Ai(x)</param>
        /// <param name="n">in:  n</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Aizero", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Aizero(nint res, int n);


        /// <summary>Calculate n-th zero of Bi(x)</summary>
        /// <param name="res">out: n-th zero of Bi(x)</param>
        /// <param name="n">in:  n</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Bizero", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Bizero(nint res, int n);


        /// <summary>Hypergeometric function 1F1: 1F1(a,b;x)</summary>
        /// <param name="res">out: 1F1(a,b;x)</param>
        /// <param name="a">in: a</param>
        /// <param name="b">in: b</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Hypergeo1F1", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Hypergeo1F1(nint res, nint a, nint b, nint x);


        /// <summary>Hypergeometric function 1F1: hypergeo1f1r(a,b;x)</summary>
        /// <param name="res">out: hypergeo1f1r(a,b;x)</param>
        /// <param name="a">in: a</param>
        /// <param name="b">in: b</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Hypergeo1F1r", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Hypergeo1F1r(nint res, nint a, nint b, nint x);


        /// <summary>Hypergeometric function 1F1: log_hypergeo1f1(a,b;x)</summary>
        /// <param name="res">out: log_hypergeo1f1(a,b;x)</param>
        /// <param name="a">in: a</param>
        /// <param name="b">in: b</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_LogHypergeo1F1", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_LogHypergeo1F1(nint res, nint a, nint b, nint x);


        /// <summary>Calculate Laguerre function</summary>
        /// <param name="res">out: laguerre(n,x)</param>
        /// <param name="n">in: n</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Laguerre", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Laguerre(nint res, int n, nint x);


        /// <summary>Calculate Hermite function</summary>
        /// <param name="res">out: hermite(n,x)</param>
        /// <param name="n">in: n</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Hermite", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Hermite(nint res, int n, nint x);


        /// <summary>Calculate associated Laguerre function</summary>
        /// <param name="res">out: LaguerreM(n,m,x)</param>
        /// <param name="n">in: n</param>
        /// <param name="m">in: m</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_LaguerreM", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_LaguerreM(nint res, int n, int m, nint x);


        /// <summary>Calculate Exponential integral</summary>
        /// <param name="res">out: Ei(x)</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Ei", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Ei(nint res, nint x);


        /// <summary>Calculate Exponential integral</summary>
        /// <param name="res">out: expint(n,x)</param>
        /// <param name="n">in: n</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_expint", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_expint(nint res, int n, nint x);


        /// <summary>Evaluate Chebyshev polynomials T_n(x)</summary>
        /// <param name="res">out: chebyshev_t(n,x)</param>
        /// <param name="n">in:  n</param>
        /// <param name="x">in:  x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_ChebyshevT", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_ChebyshevT(nint res, int n, nint x);


        /// <summary>Evaluate Chebyshev polynomials U_n(x)</summary>
        /// <param name="res">out: chebyshev_u(n,x)</param>
        /// <param name="n">in:  n</param>
        /// <param name="x">in:  x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_ChebyshevU", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_ChebyshevU(nint res, int n, nint x);


        /// <summary>Evaluate Legendre polynomials P_n(x)</summary>
        /// <param name="res">out: legendre_p(n,x)</param>
        /// <param name="n">in:  n</param>
        /// <param name="x">in:  x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_LegendreP", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_LegendreP(nint res, int n, nint x);


        /// <summary>Evaluate Legendre polynomials Q_n(x)</summary>
        /// <param name="res">out: legendre_q(n,x)</param>
        /// <param name="n">in:  n</param>
        /// <param name="x">in:  x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_LegendreQ", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_LegendreQ(nint res, int n, nint x);


        /// <summary>Evaluate associated Legendre polynomials P_n^m(x)</summary>
        /// <param name="res">out: legendre_pm(n,m,x)</param>
        /// <param name="n">in:  n</param>
        /// <param name="m">in:  m</param>
        /// <param name="x">in:  x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_LegendrePM", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_LegendrePM(nint res, int n, int m, nint x);


        /// <summary>Evaluate Gegenbauer polynomials C_n^λ(x)</summary>
        /// <param name="res">out: gegenbauer(n,lambda,x)</param>
        /// <param name="n">in:  n</param>
        /// <param name="lambda1">in: λ, lambda</param>
        /// <param name="x">in:  x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Gegenbauer", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Gegenbauer(nint res, int n, nint lambda1, nint x);


        /// <summary>Evaluate Jacobi polynomials P_n^(α,β)(x)</summary>
        /// <param name="res">out: Jacobi(n,α,β,x)</param>
        /// <param name="n">in: n</param>
        /// <param name="alpha">in: α, α>=0</param>
        /// <param name="beta">in: β, β>=0</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Jacobi", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Jacobi(nint res, int n, nint alpha, nint beta, nint x);


        /// <summary>orthonormal Spherical harmonic function of the real part</summary>
        /// <param name="res">out: spherical_harmonic_r(x,y)</param>
        /// <param name="n">in:  n</param>
        /// <param name="m">in:  m</param>
        /// <param name="theta">in:  theta,θ</param>
        /// <param name="phi">in:  phi,φ</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_SphericalHarmonicR", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_SphericalHarmonicR(nint res, int n, int m, nint theta, nint phi);


        /// <summary>orthonormal Spherical harmonic function of the imaginary part</summary>
        /// <param name="res">out: spherical_harmonic_i(x,y)</param>
        /// <param name="n">in:  n</param>
        /// <param name="m">in:  m</param>
        /// <param name="theta">in:  theta,θ</param>
        /// <param name="phi">in:  phi,φ</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_SphericalHarmonicI", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_SphericalHarmonicI(nint res, int n, int m, nint theta, nint phi);


        /// <summary>Set value functionally</summary>
        /// <param name="res">out: res</param>
        /// <param name="x">in: x</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Set", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Set(nint res, nint x);


        /// <summary>Given a function <paramref name="f"/> and an initial guessed bracket [<paramref name="guess"/>,<paramref name="factor"/> * <paramref name="guess"/>], expands the interval geometrically until a root is found, or returns <paramref name="res1"/> != value 0, <paramref name="res2"/> != value 0 if no such root can be found. Guess bracket is not required to contain the root. Also, where there are two roots, no guarantee is made as to which will be found.</summary>
        /// <param name="res1">out: lower bound</param>
        /// <param name="res2">out: upper bound</param>
        /// <param name="iter">out: iteration</param>
        /// <param name="f">in: function pointer</param>
        /// <param name="guess">in: guess</param>
        /// <param name="factor">in: factor</param>
        /// <param name="is_rising">in: is_rising</param>
        /// <param name="get_digits">in: default is 0</param>
        /// <param name="maxit">in: default is 1000</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_BracketRoot", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_BracketRoot(nint res1, nint res2, ref int iter, cbProc2Ptr f, nint guess, nint factor, bool is_rising, int get_digits, uint maxit);


        /// <summary>Calculates root with Newton-Raphson, res = xmid at return, xmid = ±Inf at return if unable to calculate res with last appropreate algorithm</summary>
        /// <param name="res">out: x solution</param>
        /// <param name="iter">out: iteration</param>
        /// <param name="f1">in: function</param>
        /// <param name="df1">in: first derivative</param>
        /// <param name="guess">in: guess</param>
        /// <param name="xmin">in: lower bound</param>
        /// <param name="xmax">in: upper bound</param>
        /// <param name="get_digits">in: default is 0</param>
        /// <param name="maxit">in: default is 100</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_NewtonRaphson", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_NewtonRaphson(nint res, ref int iter, cbProc2Ptr f1, cbProc2Ptr df1, nint guess, nint xmin, nint xmax, int get_digits, uint maxit);


        /// <summary>Calculates roots with Halley, res = xmid at return, xmid = ±Inf at return if unable to calculate res with last valid algorithm</summary>
        /// <param name="res">out: x solution</param>
        /// <param name="iter">out: iteration</param>
        /// <param name="f1">in: function</param>
        /// <param name="df1">in: first derivative</param>
        /// <param name="df2">in: second derivative</param>
        /// <param name="guess">in: guess</param>
        /// <param name="xmin">in: lower bound</param>
        /// <param name="xmax">in: upper bound</param>
        /// <param name="get_digits">in: default is 0</param>
        /// <param name="maxit">in: default is 100</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Halley", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Halley(nint res, ref int iter, cbProc2Ptr f1, cbProc2Ptr df1, cbProc2Ptr df2, nint guess, nint xmin, nint xmax, int get_digits, uint maxit);


        /// <summary>Calculates roots with Schroeder, res = xmid at return, xmid = ±Inf at return if unable to calculate res with last valid algorithm</summary>
        /// <param name="res">out: x solution</param>
        /// <param name="iter">out: iteration</param>
        /// <param name="f1">in: function</param>
        /// <param name="df1">in: first derivative</param>
        /// <param name="df2">in: second derivative</param>
        /// <param name="guess">in: guess</param>
        /// <param name="xmin">in: lower bound</param>
        /// <param name="xmax">in: upper bound</param>
        /// <param name="get_digits">in: default is 0</param>
        /// <param name="maxit">in: default is 100</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Schroder", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Schroder(nint res, ref int iter, cbProc2Ptr f1, cbProc2Ptr df1, cbProc2Ptr df2, nint guess, nint xmin, nint xmax, int get_digits, uint maxit);


        /// <summary>One-dimensional minimization with Brent's method</summary>
        /// <param name="res">out: solution <paramref name="x"/> where <paramref name="f"/>(<paramref name="x"/>) is a minimum</param>
        /// <param name="resFx">out: solution <paramref name="f"/>(<paramref name="x"/>) at the minimum</param>
        /// <param name="iter">out: number of iterations</param>
        /// <param name="f">in: function pointer to be minimized</param>
        /// <param name="bracket_min">in: bracketing a minimum, <paramref name="f"/>(mid) &lt; <paramref name="f"/>(<paramref name="bracket_min"/>) and <paramref name="f"/>(mid) &lt; <paramref name="f"/>(<paramref name="bracket_max"/>) where mid between <paramref name="bracket_min"/> and <paramref name="bracket_max"/></param>
        /// <param name="bracket_max">in: bracketing a minimum, <paramref name="f"/>(mid) &lt; <paramref name="f"/>(<paramref name="bracket_min"/>) and <paramref name="f"/>(mid) &lt; <paramref name="f"/>(<paramref name="bracket_max"/>)</param>
        /// <param name="bits">in: number of bits</param>
        /// <param name="maxit">in: maximum iteration</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Brent_Minimum", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Brent_Minimum(nint res, nint resFx, ref int iter, cbProc2Ptr f, nint bracket_min, nint bracket_max, int bits, uint maxit);


        /// <summary>Calculate definite Trapezoidal quadrature</summary>
        /// <param name="res1">out: quadrature</param>
        /// <param name="res2">out: Abscissa error</param>
        /// <param name="res3">out: estimated relative error bounds</param>
        /// <param name="f">in: integrand function</param>
        /// <param name="a">in: integral lower bound</param>
        /// <param name="b">in: integral upper bound</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Trapezoidal", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Trapezoidal(nint res1, nint res2, nint res3, cbProc2Ptr f, nint a, nint b);


        /// <summary>Single stage Gauss-Legendre quadrature</summary>
        /// <param name="res1">out: quadrature</param>
        /// <param name="res3">out: estimated relative error bounds</param>
        /// <param name="f">in: integrand function</param>
        /// <param name="a">in: integral lower bound</param>
        /// <param name="b">in: integral upper bound</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_GaussLegendre", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_GaussLegendre(nint res1, nint res3, cbProc2Ptr f, nint a, nint b);


        /// <summary>Single stage Gauss-Kronrod quadrature</summary>
        /// <param name="res1">out: quadrature</param>
        /// <param name="res2">out: Abscissa error</param>
        /// <param name="res3">out: estimated relative error bounds</param>
        /// <param name="f">in: integrand function</param>
        /// <param name="a">in: integral lower bound</param>
        /// <param name="b">in: integral upper bound</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_GaussKronrod", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_GaussKronrod(nint res1, nint res2, nint res3, cbProc2Ptr f, nint a, nint b);


        /// <summary>Tanh-sinh adaptive quadrature for a finite interval</summary>
        /// <param name="res1">out: quadrature</param>
        /// <param name="res2">out: Abscissa error</param>
        /// <param name="res3">out: estimated relative error bounds</param>
        /// <param name="levels">out: levels of required to converge (useful for benchmarking)</param>
        /// <param name="f">in: integrand function</param>
        /// <param name="a">in: integral lower bound</param>
        /// <param name="b">in: integral upper bound</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_TanhSinh", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_TanhSinh(nint res1, nint res2, nint res3, ref int levels, cbProc2Ptr f, nint a, nint b);


        /// <summary>Sinh-sinh adaptive quadrature for an infinite interval</summary>
        /// <param name="res1">out: quadrature</param>
        /// <param name="res2">out: Abscissa error</param>
        /// <param name="res3">out: estimated relative error bounds</param>
        /// <param name="levels">out: levels of required to converge (useful for benchmarking)</param>
        /// <param name="f">in: integrand function</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_SinhSinh", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_SinhSinh(nint res1, nint res2, nint res3, ref int levels, cbProc2Ptr f);


        /// <summary>Exp-sinh adaptive quadrature for a semi-infinite interval</summary>
        /// <param name="res1">out: quadrature</param>
        /// <param name="res2">out: Abscissa error</param>
        /// <param name="res3">out: estimated relative error bounds</param>
        /// <param name="levels">out: levels of required to converge (useful for benchmarking)</param>
        /// <param name="f">in: integrand function</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_ExpSinh", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_ExpSinh(nint res1, nint res2, nint res3, ref int levels, cbProc2Ptr f);


        /// <summary>Oscillatory integration,  cos() specialization, integrate f(x)*cos(omega*x) from a to ∞</summary>
        /// <param name="res1">out: quadrature</param>
        /// <param name="res2">out: Abscissa error</param>
        /// <param name="f">in: integrand function</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Ooura_Cos", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Ooura_Cos(nint res1, nint res2, cbProc2Ptr f);


        /// <summary>Oscillatory integration,  sin() specialization, integrate f(x)*sin(omega*x) from a to ∞</summary>
        /// <param name="res1">out: quadrature</param>
        /// <param name="res2">out: Abscissa error</param>
        /// <param name="f">in: integrand function</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Ooura_Sin", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Ooura_Sin(nint res1, nint res2, cbProc2Ptr f);


        #region odeint
        /// <summary>Ordinary differential equation Runge-Kutta 4 const step solver</summary>
        /// <param name="F1">in: function F1 (abscissa) to value</param>
        /// <param name="F2">in: function F2 (result)</param>
        /// <param name="MatrixPtr_source">in: initial value source.</param>
        /// <param name="StartTime">in: initial value</param>
        /// <param name="EndTime">in: target final value</param>
        /// <param name="dt">in: time interval</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Const_RungeKutta4", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Const_RungeKutta4(
            cbProc3Ptr F1,
            cbProc2Ptr F2,
            nint MatrixPtr_source,
            nint StartTime, nint EndTime, nint dt);


        /// <summary>Ordinary differential equation Cash-Karp 54 const step solver</summary>
        /// <param name="F1">in: function F1 (abscissa) to value</param>
        /// <param name="F2">in: function F2 (result)</param>
        /// <param name="MatrixPtr_source">in: initial value source.</param>
        /// <param name="StartTime">in: initial value</param>
        /// <param name="EndTime">in: target final value</param>
        /// <param name="dt">in: time interval</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Const_CashKarp54", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Const_CashKarp54(
            cbProc3Ptr F1,
            cbProc2Ptr F2,
            nint MatrixPtr_source,
            nint StartTime, nint EndTime, nint dt);


        /// <summary>Ordinary differential equation Dormand-Prince dopri5 const step solver</summary>
        /// <param name="F1">in: function F1 (abscissa) to value</param>
        /// <param name="F2">in: function F2 (result)</param>
        /// <param name="MatrixPtr_source">in: initial value source.</param>
        /// <param name="StartTime">in: initial value</param>
        /// <param name="EndTime">in: target final value</param>
        /// <param name="dt">in: time interval</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Const_Dopri5", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Const_Dopri5(
            cbProc3Ptr F1,
            cbProc2Ptr F2,
            nint MatrixPtr_source,
            nint StartTime, nint EndTime, nint dt);


        /// <summary>Ordinary differential equation Fehlberg 78 const step solver</summary>
        /// <param name="F1">in: function F1 (abscissa) to value</param>
        /// <param name="F2">in: function F2 (result)</param>
        /// <param name="MatrixPtr_source">in: initial value source.</param>
        /// <param name="StartTime">in: initial value</param>
        /// <param name="EndTime">in: target final value</param>
        /// <param name="dt">in: time interval</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Const_Fehlberg78", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Const_Fehlberg78(
            cbProc3Ptr F1,
            cbProc2Ptr F2,
            nint MatrixPtr_source,
            nint StartTime, nint EndTime, nint dt);


        /// <summary>Ordinary differential equation Adams-Bashforth-Moulton (ABM) 5 const step solver</summary>
        /// <param name="F1">in: function F1 (abscissa) to value</param>
        /// <param name="F2">in: function F2 (result)</param>
        /// <param name="MatrixPtr_source">in: initial value source.</param>
        /// <param name="StartTime">in: initial value</param>
        /// <param name="EndTime">in: target final value</param>
        /// <param name="dt">in: time interval</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Const_AdamsBashforthMoulton", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Const_AdamsBashforthMoulton(
            cbProc3Ptr F1,
            cbProc2Ptr F2,
            nint MatrixPtr_source,
            nint StartTime, nint EndTime, nint dt);


        /// <summary>Ordinary differential equation adaptive dopri5 solver</summary>
        /// <param name="F1">in: function F1 (abscissa) to value</param>
        /// <param name="F2">in: function F2 (result)</param>
        /// <param name="MatrixPtr_source">in: initial value source.</param>
        /// <param name="StartTime">in: initial value</param>
        /// <param name="EndTime">in: target final value</param>
        /// <param name="dt">in: time interval</param>
        /// <param name="epsabs">in: epsabs for error handling</param>
        /// <param name="epsrel">in: epsrel for error handling</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Adaptive_Dopri5", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Adaptive_Dopri5(
            cbProc3Ptr F1,
            cbProc2Ptr F2,
            nint MatrixPtr_source,
            nint StartTime, nint EndTime, nint dt, nint epsabs, nint epsrel);


        /// <summary>Ordinary differential equation adaptive Cash-Karp 54 solver</summary>
        /// <param name="F1">in: function F1 (abscissa) to value</param>
        /// <param name="F2">in: function F2 (result)</param>
        /// <param name="MatrixPtr_source">in: initial value source.</param>
        /// <param name="StartTime">in: initial value</param>
        /// <param name="EndTime">in: target final value</param>
        /// <param name="dt">in: time interval</param>
        /// <param name="epsabs">in: epsabs for error handling</param>
        /// <param name="epsrel">in: epsrel for error handling</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Adaptive_CashKarp54", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Adaptive_CashKarp54(
            cbProc3Ptr F1,
            cbProc2Ptr F2,
            nint MatrixPtr_source,
            nint StartTime, nint EndTime, nint dt, nint epsabs, nint epsrel);


        /// <summary>Ordinary differential equation adaptive Fehlberg 78 solver</summary>
        /// <param name="F1">in: function F1 (abscissa) to value</param>
        /// <param name="F2">in: function F2 (result)</param>
        /// <param name="MatrixPtr_source">in: initial value source.</param>
        /// <param name="StartTime">in: initial value</param>
        /// <param name="EndTime">in: target final value</param>
        /// <param name="dt">in: time interval</param>
        /// <param name="epsabs">in: epsabs for error handling</param>
        /// <param name="epsrel">in: epsrel for error handling</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Adaptive_Fehlberg78", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Adaptive_Fehlberg78(
            cbProc3Ptr F1,
            cbProc2Ptr F2,
            nint MatrixPtr_source,
            nint StartTime, nint EndTime, nint dt, nint epsabs, nint epsrel);


        /// <summary>Ordinary differential equation adaptive Bulirsch-Stoer solver</summary>
        /// <param name="F1">in: function F1 (abscissa) to value</param>
        /// <param name="F2">in: function F2 (result)</param>
        /// <param name="MatrixPtr_source">in: initial value source.</param>
        /// <param name="StartTime">in: initial value</param>
        /// <param name="EndTime">in: target final value</param>
        /// <param name="dt">in: time interval</param>
        /// <param name="epsabs">in: epsabs for error handling</param>
        /// <param name="epsrel">in: epsrel for error handling</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_XReal_Adaptive_BulirschStoer", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Adaptive_BulirschStoer(
            cbProc3Ptr F1,
            cbProc2Ptr F2,
            nint MatrixPtr_source,
            nint StartTime, nint EndTime, nint dt, nint epsabs, nint epsrel);

        /// <summary>Dense-output Dormand-Prince 5 and Bulirsch-Stoer solvers (observer at StartTime + k dt)</summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_DenseOutput_Dopri5(cbProc3Ptr F1, cbProc2Ptr F2, nint MatrixPtr_source,
            nint StartTime, nint EndTime, nint dt, nint epsabs, nint epsrel);
        /// <summary>
        /// No EntryPoint is given here, so the runtime looks up the native export by the method
        /// name Lib_XReal_DenseOutput_BulirschStoer itself, and renaming this method breaks the
        /// binding with EntryPointNotFoundException on the first call. Cdecl must match how the
        /// export was built, because with Cdecl the caller clears the stack. This solver shares the
        /// parameter order of Lib_XReal_DenseOutput_Dopri5 and the adaptive solvers, so swapping
        /// epsabs and epsrel, or StartTime and EndTime, still compiles but gives wrong results. The
        /// marshaller keeps the F1 and F2 delegates alive only until this call returns. Every nint
        /// argument is passed as a raw native pointer with no ownership transfer, so the caller
        /// must keep it valid for the whole call.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_DenseOutput_BulirschStoer(cbProc3Ptr F1, cbProc2Ptr F2, nint MatrixPtr_source,
            nint StartTime, nint EndTime, nint dt, nint epsabs, nint epsrel);
        #endregion


        #region optlib
        /// <summary>
        /// Opt Lib for CPP, one variable optimisation with one-dimension linestep step by step
        /// </summary>
        /// <param name="what">in: see <see cref="StepType"/></param>
        /// <param name="F1">in: function evaluation</param>
        /// <param name="matXPtr">in: the Mat Pointer to variable X</param>
        /// <param name="matNormPtr">in: the Mat Pointer to norm</param>
        /// <param name="xPtr">in: the Pointer to variable x</param>
        /// <param name="fxPtr">in: the Pointer to fx</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_Eigen_XReal_Real_CppOptLib1", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Eigen_XReal_Real_CppOptLib1(int what, cbProc2Ptr F1, nint matXPtr, nint matNormPtr, nint xPtr, nint fxPtr);


        /// <summary>
        /// Opt Lib for CPP, two variable optimisation with one-dimension linestep step by step
        /// </summary>
        /// <param name="what">in: see <see cref="StepType"/></param>
        /// <param name="F1">in: function evaluation</param>
        /// <param name="F2">in: gradient evaluation for F1</param>
        /// <param name="matXPtr">in: the Mat Pointer to variable X</param>
        /// <param name="matGradPtr">in: the Mat Pointer to gradient value</param>
        /// <param name="matNormPtr">in: the Mat Pointer to norm</param>
        /// <param name="xPtr">in: the Pointer to variable x</param>
        /// <param name="fxPtr">in: the Pointer to fx</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_Eigen_XReal_Real_CppOptLib2", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Eigen_XReal_Real_CppOptLib2(int what, cbProc2Ptr F1, cbProc2Ptr F2, nint matXPtr, nint matGradPtr, nint matNormPtr, nint xPtr, nint fxPtr);


        /// <summary>
        /// Opt Lib for CPP, optimisation with <b>First derivatives and 2nd derivatives</b>
        /// </summary>
        /// <param name="what">in: see <see cref="StepType"/></param>
        /// <param name="F1">in: function evaluation</param>
        /// <param name="F2">in: gradient evaluation for F1</param>
        /// <param name="F3">in: gradient evaluation for Hessian matrix terms</param>
        /// <param name="matXPtr">in: the Mat Pointer to variable X</param>
        /// <param name="matHessianPtr">in: the Mat Pointer to first and second derivatives</param>
        /// <param name="matGradPtr">in: the Mat Pointer to gradient value</param>
        /// <param name="matNormPtr">in: the Mat Pointer to norm</param>
        /// <param name="xPtr">in: the Pointer to variable x</param>
        /// <param name="fxPtr">in: the Pointer to fx</param>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_Eigen_XReal_Real_CppOptLib3", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Eigen_XReal_Real_CppOptLib3(int what, cbProc2Ptr F1, cbProc2Ptr F2, cbProc2Ptr F3, nint matXPtr, nint matHessianPtr, nint matGradPtr, nint matNormPtr, nint xPtr, nint fxPtr);
        #endregion
    }
}
