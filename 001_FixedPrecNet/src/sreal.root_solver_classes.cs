/*
 * Wraps managed callbacks for the native root routines. SBracketRoot uses one function and returns
 * min and max. SNewtonRaphson adds a derivative callback, and SHalley and SSchroder add a third.
 * Each funcptrN adapter evaluates the matching stored delegate at its by-ref input and writes the
 * result through the by-ref output. Find passes the adapters in order 0, 1, 2 along with guess,
 * bounds, digit count and iteration limit. It returns the root data plus the int the native call
 * writes into its maxit slot.
 */
using System;
using System.Numerics;

namespace FixedPrecNet
{
    public partial class sreal
    {
        internal class SBracketRoot
        {
            cb1SRet1S F1_;
            private float guess_;
            private float factor_;
            private bool is_rising_;
            private int get_digits_;
            private uint maxit_;

            /// <summary>
            /// The native routine supplies both references, and F1_'s result is written back
            /// through fxPtr.
            /// </summary>
            public void funcptr1(ref float xPtr, ref float fxPtr)
            {
                fxPtr = F1_(xPtr);
            }

            /// <summary>
            /// All arguments are stored as given; guess_ and factor_ later travel by ref, and the
            /// rest go by value.
            /// </summary>
            public SBracketRoot(cb1SRet1S F1, float guess, float factor, bool is_rising, int get_digits, uint maxit)
            { F1_ = F1; guess_ = guess; factor_ = factor; is_rising_ = is_rising; get_digits_ = get_digits; maxit_ = maxit; }

            public System.Tuple<float, float, int> Find()
            {
                float min = 0, max = 0;
                int maxit = 0;
                // The local maxit receives the count the native call reports. It is separate from
                // the maxit_ limit passed by value.
                Lib_SReal_BracketRoot2(ref min, ref max, ref maxit, funcptr1, ref guess_, ref factor_, is_rising_, get_digits_, maxit_);
                return new System.Tuple<float, float, int>(min, max, maxit);
            }
        }

        internal class SNewtonRaphson
        {
            cb1SRet1S F1_;
            cb1SRet1S DF1_;
            private float guess_;
            private float xmin_;
            private float xmax_;
            private int get_digits_;
            private uint maxit_;

            public void funcptr0(ref float xPtr, ref float fxPtr)
            {
                fxPtr = F1_(xPtr);
            }
            public void funcptr1(ref float dxPtr, ref float dfxPtr)
            {
                dfxPtr = DF1_(dxPtr);
            }

            /// <summary>
            /// DF1 feeds funcptr1, the second callback argument, so swapping F1 and DF1 here swaps
            /// what the native routine evaluates.
            /// </summary>
            public SNewtonRaphson(cb1SRet1S F1, cb1SRet1S DF1, float guess, float xmin, float xmax, int get_digits, uint maxit)
            { F1_ = F1; DF1_ = DF1; guess_ = guess; xmin_ = xmin; xmax_ = xmax; get_digits_ = get_digits; maxit_ = maxit; }

            public System.Tuple<float, int> Find()
            {
                float res = 0;
                int maxit = 0;
                // guess_, xmin_ and xmax_ are passed by ref. The tuple holds the root and the
                // iteration count that was written.
                Lib_SReal_NewtonRaphson(ref res, ref maxit, funcptr0, funcptr1, ref guess_, ref xmin_, ref xmax_, get_digits_, maxit_);
                return new System.Tuple<float, int>(res, maxit);
            }
        }

        internal class SHalley
        {
            cb1SRet1S F1_;
            cb1SRet1S DF1_;
            cb1SRet1S DF2_;
            private float guess_;
            private float xmin_;
            private float xmax_;
            private int get_digits_;
            private uint maxit_;

            public void funcptr0(ref float xPtr, ref float fxPtr)
            {
                fxPtr = F1_(xPtr);
            }
            public void funcptr1(ref float dxPtr, ref float dfxPtr)
            {
                dfxPtr = DF1_(dxPtr);
            }
            public void funcptr2(ref float d2xPtr, ref float d2fxPtr)
            {
                d2fxPtr = DF2_(d2xPtr);
            }
            /// <summary>
            /// F1, DF1 and DF2 map to funcptr0, funcptr1 and funcptr2, which Find passes in that
            /// order.
            /// </summary>
            public SHalley(cb1SRet1S F1, cb1SRet1S DF1, cb1SRet1S DF2, float guess, float xmin, float xmax, int get_digits, uint maxit)
            { F1_ = F1; DF1_ = DF1; DF2_ = DF2; guess_ = guess; xmin_ = xmin; xmax_ = xmax; get_digits_ = get_digits; maxit_ = maxit; }

            public System.Tuple<float, int> Find()
            {
                float res = 0;
                int maxit = 0;
                // Zero-initialised res and maxit are overwritten by the native call before the
                // tuple is built.
                Lib_SReal_Halley(ref res, ref maxit, funcptr0, funcptr1, funcptr2, ref guess_, ref xmin_, ref xmax_, get_digits_, maxit_);
                return new System.Tuple<float, int>(res, maxit);
            }
        }

        internal class SSchroder
        {
            cb1SRet1S F1_;
            cb1SRet1S DF1_;
            cb1SRet1S DF2_;
            private float guess_;
            private float xmin_;
            private float xmax_;
            private int get_digits_;
            private uint maxit_;

            public void funcptr0(ref float xPtr, ref float fxPtr)
            {
                fxPtr = F1_(xPtr);
            }
            public void funcptr1(ref float dxPtr, ref float dfxPtr)
            {
                dfxPtr = DF1_(dxPtr);
            }
            public void funcptr2(ref float d2xPtr, ref float d2fxPtr)
            {
                d2fxPtr = DF2_(d2xPtr);
            }
            /// <summary>
            /// Arguments mirror SHalley's constructor exactly, with the same callback-to-adapter
            /// mapping.
            /// </summary>
            public SSchroder(cb1SRet1S F1, cb1SRet1S DF1, cb1SRet1S DF2, float guess, float xmin, float xmax, int get_digits, uint maxit)
            { F1_ = F1; DF1_ = DF1; DF2_ = DF2; guess_ = guess; xmin_ = xmin; xmax_ = xmax; get_digits_ = get_digits; maxit_ = maxit; }

            public System.Tuple<float, int> Find()
            {
                float res = 0;
                int maxit = 0;
                // Same argument layout as Halley; only the native entry point differs.
                Lib_SReal_Schroder(ref res, ref maxit, funcptr0, funcptr1, funcptr2, ref guess_, ref xmin_, ref xmax_, get_digits_, maxit_);
                return new System.Tuple<float, int>(res, maxit);
            }
        }
    }
}
