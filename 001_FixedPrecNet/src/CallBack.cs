using System;
using System.Runtime.InteropServices;
using System.Numerics;
using System.Security.Cryptography;

namespace FixedPrecNet
{
    /// <summary>
    /// Native code calls these with Cdecl, so the attribute must match the native declaration. Keep
    /// a reference to each delegate for as long as native code holds its pointer. Otherwise the
    /// delegate can be collected and the pointer left dangling.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate Complex cb1SComplex1S(Complex x); // one parameter 
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate double cb1SDouble1S(double x); // one parameter 
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate Complex cb2SComplex1S(Complex a, Complex b); // two parameters 
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate double cb2SDouble1S(double a, double b); // two parameters 
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate Complex cb3SComplex1S(Complex a, Complex b, Complex c); // three parameters 
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate double cb3SDouble1S(double a, double b, double c); // three parameters 
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate Complex cb4SComplex1S(Complex a, Complex b, Complex c, Complex d); // four parameters 
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate double cb4SDouble1S(double a, double b, double c, double d); // four parameters 

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void cbProc2Ptr(IntPtr x, IntPtr result); // a procedure with two parameters 
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void cbProc3Ptr(IntPtr x, IntPtr result, IntPtr t); // a procedure with three parameters 

    /// <summary>
    /// Each ref parameter arrives as a pointer to a single-precision value, so writes to result are
    /// seen by the native caller.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void cb2RefSingle(ref float x, ref float result);


    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void cb1Ptr1RefSingle(IntPtr x, ref float t); // one parameter with pointer and value

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void cb1Ptr1RefDouble(IntPtr x, ref double t); // one parameter with pointer and value


    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void cb2Ptr1RefSingle(IntPtr x, IntPtr result, ref float t); // two pointers and one value

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void cb2Ptr1RefDouble(IntPtr x, IntPtr result, ref double t); // two pointers and one value
}
