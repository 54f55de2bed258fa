/*
 * Wraps a native extended-precision real number, held as the handle in mpPtr, and gives it C#
 * operators. Each instance gets its native value from the constructor and hands it back to the
 * library in the finalizer. Comparison and arithmetic operators pass handles to imported native
 * functions. Arithmetic results are written into a newly constructed Extended, ExtendedC or
 * ExtendedMat. Operands of other types are first converted through ereal.t and then routed to the
 * Extended-Extended overloads, and text comes from the native formatter through a StringBuilder
 * buffer.
 */
using System.Runtime.InteropServices;
using System.Text;
using System.Numerics;
using System;
namespace FixedPrecNet;

public class Extended
{ //Extended precision REAL class wrapper
    
    /// <summary>
    /// Every import uses the Cdecl convention against the same native library; functions returning
    /// int give a flag where nonzero means true, and those taking a res handle write their result
    /// into it.
    /// </summary>
    [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern IntPtr Lib_XReal_Init_Func(); // Крещение указателей PTR == IntPtr == nint (c#)
    [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_XReal_Clear (IntPtr x);
    [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_XReal_Iszero(IntPtr x);
    [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void ShowExtNet(StringBuilder sb,
                                           IntPtr in1);
    
    [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_XReal_EQ(IntPtr x, IntPtr y);//xreal logical
    [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_XReal_NE(IntPtr x, IntPtr y);
    [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_XReal_LE(IntPtr x, IntPtr y);
    [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_XReal_GT(IntPtr x, IntPtr y);
    [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_XReal_GE(IntPtr x, IntPtr y);
    [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_XReal_LT(IntPtr x, IntPtr y);
    [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_XReal_Set(IntPtr res, IntPtr x);
    [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_XReal_Neg(IntPtr res, IntPtr x);
    /// <summary>
    /// The complex-with-real imports are called by the operators below with the ExtendedC handle
    /// placed before the Extended one.
    /// </summary>
    [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_XCplx_Add_XReal(IntPtr res, IntPtr y, IntPtr x);
    [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_XReal_Add(IntPtr res, IntPtr x, IntPtr y);
    [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_XCplx_XReal_Sub(IntPtr res, IntPtr y, IntPtr x);
    [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_XReal_Sub(IntPtr res, IntPtr x, IntPtr y);
    [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_XCplx_Mul_XReal(IntPtr res, IntPtr x, IntPtr y);
    [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_XReal_Mul(IntPtr res, IntPtr x, IntPtr y);
    [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_XCplx_XReal_Div(IntPtr res, IntPtr x, IntPtr y);
    [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_XReal_Div(IntPtr res, IntPtr x, IntPtr y);
    /// <summary>
    /// Runs xcn.Init() and then asks the native library for a fresh value handle; the only
    /// constructor goes through here, so every Extended starts with its own handle.
    /// </summary>
    private void Init()
    {
        xcn.Init();
        mpPtr = Lib_XReal_Init_Func();
    }
    /// <summary>
    /// Returns the handle to Lib_XReal_Clear; this runs on the finalizer thread at a time chosen by
    /// the GC, so native memory is released only after the object becomes unreachable and is
    /// collected.
    /// </summary>
    ~Extended()
    {
        Lib_XReal_Clear(mpPtr);
    }
    /// <summary>
    /// Native handle for this value, IntPtr.Zero until Init fills it; since the finalizer clears
    /// whatever this public field holds at that moment, reassigning it changes which native value
    /// gets released.
    /// </summary>
    public IntPtr mpPtr = IntPtr.Zero;
    public Extended() => Init();
    public override string ToString()
    {
        // Lib_XReal_Iszero returns nonzero for a zero value, which is printed as "0" without
        // calling the formatter; any other value goes through Get_XReal_Str.
        if (Lib_XReal_Iszero(mpPtr) == 0)
            return Get_XReal_Str(mpPtr);
        else
            return "0";
    }
    
    internal string Get_XReal_Str(IntPtr mpPtr)
    {
        // The buffer starts with capacity nD + 10 = 138 characters; ShowExtNet fills it and
        // surrounding whitespace is trimmed from the result.
        int nD = 128;
        StringBuilder sb = new StringBuilder(nD + 10);
        ShowExtNet(sb, mpPtr);
        return sb.ToString().Trim();

    }
    /// <summary>
    /// Python-style aliases: __str__ and s give the same text as ToString, and __repr__ wraps it,
    /// so a value printing as 1.5 becomes Extended('1.5').
    /// </summary>
    public string __str__() => ToString();
    public string __repr__() => "Extended('"+ToString()+"')";
    public string s => ToString();
    /// <summary>
    /// The foreign operand is cast to dynamic so the ereal.t overload is picked from its runtime
    /// type, then the Extended-Extended operator is reused; if no ereal.t overload fits, the
    /// runtime binder throws. With two Extended operands C# prefers the more specific overloads
    /// further down.
    /// </summary>
    public static bool operator >=(Extended x, object y) => x >= ereal.t((dynamic)y);
    public static bool operator <=(Extended x, object y) => x <= ereal.t((dynamic)y);
    public static bool operator >=(object x, Extended y) => ereal.t((dynamic)x) >= y;
    public static bool operator <=(object x, Extended y) => ereal.t((dynamic)x) <= y;
    public static bool operator >(Extended x, object y) => x > ereal.t((dynamic)y);
    public static bool operator <(Extended x, object y) => x < ereal.t((dynamic)y);
    public static bool operator >(object x, Extended y) => ereal.t((dynamic)x) >  y;
    public static bool operator <(object x, Extended y) => ereal.t((dynamic)x) <  y;
    public static bool operator ==(Extended x, object y) => x == ereal.t((dynamic)y);
    public static bool operator !=(Extended x, object y) => x != ereal.t((dynamic)y);
    public static bool operator ==(object x, Extended y) => ereal.t((dynamic)x) == y;
    public static bool operator !=(object x, Extended y) => ereal.t((dynamic)x) != y;

    public static bool operator ==(Extended x, Extended y)
    { //XReal logical
        // The is-null pattern does not call the overloaded ==, so there is no recursion; two nulls
        // compare equal, a single null unequal, and the native call only ever receives handles
        // from non-null operands.
        if (x is null || y is null) return x is null && y is null;
        return Lib_XReal_EQ(x.mpPtr, y.mpPtr) != 0;
    }
    public static bool operator !=(Extended x, Extended y)
    {
        // Mirrors ==, so with a null on either side x != y is exactly the negation of x == y.
        if (x is null || y is null) return !(x is null && y is null);
        return Lib_XReal_NE(x.mpPtr, y.mpPtr) != 0;
    }
    /// <summary>
    /// The ordering operators have no null check and read x.mpPtr and y.mpPtr directly, so both
    /// operands must be non-null.
    /// </summary>
    public static bool operator <=(Extended x, Extended y)
    {
        return Lib_XReal_LE(x.mpPtr, y.mpPtr) != 0;
    }
    public static bool operator >(Extended x, Extended y)
    {
        return Lib_XReal_GT(x.mpPtr, y.mpPtr) != 0;
    }
    public static bool operator >=(Extended x, Extended y)
    {
        return Lib_XReal_GE(x.mpPtr, y.mpPtr) != 0;
    }
    public static bool operator <(Extended x, Extended y)
    {
        return Lib_XReal_LT(x.mpPtr, y.mpPtr) != 0;
    }
    public static Extended operator +(Extended x)
    {
        // The result gets its own handle from its constructor, and Lib_XReal_Set writes the value
        // of x into that handle.
        Extended res = new Extended();
        Lib_XReal_Set(res.mpPtr, x.mpPtr);
        return res;
    }
    public static Extended operator -(Extended x)
    {
        Extended res = new Extended();
        Lib_XReal_Neg(res.mpPtr, x.mpPtr);
        return res;
    }

    /// <summary>
    /// As with the mixed comparisons, the non-Extended operand is converted with ereal.t and the
    /// sum is delegated to the Extended-Extended + below.
    /// </summary>
    public static Extended operator +(Extended x, object i) => x + ereal.t((dynamic)i);
    public static Extended operator +(object i, Extended x) => ereal.t((dynamic)i) + x;
    public static ExtendedC operator +(Extended x, ExtendedC y)
    {
        ExtendedC res = new ExtendedC();
        Lib_XCplx_Add_XReal(res.mpPtr, y.mpPtr, x.mpPtr);
        return res;
    }
    public static Extended operator +(Extended x, Extended y)
    {
        // Each binary real operator allocates a fresh Extended and has the native routine write
        // into its handle, so the result's native storage is released by that new object's
        // finalizer.
        Extended res = new Extended();
        Lib_XReal_Add(res.mpPtr, x.mpPtr, y.mpPtr);
        return res;
    }
    public static ExtendedMat operator +(Extended m2, ExtendedMat M1)
    { //unit matrix m2 + m1
        ExtendedMat b = new ExtendedMat();
        // The scalar is turned into an ExtendedMat by ereal.mat_t, and the native call receives M1
        // before m2_mat, with the result written into b.
        ExtendedMat m2_mat = ereal.mat_t(m2);
        elib.Lib_Eigen_XReal_BasicArithmetic(1, 24, b.mpPtr, 7, M1.mpPtr, m2_mat.mpPtr);
        return b;
    }


    public static Extended operator -(Extended x, object y) => x - ereal.t((dynamic)y);
    public static Extended operator -(object x, Extended y) => ereal.t((dynamic)x) - y;
    public static ExtendedC operator -(Extended x, ExtendedC y)
    {
        ExtendedC res = new ExtendedC();
        Lib_XCplx_XReal_Sub(res.mpPtr, y.mpPtr, x.mpPtr);
        return res;
    }
    public static Extended operator -(Extended x, Extended y)
    {
        Extended res = new Extended();
        Lib_XReal_Sub(res.mpPtr, x.mpPtr, y.mpPtr);
        return res;
    }
    public static ExtendedMat operator -(Extended m2, ExtendedMat M1)
    { //матрица-число m2-м1
        ExtendedMat b = new ExtendedMat();
        ExtendedMat m2_mat = ereal.mat_t(m2);
        elib.Lib_Eigen_XReal_BasicArithmetic(1, 24, b.mpPtr, 8, M1.mpPtr, m2_mat.mpPtr);
        // Unlike the + and * matrix forms, the native result b is negated before being returned.
        return -b;
    }


    public static Extended operator *(Extended x, object y) => x * ereal.t((dynamic)y);
    public static Extended operator *(object x, Extended y) => ereal.t((dynamic)x) * y;
    public static ExtendedC operator *(Extended x, ExtendedC y)
    {
        ExtendedC res = new ExtendedC();
        Lib_XCplx_Mul_XReal(res.mpPtr, y.mpPtr, x.mpPtr);
        return res;
    }
    public static Extended operator *(Extended x, Extended y)
    {
        Extended res = new Extended();
        Lib_XReal_Mul(res.mpPtr, x.mpPtr, y.mpPtr);
        return res;
    }
    public static ExtendedMat operator *(Extended m2, ExtendedMat M1)
    {
        ExtendedMat b = new ExtendedMat();
        ExtendedMat m2_mat = ereal.mat_t(m2);
        // Follows the same route as the + and - matrix forms and differs only in the operation
        // code passed.
        elib.Lib_Eigen_XReal_BasicArithmetic(1, 24, b.mpPtr, 9, M1.mpPtr, m2_mat.mpPtr);
        return b;
    }


    public static Extended operator /(Extended x, object y) => x / ereal.t((dynamic)y);
    /// <summary>
    /// The object operand is converted first and stays on the left, so 1 / e divides the converted
    /// 1 by e rather than the reverse.
    /// </summary>
    public static Extended operator /(object x, Extended y) => ereal.t((dynamic)x)/ y;
    public static ExtendedC operator /(Extended x, ExtendedC y)
    {
        ExtendedC res = new ExtendedC();
        Lib_XCplx_XReal_Div(res.mpPtr, y.mpPtr, x.mpPtr);
        return res;
    }
    public static Extended operator /(Extended x, Extended y)
    {
        Extended res = new Extended();
        Lib_XReal_Div(res.mpPtr, x.mpPtr, y.mpPtr);
        return res;
    }
}
