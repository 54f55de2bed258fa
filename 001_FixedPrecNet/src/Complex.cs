/*
 * Represents complex numbers at four precisions. SingleC is a plain managed pair of floats, while
 * ExtendedC, QuadrupleC and OctupleC each own one native object in FixedPrecGCC64K8.dll through
 * mpPtr. The handle classes call xcn.Init() before allocating, free the object in their finalizer,
 * and read or write parts through exports that take the destination handle first. Getters,
 * conversions and the static t factories in scplx, ecplx and dcplx build a fresh result wrapper
 * and let the native call fill it.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    // Complex float: a managed value.
    public struct SingleC
    {
        /// <summary>
        /// These are public mutable fields, and SingleC is a struct, so assignment copies both
        /// parts and changing one copy leaves the other untouched.
        /// </summary>
        public float re;
        public float im;

        public SingleC(float re, float im)
        {
            this.re = re;
            this.im = im;
        }

        /// <summary>
        /// Widening a real float gives a zero imaginary part, so 2.5f becomes (2.5, 0) and can mix
        /// with SingleC in the operators below.
        /// </summary>
        public static implicit operator SingleC(float x) => new SingleC(x, 0);

        public static SingleC operator +(SingleC x, SingleC y) => new SingleC(x.re + y.re, x.im + y.im);
        public static SingleC operator -(SingleC x, SingleC y) => new SingleC(x.re - y.re, x.im - y.im);
        /// <summary>
        /// Uses (a+bi)(c+di) = (ac-bd) + (ad+bc)i in float arithmetic, so (1, 2) * (3, 4) = (3-8,
        /// 4+6) = (-5, 10).
        /// </summary>
        public static SingleC operator *(SingleC x, SingleC y) => new SingleC(x.re * y.re - x.im * y.im, x.re * y.im + x.im * y.re);

        public override string ToString()
        {
            // The R format with invariant culture gives round-trippable text with '.' as the
            // decimal separator whatever the current culture, for example (0.5, -1).
            return "(" + re.ToString("R", CultureInfo.InvariantCulture) + ", " + im.ToString("R", CultureInfo.InvariantCulture) + ")";
        }
    }

    // Complex Extended: a native handle like Extended.
    public class ExtendedC
    {
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr Lib_XCplx_Init_Func();

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Clear(IntPtr x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Set_Parts(IntPtr res, IntPtr re, IntPtr im);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Real(IntPtr res, IntPtr z);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Imag(IntPtr res, IntPtr z);

        /// <summary>
        /// This native handle belongs to the wrapper from construction until the finalizer frees
        /// it, and every export here receives it as the complex operand or destination.
        /// </summary>
        public IntPtr mpPtr = IntPtr.Zero;

        public ExtendedC()
        {
            xcn.Init();
            mpPtr = Lib_XCplx_Init_Func();
        }

        /// <summary>
        /// The native object is released only when the garbage collector finalizes this wrapper, at
        /// a time the program does not control.
        /// </summary>
        ~ExtendedC()
        {
            Lib_XCplx_Clear(mpPtr);
        }

        /// <summary>
        /// Each read allocates a new Extended and lets Lib_XCplx_Real write the real part into its
        /// handle, so repeated reads create separate native scalars.
        /// </summary>
        public Extended real { get { Extended r = new Extended(); Lib_XCplx_Real(r.mpPtr, mpPtr); return r; } }
        public Extended imag { get { Extended r = new Extended(); Lib_XCplx_Imag(r.mpPtr, mpPtr); return r; } }

        public static implicit operator ExtendedC(Extended x)
        {
            ExtendedC r = new ExtendedC();
            // x supplies only the re argument, and the im argument is IntPtr.Zero rather than a
            // handle.
            Lib_XCplx_Set_Parts(r.mpPtr, x.mpPtr, IntPtr.Zero);
            return r;
        }

        /// <summary>
        /// Scales a complex by a real through an export declared on Extended, and only the
        /// ExtendedC * Extended operand order is declared in this class.
        /// </summary>
        public static ExtendedC operator *(ExtendedC y, Extended x)
        {
            ExtendedC r = new ExtendedC();
            Extended.Lib_XCplx_Mul_XReal(r.mpPtr, y.mpPtr, x.mpPtr);
            return r;
        }

        public override string ToString() => "(" + real.ToString() + ", " + imag.ToString() + ")";
    }

    // Complex Quadruple: a native handle like Quadruple.
    public class QuadrupleC
    {
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr Lib_QCplx_Init_Func();

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Clear(IntPtr x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Set_Parts(IntPtr res, IntPtr re, IntPtr im);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Real(IntPtr res, IntPtr z);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Imag(IntPtr res, IntPtr z);

        public IntPtr mpPtr = IntPtr.Zero;

        public QuadrupleC()
        {
            xcn.Init();
            mpPtr = Lib_QCplx_Init_Func();
        }

        /// <summary>
        /// Chaining to this() allocates the native object first, so Set_Parts has a live
        /// destination when it writes re and im into it.
        /// </summary>
        public QuadrupleC(Quadruple re, Quadruple im) : this()
        {
            Lib_QCplx_Set_Parts(mpPtr, re.mpPtr, im.mpPtr);
        }

        ~QuadrupleC()
        {
            Lib_QCplx_Clear(mpPtr);
        }

        public Quadruple real { get { Quadruple r = new Quadruple(); Lib_QCplx_Real(r.mpPtr, mpPtr); return r; } }
        public Quadruple imag { get { Quadruple r = new Quadruple(); Lib_QCplx_Imag(r.mpPtr, mpPtr); return r; } }

        /// <summary>
        /// Each part getter allocates a new native scalar, so formatting one value creates two
        /// temporary Quadruple wrappers.
        /// </summary>
        public override string ToString() => "(" + real.ToString() + ", " + imag.ToString() + ")";
    }

    // Complex Octuple: a native handle like Octuple.
    public class OctupleC
    {
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr Lib_OCplx_Init_Func();

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Clear(IntPtr x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Set_Parts(IntPtr res, IntPtr re, IntPtr im);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Real(IntPtr res, IntPtr z);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Imag(IntPtr res, IntPtr z);

        public IntPtr mpPtr = IntPtr.Zero;

        public OctupleC()
        {
            xcn.Init();
            mpPtr = Lib_OCplx_Init_Func();
        }

        public OctupleC(Octuple re, Octuple im) : this()
        {
            Lib_OCplx_Set_Parts(mpPtr, re.mpPtr, im.mpPtr);
        }

        ~OctupleC()
        {
            Lib_OCplx_Clear(mpPtr);
        }

        public Octuple real { get { Octuple r = new Octuple(); Lib_OCplx_Real(r.mpPtr, mpPtr); return r; } }
        public Octuple imag { get { Octuple r = new Octuple(); Lib_OCplx_Imag(r.mpPtr, mpPtr); return r; } }

        public override string ToString() => "(" + real.ToString() + ", " + imag.ToString() + ")";
    }

    // The complex contexts of sreal, ereal and dreal.
    public partial class scplx
    {
        public static SingleC t(float re, float im) => new SingleC(re, im);
        /// <summary>
        /// Ints convert implicitly to float, so magnitudes above 2^24 lose precision and 16777217
        /// becomes 16777216.
        /// </summary>
        public static SingleC t(int re, int im) => new SingleC(re, im);
        public static SingleC onej => t(0, 1);
    }

    public partial class ecplx
    {
        public static ExtendedC t(double re, double im)
        {
            ExtendedC r = new ExtendedC();
            // ereal.t first converts each double to an Extended, so both parts reach the native
            // object through two temporary handles.
            ExtendedC.Lib_XCplx_Set_Parts(r.mpPtr, ereal.t(re).mpPtr, ereal.t(im).mpPtr);
            return r;
        }
        /// <summary>
        /// Unlike the SingleC property, each access here allocates a new native complex object.
        /// </summary>
        public static ExtendedC onej => t(0.0, 1.0);
    }

    public partial class dcplx
    {
        /// <summary>
        /// dcplx keeps double complex values as managed System.Numerics.Complex structs, with no
        /// native handle.
        /// </summary>
        public static System.Numerics.Complex t(double re, double im) => new System.Numerics.Complex(re, im);
    }
}
