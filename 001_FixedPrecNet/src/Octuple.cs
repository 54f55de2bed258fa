/*
 * Wraps a native fixed-precision real number, held as a pointer into an unmanaged library, behind
 * C# operators. Each constructor call asks the library for a new native value, and the finalizer
 * hands it back. Because of this, every operator that yields a number first creates a fresh result
 * object and lets the native routine write into it. Operators with a dynamic operand pass that
 * operand through oreal.t and apply the same operator again, while complex and matrix operands go
 * to OctupleC, OctupleMat and olib. Comparisons turn the native int result into bool by testing
 * for nonzero.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Numerics;

namespace FixedPrecNet
{
    /// <summary>
    /// Owns one native value through mpPtr, and that pointer must stay valid for as long as any
    /// native call is reading or writing it.
    /// </summary>
    public class Octuple
    {
        //The name of your DLL file must be set immediately after "EntryPoint =" as shown below, and then it must be placed in the directory where you intend to start your app.
        //DLLのファイル名をEntryPoint=の直後に設定し、起動させるディレクトリに置く。
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_OReal_Init_Func", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr Lib_OReal_Init_Func();

        /// <summary>
        /// Releases the native value; in this class it is called only from the finalizer.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_OReal_Clear", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OReal_Clear(IntPtr x);

        /// <summary>
        /// Returns nonzero when the value is zero, which lets ToString skip the native text
        /// conversion for zero.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_OReal_Iszero", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_OReal_Iszero(IntPtr x);

        /// <summary>
        /// Writes the text form of in1 into sb, whose capacity the caller sets before the call.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_OReal_Get_Str", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OReal_Get_Str(StringBuilder sb, IntPtr in1);

        /// <summary>
        /// Each comparison import returns an int that callers treat as true when it is nonzero.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_OReal_EQ", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_OReal_EQ(IntPtr x, IntPtr y);

        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_OReal_NE", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_OReal_NE(IntPtr x, IntPtr y);

        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_OReal_LE", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_OReal_LE(IntPtr x, IntPtr y);

        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_OReal_GT", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_OReal_GT(IntPtr x, IntPtr y);

        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_OReal_GE", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_OReal_GE(IntPtr x, IntPtr y);

        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_OReal_LT", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_OReal_LT(IntPtr x, IntPtr y);

        /// <summary>
        /// Copies x into res; unary plus uses this so that it returns a distinct object.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_OReal_Set", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OReal_Set(IntPtr res, IntPtr x);

        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_OReal_Neg", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OReal_Neg(IntPtr res, IntPtr x);

        /// <summary>
        /// The complex-with-real imports take the complex operand before the real one, so callers
        /// pass y.mpPtr ahead of x.mpPtr.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_OCplx_Add_OReal", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Add_OReal(IntPtr res, IntPtr y, IntPtr x);

        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_OReal_Add", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OReal_Add(IntPtr res, IntPtr x, IntPtr y);

        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_OCplx_OReal_Sub", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_OReal_Sub(IntPtr res, IntPtr y, IntPtr x);

        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_OReal_Sub", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OReal_Sub(IntPtr res, IntPtr x, IntPtr y);

        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_OCplx_Mul_OReal", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Mul_OReal(IntPtr res, IntPtr y, IntPtr x);

        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_OReal_Mul", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OReal_Mul(IntPtr res, IntPtr x, IntPtr y);

        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_OCplx_OReal_Div", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_OReal_Div(IntPtr res, IntPtr y, IntPtr x);

        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_OReal_Div", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OReal_Div(IntPtr res, IntPtr x, IntPtr y);

        /// <summary>
        /// Calls xcn.Init first, then stores the pointer returned by the library's init entry point
        /// in mpPtr.
        /// </summary>
        private void Init()
        {
            xcn.Init();
            mpPtr = Lib_OReal_Init_Func();
        }

        /// <summary>
        /// Runs when the garbage collector finalizes the object and returns the native value to the
        /// library. A native call still using mpPtr after this point would touch released memory,
        /// which is why the arithmetic operators hold their operands with GC.KeepAlive.
        /// </summary>
        ~Octuple()
        {
            Lib_OReal_Clear(mpPtr);
        }

        /// <summary>
        /// Starts as IntPtr.Zero and is replaced in the constructor, because field initializers run
        /// before the constructor body.
        /// </summary>
        public IntPtr mpPtr = IntPtr.Zero;

        //Constructor
        public Octuple() { Init(); }

        /// <summary>
        /// Iszero returning 0 means the value is nonzero, so only nonzero values go through the
        /// native string routine, and zero prints as the literal "0".
        /// </summary>
        public override string ToString()
        {
            if (Lib_OReal_Iszero(this.mpPtr) == 0)
            {
                return Get_OReal_Str(this.mpPtr);
            }
            else
            {
                return "0";
            }
        }
        /// <summary>
        /// Reserves 138 characters (128 plus 10), lets the library fill the buffer, and then trims
        /// whitespace from both ends of the text.
        /// </summary>
        internal string Get_OReal_Str(IntPtr mpPtr)
        {
            int BufferSize = 128;
            StringBuilder sb = new StringBuilder(BufferSize + 10);
            Lib_OReal_Get_Str(sb, mpPtr);
            return sb.ToString().Trim();
        }

        /// <summary>
        /// Gives Python-style text; for a value that prints as 1.5, __repr__ returns
        /// Octuple('1.5').
        /// </summary>
        public string __str__() { return ToString();  }
        public string __repr__() { return "Octuple('"+ToString() +"')"; }

        //comparison
        public static bool operator >=(Octuple x, dynamic y)
        {
            // With a dynamic operand the overload is chosen at run time, and the other side goes
            // through oreal.t before the comparison is evaluated again on the result.
            return x >= oreal.t(y);
        }
        public static bool operator <=(Octuple x, dynamic y)
        {
            return x <= oreal.t(y);
        }
        public static bool operator >=(dynamic x, Octuple y)
        {
            return oreal.t(x) >= y;
        }
        public static bool operator <=(dynamic x, Octuple y)
        {
            return oreal.t(x) <= y;
        }
        public static bool operator >(Octuple x, dynamic y)
        {
            return x > oreal.t(y);
        }
        public static bool operator <(Octuple x, dynamic y)
        {
            return x < oreal.t(y);
        }
        public static bool operator >(dynamic x, Octuple y)
        {
            return oreal.t(x) > y;
        }
        public static bool operator <(dynamic x, Octuple y)
        {
            return oreal.t(x) < y;
        }
        public static bool operator ==(Octuple x, dynamic y)
        {
            return x == oreal.t(y);
        }
        public static bool operator !=(Octuple x, dynamic y)
        {
            return x != oreal.t(y);
        }
        public static bool operator ==(dynamic x, Octuple y)
        {
            return oreal.t(x) == y;
        }
        public static bool operator !=(dynamic x, Octuple y)
        {
            return oreal.t(x) != y;
        }

        public static bool operator == (Octuple x, Octuple y)
        {
            // Handles null before touching mpPtr: two nulls are equal, and a null against a value
            // is unequal. Only when both values are present does the library decide.
            if (x is null || y is null) return x is null && y is null;
            return Lib_OReal_EQ(x.mpPtr, y.mpPtr) != 0;
        }
        public static bool operator !=(Octuple x, Octuple y)
        {
            // Mirrors == for nulls, so null != null is false and null != value is true.
            if (x is null || y is null) return !(x is null && y is null);
            return Lib_OReal_NE(x.mpPtr, y.mpPtr) != 0;
        }
        public static bool operator <=(Octuple x, Octuple y)
        {
            // Reads mpPtr of both operands directly, so both must be non-null.
            return Lib_OReal_LE(x.mpPtr, y.mpPtr) != 0;
        }
        public static bool operator >(Octuple x, Octuple y)
        {
            return Lib_OReal_GT(x.mpPtr, y.mpPtr) != 0;
        }
        public static bool operator >=(Octuple x, Octuple y)
        {
            return Lib_OReal_GE(x.mpPtr, y.mpPtr) != 0;
        }

        public static bool operator <(Octuple x, Octuple y)
        {
            return Lib_OReal_LT(x.mpPtr, y.mpPtr) != 0;
        }

        //Arithmetic
        //
        // +x
        public static Octuple operator +(Octuple x)
        {
            var z = new Octuple();
            // Copies into a newly allocated native value, so +x returns a new object and not x
            // itself.
            Lib_OReal_Set(z.mpPtr, x.mpPtr);
            return z;
        }
        // -x
        public static Octuple operator -(Octuple x)
        {
            var z = new Octuple();
            // The negated value is written into the new z.
            Lib_OReal_Neg(z.mpPtr, x.mpPtr);
            return z;
        }

        // Plus
        public static Octuple operator +(Octuple x, dynamic i) { return x + oreal.t(i); }
        public static Octuple operator +(dynamic i, Octuple x) { return oreal.t(i) + x; }

        public static OctupleC operator +(Octuple x, OctupleC y)
        {
            OctupleC z = new OctupleC();
            // The result is complex; the native routine receives y, the complex operand, first and
            // x, the real operand, second.
            Lib_OCplx_Add_OReal(z.mpPtr, y.mpPtr, x.mpPtr);/* z = x + y . */
            return z;
        }
        public static Octuple operator +(Octuple x, Octuple y)
        {
            Octuple z = new Octuple();
            Lib_OReal_Add(z.mpPtr, x.mpPtr, y.mpPtr);/* z = x + y . */
            // Keeps x and y reachable until the native call has returned, so their finalizers
            // cannot clear the native values while Lib_OReal_Add is still reading them.
            GC.KeepAlive(x); GC.KeepAlive(y);
            return z;
        }
        public static OctupleMat operator +(Octuple m2, OctupleMat M1)
        {
            OctupleMat Mout = new OctupleMat();
            // The scalar is first turned into a matrix by oreal.mat_t. That matrix, M2, goes to
            // the native routine together with M1 and the empty result Mout. This overload passes
            // code 7, while the subtraction and multiplication overloads pass 8 and 9.
            OctupleMat M2= oreal.mat_t(m2);
            olib.Lib_Eigen_OReal_BasicArithmetic(1, 24, Mout.mpPtr, 7, M1.mpPtr, M2.mpPtr);
            return Mout;
        }

        // Minus
        public static Octuple operator -(Octuple x, dynamic y) { return x - oreal.t(y); }
        public static Octuple operator -(dynamic x, Octuple y) { return oreal.t(x) - y; }
        
        public static OctupleC operator -(Octuple x, OctupleC y) { 
            OctupleC z = new OctupleC(); 
            Lib_OCplx_OReal_Sub(z.mpPtr, y.mpPtr, x.mpPtr);/* z = x - y . */ 
            return z; 
        }
        /// <summary>
        /// Same steps as addition: a fresh result, the native x - y, then GC.KeepAlive on both
        /// operands.
        /// </summary>
        public static Octuple operator -(Octuple x, Octuple y) { Octuple z = new Octuple(); Lib_OReal_Sub(z.mpPtr, x.mpPtr, y.mpPtr); /* z = x - y . */ GC.KeepAlive(x); GC.KeepAlive(y); return z; }
        public static OctupleMat operator -(Octuple m2, OctupleMat M1)
        {
            OctupleMat Mout = new OctupleMat();
            OctupleMat M2 = oreal.mat_t(m2);
            olib.Lib_Eigen_OReal_BasicArithmetic(1, 24, Mout.mpPtr, 8, M1.mpPtr, M2.mpPtr);
            // The native result is negated through OctupleMat's unary minus before it is returned.
            return -(Mout);
        }

        // Multiplicaion
        public static Octuple operator *(Octuple x, dynamic y) { return x * oreal.t(y); }
        public static Octuple operator *(dynamic x, Octuple y) { return oreal.t(x) * y; }
        public static OctupleC operator *(Octuple x, OctupleC y)
        {
            OctupleC z = new OctupleC();
            // As in the complex addition, the complex operand y is passed ahead of the real x.
            Lib_OCplx_Mul_OReal(z.mpPtr, y.mpPtr, x.mpPtr);
            return z;
        }
        public static Octuple operator *(Octuple x, Octuple y) { var z = new Octuple(); Lib_OReal_Mul(z.mpPtr, x.mpPtr, y.mpPtr); GC.KeepAlive(x); GC.KeepAlive(y); return z; }
        public static OctupleMat operator *(Octuple m2, OctupleMat M1)
        {
            OctupleMat Mout = new OctupleMat();
            OctupleMat M2 = oreal.mat_t(m2);
            // Code 9 selects this overload's native operation, with the same matrix conversion of
            // m2 as in addition.
            olib.Lib_Eigen_OReal_BasicArithmetic(1,24, Mout.mpPtr, 9, M1.mpPtr, M2.mpPtr);
            return Mout;
        }
        public static Octuple operator /(Octuple x, dynamic y) { return x / oreal.t(y); }
        public static Octuple operator /(dynamic x, Octuple y) { return oreal.t(x) / y; }
        public static OctupleC operator /(Octuple x, OctupleC y) {
            OctupleC z = new OctupleC();
            // The native routine receives the complex y before the real x, and the result is a new
            // OctupleC.
            Lib_OCplx_OReal_Div(z.mpPtr, y.mpPtr, x.mpPtr);
            return z;
        }
        /// <summary>
        /// Division follows the same steps as multiplication: a new result, the native
        /// Lib_OReal_Div(z, x, y), then both operands kept alive until the call returns.
        /// </summary>
        public static Octuple operator /(Octuple x, Octuple y) { var z = new Octuple(); Lib_OReal_Div(z.mpPtr, x.mpPtr, y.mpPtr); GC.KeepAlive(x); GC.KeepAlive(y); return z; }


    }
}
