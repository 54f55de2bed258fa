/*
 * Wraps a native quadruple-precision real number, reached through a handle from the C library
 * named by DLL_PATH, as a .NET type with comparison and arithmetic operators. Each instance
 * allocates its handle in the constructor through Init and releases it in the finalizer.
 * Arithmetic operators allocate a new result object and pass its handle, first, to a native
 * routine that writes the result into it. Operands typed as object are converted through qreal.t
 * and then handled by the Quadruple-to-Quadruple overloads, while complex and matrix operands
 * yield QuadrupleC and QuadrupleMat results.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;


namespace FixedPrecNet
{
    public class Quadruple
    {
        /// <summary>
        /// Every import below binds to this one library name with the Cdecl convention, so changing
        /// it moves all of the bindings together.
        /// </summary>
        internal const string DLL_PATH = "FixedPrecGCC64K8.dll";

        [DllImport(DLL_PATH, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QReal_Init_Func")]
        internal static extern System.IntPtr Lib_QReal_Init_Func();

        [DllImport(DLL_PATH, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QReal_Clear")]
        internal static extern void Lib_QReal_Clear(IntPtr  x);

        [DllImport(DLL_PATH, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QReal_Iszero")]
        internal static extern int Lib_QReal_Iszero(IntPtr x);
        
        /// <summary>
        /// The native side writes the formatted text into the StringBuilder's buffer, so the caller
        /// must size the builder before the call.
        /// </summary>
        [DllImport(DLL_PATH, CallingConvention = CallingConvention.Cdecl, EntryPoint = "ShowQuadNet")]
        internal static extern void ShowQuadNet(StringBuilder sb, IntPtr in1);

        [DllImport(DLL_PATH, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QReal_EQ")]
        internal static extern int Lib_QReal_EQ(IntPtr x, IntPtr y);

        [DllImport(DLL_PATH, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QReal_NE")]
        internal static extern int Lib_QReal_NE(IntPtr x, IntPtr y);

        [DllImport(DLL_PATH, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QReal_LE")]
        internal static extern int Lib_QReal_LE(IntPtr x, IntPtr y);

        [DllImport(DLL_PATH, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QReal_GT")]
        internal static extern int Lib_QReal_GT(IntPtr x, IntPtr y);


        [DllImport(DLL_PATH, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QReal_GE")]
        internal static extern int Lib_QReal_GE(IntPtr x, IntPtr y);

        [DllImport(DLL_PATH, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QReal_LT")]
        internal static extern int Lib_QReal_LT(IntPtr x, IntPtr y);

        /// <summary>
        /// Copies the value of x into the handle res, which Quadruple uses to give a new object its
        /// own copy of a value.
        /// </summary>
        [DllImport(DLL_PATH, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QReal_Set")]
        internal static extern void Lib_QReal_Set(IntPtr res, IntPtr x);

        [DllImport(DLL_PATH, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QReal_Neg")]
        internal static extern void Lib_QReal_Neg(IntPtr res, IntPtr x);



        /// <summary>
        /// The complex operand comes before the real one here, unlike the real-only routines, whose
        /// inputs follow the result in written order.
        /// </summary>
        [DllImport(DLL_PATH, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QCplx_Add_QReal")]
        internal static extern void Lib_QCplx_Add_QReal(IntPtr res, IntPtr y, IntPtr x);

        [DllImport(DLL_PATH, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QReal_Add")]
        internal static extern void Lib_QReal_Add(IntPtr res, IntPtr x, IntPtr y);



        [DllImport(DLL_PATH, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QCplx_QReal_Sub")]
        internal static extern void Lib_QCplx_QReal_Sub(IntPtr res, IntPtr y, IntPtr x);

        [DllImport(DLL_PATH, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QReal_Sub")]
        internal static extern void Lib_QReal_Sub(IntPtr res, IntPtr x, IntPtr y);



        [DllImport(DLL_PATH, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QCplx_Mul_QReal")]
        internal static extern void Lib_QCplx_Mul_QReal(IntPtr res, IntPtr x, IntPtr y);

        [DllImport(DLL_PATH, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QReal_Mul")]
        internal static extern void Lib_QReal_Mul(IntPtr res, IntPtr x, IntPtr y);



        [DllImport(DLL_PATH, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QCplx_QReal_Div")]
        internal static extern void Lib_QCplx_QReal_Div(IntPtr res, IntPtr x, IntPtr y);

        [DllImport(DLL_PATH, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QReal_Div")]
        internal static extern void Lib_QReal_Div(IntPtr res, IntPtr x, IntPtr y);


        /// <summary>
        /// Runs xcn.Init() before each native allocation, so every construction goes through it
        /// before a handle exists.
        /// </summary>
        private void Init()
        {

            xcn.Init();

            // The handle returned here is owned by this object from now on and is released only by
            // the finalizer.
            this.mpPtr = Lib_QReal_Init_Func();
            
        }

        

        /// <summary>
        /// Clears whatever mpPtr holds when the object is collected, so any code that assigns mpPtr
        /// hands ownership of that handle to this object.
        /// </summary>
        ~Quadruple()
        {
            Lib_QReal_Clear(this.mpPtr);
        }

        /// <summary>
        /// Public so that operators can pass it straight to native calls; it stays IntPtr.Zero only
        /// until Init assigns it.
        /// </summary>
        public IntPtr mpPtr = System.IntPtr.Zero;

        public Quadruple()
        {
            Init();
        }

        public override string ToString()
        {
            // Lib_QReal_Iszero returns 0 for a nonzero value, so only nonzero values are formatted
            // natively and zero is printed as the literal "0".
            if (Lib_QReal_Iszero(mpPtr) == 0)
            {
                return Get_QReal_Str(this.mpPtr);
            }
            else
                return "0";
        }





        /// <summary>
        /// Takes a raw handle rather than using this.mpPtr, so it can format any native real value.
        /// A NaN is reported before formatting because the native formatter is not asked to print
        /// it.
        /// </summary>
        internal string Get_QReal_Str(IntPtr mpPtr)
        {
            if (1 == qreal.Lib_QReal_Isnan(mpPtr))
            {
                return "NaN";
            }
            else
            {
                int showlen = 128;
                // Capacity is showlen plus 10, that is 128 + 10 = 138 characters, which is the
                // buffer the native formatter may fill.
                StringBuilder sb = new StringBuilder(showlen + 10);
                ShowQuadNet(sb, mpPtr);
                // Trim drops leading and trailing whitespace that the native formatter leaves
                // around the digits.
                return sb.ToString().Trim();
            }

        }

        

        public string __str__()
        {
            return this.ToString();
        }

        public string __repr__()
        {
            // Wraps the ToString text in qreal('...'), so a value of zero gives qreal('0').
            return "qreal('" + ToString() + "')";
        }


        public static bool operator >=(Quadruple x, object y)
        {
            // The cast to dynamic makes the overload of qreal.t be chosen at run time by y's
            // actual type, after which the Quadruple-to-Quadruple operator does the comparison.
            // The other object overloads below work the same way.
            return x >= qreal.t((dynamic)y);
        }

        public static bool operator <=(Quadruple x, object y)
        {
            return x <= qreal.t((dynamic)y);
        }

        public static bool operator >=(object x, Quadruple y)
        {
            return qreal.t((dynamic)x) >= y;
        }

        public static bool operator <=(object x, Quadruple y)
        {
            return qreal.t((dynamic)x) <= y;
        }

        public static bool operator >(Quadruple x, object y)
        {
            return x > qreal.t((dynamic)y);
        }

        public static bool operator <(Quadruple x, object y)
        {
            return x < qreal.t((dynamic)y);
        }

        public static bool operator >(object x, Quadruple y)
        {
            return qreal.t((dynamic)x) > y;
        }

        public static bool operator <(object x, Quadruple y)
        {
            return qreal.t((dynamic)x) < y;
        }

        public static bool operator ==(Quadruple x, object y)
        {
            return x == qreal.t((dynamic)y);
        }

        public static bool operator !=(Quadruple x, object y)
        {
            return x != qreal.t((dynamic)y);
        }

        public static bool operator ==(object x, Quadruple y)
        {
            return qreal.t((dynamic)x) == y;
        }

        public static bool operator !=(object x, Quadruple y)
        {
            return qreal.t((dynamic)x) != y;
        }

        public static bool operator ==(Quadruple x, Quadruple y)
        {
            // Two nulls are equal and one null is unequal, so a null is never passed to native
            // code.
            if (x is null || y is null) return x is null && y is null;
            // Native comparisons return an int, and any nonzero value counts as true.
            return (Lib_QReal_EQ(x.mpPtr, y.mpPtr) == 0) ? false : true;
        }

        public static bool operator !=(Quadruple x, Quadruple y)
        {
            if (x is null || y is null) return !(x is null && y is null);
            return (Lib_QReal_NE(x.mpPtr, y.mpPtr) == 0) ? false : true;
        }

        public static bool operator <=(Quadruple x, Quadruple y)
        {
            // Unlike == and !=, the ordering operators read mpPtr from both operands without a
            // null check, so a null operand throws NullReferenceException.
            return (Lib_QReal_LE(x.mpPtr, y.mpPtr) == 0) ? false : true;
        }

        public static bool operator >(Quadruple x, Quadruple y)
        {
            return (Lib_QReal_GT(x.mpPtr, y.mpPtr) == 0) ? false : true;
        }

        public static bool operator >=(Quadruple x, Quadruple y)
        {
            return (Lib_QReal_GE(x.mpPtr, y.mpPtr) == 0) ? false : true;
        }

        public static bool operator <(Quadruple x, Quadruple y)
        {
            return (Lib_QReal_LT(x.mpPtr, y.mpPtr) == 0) ? false : true;
        }

        public static Quadruple operator +(Quadruple x)
        {
            // Unary plus returns a copy with its own handle instead of returning x, so the two
            // objects never share a handle that both finalizers would clear.
            Quadruple r = new Quadruple();
            Lib_QReal_Set(r.mpPtr, x.mpPtr);
            return r;
        }

        public static Quadruple operator -(Quadruple x)
        {
            Quadruple r = new Quadruple();
            Lib_QReal_Neg(r.mpPtr, x.mpPtr);
            return r;
        }

        public static Quadruple operator +(Quadruple x, Object i)
        {
            // For example, x + 2 sends the boxed int through qreal.t and then uses the Quadruple +
            // Quadruple overload.
            return x + qreal.t((dynamic)i);
        }

        public static Quadruple operator +(Object i, Quadruple x)
        {
            return qreal.t((dynamic)i) + x;
        }


        public static QuadrupleC operator +(Quadruple x, QuadrupleC y)
        {
            // The sum of a real and a complex value is complex, so the result is allocated as a
            // QuadrupleC.
            QuadrupleC r = new QuadrupleC();

            Lib_QCplx_Add_QReal(r.mpPtr, y.mpPtr, x.mpPtr);

            return r;
        }


        public static Quadruple operator +(Quadruple x, Quadruple y)
        {
            Quadruple r = new Quadruple();
            // The result handle is written in place; x and y are passed only as inputs after it.
            Lib_QReal_Add(r.mpPtr, x.mpPtr, y.mpPtr);
            return r;
        }


        public static QuadrupleMat operator +(Quadruple m2, QuadrupleMat M1)
        {
            QuadrupleMat M0 = new QuadrupleMat();
            // The scalar is first turned into a matrix with qreal.mat_t, so the native routine
            // receives two matrix handles.
            QuadrupleMat m_2 = qreal.mat_t(m2);
            // The matrix M1 goes ahead of the converted scalar m_2. The +, - and * matrix
            // overloads differ only in the fourth argument, which is 7, 8 and 9.
            qlib.Lib_Eigen_QReal_BasicArithmetic(1, ((int)(MAT_OUT_MODE.矩阵_左)), M0.mpPtr, 7, M1.mpPtr, m_2.mpPtr);
            return M0;
        }


        public static Quadruple operator -(Quadruple x, Object y)
        {
            return x - qreal.t((dynamic)y);
        }

        public static Quadruple operator -(Object x, Quadruple y)
        {
            return qreal.t((dynamic)x) - y;
        }

        public static QuadrupleC operator -(Quadruple x, QuadrupleC y)
        {
            QuadrupleC r = new QuadrupleC();
            // As with addition, the complex operand y is passed before the real operand x.
            Lib_QCplx_QReal_Sub(r.mpPtr, y.mpPtr, x.mpPtr);
            return r;
        }


        public static Quadruple operator -(Quadruple x, Quadruple y)
        {
            Quadruple r = new Quadruple();
            Lib_QReal_Sub(r.mpPtr, x.mpPtr, y.mpPtr);
            return r;
        }


        public static QuadrupleMat operator -(Quadruple m2, QuadrupleMat M1)
        {
            QuadrupleMat M0 = new QuadrupleMat();
            QuadrupleMat m_2 = qreal.mat_t(m2);
            qlib.Lib_Eigen_QReal_BasicArithmetic(1, ((int)(MAT_OUT_MODE.矩阵_左)), M0.mpPtr, 8, M1.mpPtr, m_2.mpPtr);
            // The matrix that the call writes into M0 is negated by the QuadrupleMat unary minus
            // before it is returned.
            return -M0;
        }


        public static Quadruple operator *(Quadruple x, Object y)
        {
            return x * qreal.t((dynamic)y);
        }

        public static Quadruple operator *(Object x, Quadruple y)
        {
            return qreal.t((dynamic)x) * y;
        }

        public static QuadrupleC operator *(Quadruple x, QuadrupleC y)
        {
            QuadrupleC r = new QuadrupleC();
            // The complex operand y is passed first, so the real operand x comes second despite
            // the extern's parameter names.
            Lib_QCplx_Mul_QReal(r.mpPtr, y.mpPtr, x.mpPtr);
            return r;
        }

        public static Quadruple operator *(Quadruple x, Quadruple y)
        {
            Quadruple r = new Quadruple();
            Lib_QReal_Mul(r.mpPtr, x.mpPtr, y.mpPtr);
            return r;
        }

        public static QuadrupleMat operator *(Quadruple m2, QuadrupleMat M1)
        {
            QuadrupleMat M0 = new QuadrupleMat();
            QuadrupleMat m_2 = qreal.mat_t(m2);
            // Same call as the + and - matrix overloads, with 9 as the fourth argument and with M0
            // returned as written.
            qlib.Lib_Eigen_QReal_BasicArithmetic(1, ((int)(MAT_OUT_MODE.矩阵_左)), M0.mpPtr, 9, M1.mpPtr, m_2.mpPtr);
            return M0;
        }


        public static Quadruple operator /(Quadruple x, Object y)
        {
            return x / qreal.t((dynamic)y);
        }

        public static Quadruple operator /(Object x, Quadruple y)
        {
            return qreal.t((dynamic)x) / y;
        }

        public static QuadrupleC operator /(Quadruple x, QuadrupleC y)
        {
            QuadrupleC r = new QuadrupleC();
            // The complex operand y is passed before the real operand x, in the order of the
            // extern's res, x, y parameters.
            Lib_QCplx_QReal_Div(r.mpPtr, y.mpPtr, x.mpPtr);
            return r;
        }


        public static Quadruple operator /(Quadruple x, Quadruple y)
        {
            Quadruple r = new Quadruple();
            // Division by zero is left entirely to the native routine, since nothing is checked
            // here before the call.
            Lib_QReal_Div(r.mpPtr, x.mpPtr, y.mpPtr);
            return r;
        }
    }
}
