/*
 * Adapts a managed function of one float to the native quadrature entry points. Every class stores
 * the callback in F1_ and exposes funcptr1, which evaluates F1_ at the by-ref input and writes the
 * result into the by-ref output. Integrate hands that method to its Lib_SReal_* routine together
 * with zero-initialised result slots and returns those slots as a tuple. STrapezoidal,
 * SGaussLegendre, SGaussKronrod and STanhSinh also pass their endpoints a_ and b_; SSinhSinh,
 * SExpSinh and the two Ooura classes pass none.
 */
using System;
using System.Numerics;

namespace FixedPrecNet
{
    public partial class sreal
    {
        internal class STrapezoidal
        {
            cb1SRet1S F1_;
            private float a_;
            private float b_;

            /// <summary>
            /// Native code calls this with references to its own x and result slots, and the return
            /// of F1_ is stored through fxPtr.
            /// </summary>
            public void funcptr1(ref float xPtr, ref float fxPtr)
            {
                fxPtr = F1_(xPtr);
            }

            /// <summary>
            /// Any a, b pair, including a equal to b or a above b, is stored and forwarded
            /// unchanged.
            /// </summary>
            public STrapezoidal(cb1SRet1S F1, float a, float b) { F1_ = F1; a_ = a; b_ = b; }

            public System.Tuple<float, float, float> Integrate()
            {
                float val = 0;
                float err = 0;
                float l1 = 0;
                // Tuple order is val, err, l1, matching the order of the ref arguments. Because a_
                // and b_ go by ref, a write by the callee would persist in the fields.
                Lib_SReal_Trapezoidal2(ref val, ref err, ref l1, funcptr1, ref a_, ref b_);
                return new System.Tuple<float, float, float>(val, err, l1);
            }
        }

        internal class SGaussLegendre
        {
            cb1SRet1S F1_;
            private float a_;
            private float b_;

            public void funcptr1(ref float xPtr, ref float fxPtr)
            {
                fxPtr = F1_(xPtr);
            }

            public SGaussLegendre(cb1SRet1S F1, float a, float b) { F1_ = F1; a_ = a; b_ = b; }

            public System.Tuple<float, float> Integrate()
            {
                float val = 0;
                float err = 0;
                // Only val and err come back; this call has no l1 slot.
                Lib_SReal_GaussLegendre(ref val, ref err, funcptr1, ref a_, ref b_);
                return new System.Tuple<float, float>(val, err);
            }
        }

        internal class SGaussKronrod
        {
            cb1SRet1S F1_;
            private float a_;
            private float b_;

            public void funcptr1(ref float xPtr, ref float fxPtr)
            {
                fxPtr = F1_(xPtr);
            }

            public SGaussKronrod(cb1SRet1S F1, float a, float b) { F1_ = F1; a_ = a; b_ = b; }

            public System.Tuple<float, float, float> Integrate()
            {
                float val = 0;
                float err = 0;
                float l1 = 0;
                // Same call shape as STrapezoidal: output slots first, then the callback, then the
                // endpoints.
                Lib_SReal_GaussKronrod(ref val, ref err, ref l1, funcptr1, ref a_, ref b_);
                return new System.Tuple<float, float, float>(val, err, l1);
            }
        }

        internal class STanhSinh
        {
            cb1SRet1S F1_;
            private float a_;
            private float b_;

            public void funcptr1(ref float xPtr, ref float fxPtr)
            {
                fxPtr = F1_(xPtr);
            }

            public STanhSinh(cb1SRet1S F1, float a, float b) { F1_ = F1; a_ = a; b_ = b; }

            public System.Tuple<float, float, float, int> Integrate()
            {
                float val = 0;
                float err = 0;
                float l1 = 0;
                int levels = 0;
                // levels is an extra int the native routine writes, returned as the fourth tuple
                // item.
                Lib_SReal_TanhSinh(ref val, ref err, ref l1, ref levels, funcptr1, ref a_, ref b_);
                return new System.Tuple<float, float, float, int>(val, err, l1, levels);
            }
        }

        internal class SSinhSinh
        {
            cb1SRet1S F1_;

            public void funcptr1(ref float xPtr, ref float fxPtr)
            {
                fxPtr = F1_(xPtr);
            }

            public SSinhSinh(cb1SRet1S F1) { F1_ = F1; }

            public System.Tuple<float, float, float, int> Integrate()
            {
                float val = 0;
                float err = 0;
                float l1 = 0;
                int levels = 0;
                // Only the callback is passed, with no interval arguments.
                Lib_SReal_SinhSinh(ref val, ref err, ref l1, ref levels, funcptr1);
                return new System.Tuple<float, float, float, int>(val, err, l1, levels);
            }
        }

        internal class SExpSinh
        {
            cb1SRet1S F1_;

            public void funcptr1(ref float xPtr, ref float fxPtr)
            {
                fxPtr = F1_(xPtr);
            }

            public SExpSinh(cb1SRet1S F1) { F1_ = F1; }

            public System.Tuple<float, float, float, int> Integrate()
            {
                float val = 0;
                float err = 0;
                float l1 = 0;
                int levels = 0;
                // Same four output slots as SSinhSinh, again with no bounds.
                Lib_SReal_ExpSinh(ref val, ref err, ref l1, ref levels, funcptr1);
                return new System.Tuple<float, float, float, int>(val, err, l1, levels);
            }
        }

        internal class SOoura_Cos
        {
            cb1SRet1S F1_;

            public void funcptr1(ref float xPtr, ref float fxPtr)
            {
                fxPtr = F1_(xPtr);
            }

            public SOoura_Cos(cb1SRet1S F1) { F1_ = F1; }

            public System.Tuple<float, float> Integrate()
            {
                float val = 0;
                float err = 0;
                // The Ooura wrappers return just val and err and take no bounds.
                Lib_SReal_Ooura_Cos(ref val, ref err, funcptr1);
                return new System.Tuple<float, float>(val, err);
            }
        }

        internal class SOoura_Sin
        {
            cb1SRet1S F1_;

            public void funcptr1(ref float xPtr, ref float fxPtr)
            {
                fxPtr = F1_(xPtr);
            }

            public SOoura_Sin(cb1SRet1S F1) { F1_ = F1; }

            public System.Tuple<float, float> Integrate()
            {
                float val = 0;
                float err = 0;
                Lib_SReal_Ooura_Sin(ref val, ref err, funcptr1);
                return new System.Tuple<float, float>(val, err);
            }
        }

    }
}
