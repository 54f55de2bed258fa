/*
 * Declares the single-precision (float) side of the library: the callback delegate shapes, a
 * chi-squared factory, and the P/Invoke bindings into FixedPrecGCC64K8.dll for optimisers, ODE
 * steppers, root finders, quadrature and scalar special functions. Most scalar bindings return
 * their result through a leading ref float res and also pass float inputs by ref. Integer orders,
 * indices and exponents go by value. Predicates and integer conversions return their answer
 * directly instead.
 */
using System;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class sreal
    {
        /// <summary>
        /// Float counterparts of the Extended callback shapes in ereal; the parameter names show
        /// which argument is a vector (vec) and which a matrix (mat).
        /// </summary>
        public delegate void cb1S1V(float t, SingleVec vecX);
        public delegate void cb1S2V(float t, SingleVec vecX, SingleVec vecY);
        public delegate float cb1SRet1S(float x);
        public delegate void cb1V1M(SingleVec vecX, SingleMat matY);
        public delegate float cb1VRet1S(SingleVec vecX);
        public delegate void cb2M(SingleMat matX, SingleMat matY);
        public delegate void cb2V(SingleVec vecX, SingleVec vecY);

        /// <summary>
        /// Builds a chi-squared distribution object from a float parameter; no native call is made
        /// here.
        /// </summary>
        public static Chi2DistClass dist_chi2(float n)
        {
            return new Chi2DistClass(n);
        }

        /// <summary>
        /// Same pointer order as the double-precision Lib_Eigen_FReal_Real_CppOptLib1 used by
        /// DOptSolver1: the int what, the objective callback, result x, norm, start x, f(x). No
        /// declaration in this class sets an EntryPoint, so each method name, case included, is the
        /// symbol looked up in the DLL.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Eigen_SReal_Real_CppOptLib1(int what, cbProc2Ptr F1, IntPtr matXPtr, IntPtr matNormPtr, IntPtr xPtr, IntPtr fxPtr);

        /// <summary>
        /// Adds the gradient callback and a gradient buffer, which sits between the result x and
        /// the norm buffer.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Eigen_SReal_Real_CppOptLib2(int what, cbProc2Ptr F1, cbProc2Ptr F2, IntPtr matXPtr, IntPtr matGradPtr, IntPtr matNormPtr, IntPtr xPtr, IntPtr fxPtr);

        /// <summary>
        /// The Hessian buffer comes before the gradient buffer here, the reverse of the callback
        /// order F1, F2, F3; DOptSolver3 passes its double buffers to the FReal version in this
        /// same order.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Eigen_SReal_Real_CppOptLib3(int what, cbProc2Ptr F1, cbProc2Ptr F2, cbProc2Ptr F3, IntPtr matXPtr, IntPtr matHessianPtr, IntPtr matGradPtr, IntPtr matNormPtr, IntPtr xPtr, IntPtr fxPtr);

        /// <summary>
        /// Narrows an Octuple native handle into a float; unlike the SReal functions, the source is
        /// an IntPtr handle, not a ref float.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OReal_Get_S(ref float res, IntPtr x);

        /// <summary>
        /// Typical scalar shape: the native writes into res and reads x through its address. Both
        /// arguments must be float variables, because ref cannot take a literal or a property.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Acos(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Acot(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Acsc(ref float res, ref float x);

        /// <summary>
        /// ODE entry point: F1 and F2 are managed delegates that become native function pointers,
        /// MatrixPtr_source is a native matrix handle, and the six float settings are passed by
        /// address. The delegates must stay reachable until the call returns. Adaptive_CashKarp54,
        /// Adaptive_Dopri5 and Adaptive_Fehlberg78 share this exact signature.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Adaptive_BulirschStoer(cb2Ptr1RefSingle F1, cb1Ptr1RefSingle F2, IntPtr MatrixPtr_source, ref float StartTime, ref float EndTime, ref float dt, ref float epsabs, ref float epsrel);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Adaptive_CashKarp54(cb2Ptr1RefSingle F1, cb1Ptr1RefSingle F2, IntPtr MatrixPtr_source, ref float StartTime, ref float EndTime, ref float dt, ref float epsabs, ref float epsrel);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Adaptive_Dopri5(cb2Ptr1RefSingle F1, cb1Ptr1RefSingle F2, IntPtr MatrixPtr_source, ref float StartTime, ref float EndTime, ref float dt, ref float epsabs, ref float epsrel);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Adaptive_Fehlberg78(cb2Ptr1RefSingle F1, cb1Ptr1RefSingle F2, IntPtr MatrixPtr_source, ref float StartTime, ref float EndTime, ref float dt, ref float epsabs, ref float epsrel);

        /// <summary>
        /// Two-input functions such as Agm take both operands by ref after res, in the order
        /// declared.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Agm(ref float res, ref float x, ref float y);

        /// <summary>
        /// The four Airy bindings all take one float input and share the plain res-then-x shape.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_AiryAi(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_AiryAiPrime(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_AiryBi(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_AiryBiPrime(ref float res, ref float x);

        /// <summary>
        /// Aizero and Bizero take the index n as an int by value; only the result goes by address.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Aizero(ref float res, int n);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Asec(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Asin(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Atan(ref float res, ref float x);

        /// <summary>
        /// Arguments reach the native as x then y, exactly as declared; the managed caller decides
        /// which operand goes first.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Atan2(ref float res, ref float x, ref float y);

        /// <summary>
        /// Mixed shape: x goes by ref, m goes by value; BesselYZero below has the same layout.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_BesselJZero(ref float res, ref float x, int m);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_BesselYZero(ref float res, ref float x, int m);

        /// <summary>
        /// Beta names its inputs a and x, while Binomial, FallingFactorial, Fdim and
        /// RisingFactorial name theirs x and y; all take two operands by ref.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Beta(ref float res, ref float a, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Binomial(ref float res, ref float x, ref float y);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Bizero(ref float res, int n);

        /// <summary>
        /// The two ends of the bracket come back in res1 and res2, and iter is read and written
        /// through its address. is_rising is marshalled as a 4-byte BOOL by default, and maxit as
        /// an unsigned 32-bit value.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_BracketRoot2(ref float res1, ref float res2, ref int iter, cb2RefSingle f, ref float guess, ref float factor, bool is_rising, int get_digits, uint maxit);

        /// <summary>
        /// res, resFx and iter come back by address, bits goes by value, and the native calls f
        /// throughout, so the delegate must stay reachable for the whole call.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Brent_Minimum(ref float res, ref float resFx, ref int iter, cb2RefSingle f, ref float bracket_min, ref float bracket_max, int bits, uint maxit);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Cbrt(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Ceil(ref float res, ref float x);

        /// <summary>
        /// Polynomial bindings take the integer degree by value before x; Hermite and Laguerre
        /// share this shape, while Jacobi and LaguerreM add more parameters.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_ChebyshevT(ref float res, int n, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Copysign(ref float res, ref float x, ref float y);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Cosh(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Coth(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Csch(ref float res, ref float x);

        /// <summary>
        /// The dense-output variants take the same eight arguments as the adaptive ones, so a
        /// caller can switch between them without changing how buffers are set up.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_DenseOutput_BulirschStoer(cb2Ptr1RefSingle F1, cb1Ptr1RefSingle F2, IntPtr MatrixPtr_source, ref float StartTime, ref float EndTime, ref float dt, ref float epsabs, ref float epsrel);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_DenseOutput_Dopri5(cb2Ptr1RefSingle F1, cb1Ptr1RefSingle F2, IntPtr MatrixPtr_source, ref float StartTime, ref float EndTime, ref float dt, ref float epsabs, ref float epsrel);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Digamma(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_DoubleFactorial(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Ei(ref float res, ref float x);

        /// <summary>
        /// Ellint1F takes k before phi, and EllintRC names its inputs a and x; each reaches the
        /// native in declared order.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Ellint1F(ref float res, ref float k, ref float phi);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_EllintRC(ref float res, ref float a, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Ellint_1_K(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Ellint_2_K(ref float res, ref float x);

        /// <summary>
        /// Erf_, Erfc_, Erf_inv and Erfc_inv are the float counterparts of the double bindings
        /// called in dreal.erf, with the same res-then-x order.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Erf_(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Erf_inv(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Erfc_(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Erfc_inv(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Exp(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Exp10(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Exp10m1(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Exp2(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Exp2m1(ref float res, ref float x);

        /// <summary>
        /// Three result slots and a levels counter come back by address. ExpSinh and SinhSinh take
        /// only the callback, while TanhSinh also takes a and b.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_ExpSinh(ref float res1, ref float res2, ref float res3, ref int levels, cb2RefSingle f);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Expm1(ref float res, ref float x);

        /// <summary>
        /// Factorial and DoubleFactorial take a float argument by ref, not an integer.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Factorial(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_FallingFactorial(ref float res, ref float x, ref float y);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Fdim(ref float res, ref float x, ref float y);

        /// <summary>
        /// These return int rather than bool, so callers must test the value against zero; the Is
        /// bindings below follow the same rule.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_FitsInt32(ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_FitsInt64(ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Floor(ref float res, ref float x);

        /// <summary>
        /// Frexp has two outputs: res by address and the exponent through ref int e.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Frexp(ref float res, ref float x, ref int e);

        /// <summary>
        /// Same a-then-x order as the double GammaP used by dreal.gamma_p. GammaPInv and GammaQInv
        /// take p or q as their second input.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_GammaP(ref float res, ref float a, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_GammaPInv(ref float res, ref float a, ref float p);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_GammaQ(ref float res, ref float a, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_GammaQInv(ref float res, ref float a, ref float q);

        /// <summary>
        /// Three result slots, the callback, then a and b. GaussLegendre below has only two result
        /// slots (res1, res3), so its wrapper needs a different layout. The native calls f during
        /// the call, so the delegate must stay reachable until it returns.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_GaussKronrod(ref float res1, ref float res2, ref float res3, cb2RefSingle f, ref float a, ref float b);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_GaussLegendre(ref float res1, ref float res3, cb2RefSingle f, ref float a, ref float b);

        /// <summary>
        /// Halley and Schroder take three callbacks (f1, df1, df2) and NewtonRaphson takes two. All
        /// share the tail guess, xmin, xmax, get_digits by value and maxit as uint, with iter
        /// returned through its address.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Halley(ref float res, ref int iter, cb2RefSingle f1, cb2RefSingle df1, cb2RefSingle df2, ref float guess, ref float xmin, ref float xmax, int get_digits, uint maxit);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Hermite(ref float res, int n, ref float x);

        /// <summary>
        /// Three inputs, a, b and x, all by ref after res; Hypergeo1F1r, IBetaDerivative and
        /// LogHypergeo1F1 share this shape.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Hypergeo1F1(ref float res, ref float a, ref float b, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Hypergeo1F1r(ref float res, ref float a, ref float b, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_IBetaDerivative(ref float res, ref float a, ref float b, ref float x);

        /// <summary>
        /// Ilogb returns its integer directly instead of through a res slot.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Ilogb(ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Isinteger(ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Isnan(ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Isneginf(ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Isnormal(ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Isnumber(ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Isone(ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Isregular(ref float x);

        /// <summary>
        /// Unlike the other predicates, Isunordered takes two operands.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Isunordered(ref float x, ref float y);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Iszero(ref float x);

        /// <summary>
        /// Jacobi takes the degree n by value, then alpha, beta and x by ref.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Jacobi(ref float res, int n, ref float alpha, ref float beta, ref float x);

        /// <summary>
        /// JacobiSC, JacobiSD and JacobiSN all take k before u.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_JacobiSC(ref float res, ref float k, ref float u);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_JacobiSD(ref float res, ref float k, ref float u);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_JacobiSN(ref float res, ref float k, ref float u);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Laguerre(ref float res, int n, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_LaguerreM(ref float res, int n, int m, ref float x);

        /// <summary>
        /// The two LambertW derivative bindings share the plain res-then-x shape.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_LambertW0Prime(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_LambertWm1Prime(ref float res, ref float x);

        /// <summary>
        /// The exponent e is an int passed by value; Scalbln and Scalbn below use the same shape.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Ldexp(ref float res, ref float x, int e);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Lgamma_(ref float res, ref float x);

        /// <summary>
        /// Llrint and Llround return a C# long (64 bits), while Lrint and Lround below return an
        /// int (32 bits); the native return widths must match these.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern long Lib_SReal_Llrint(ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern long Lib_SReal_Llround(ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_LogHypergeo1F1(ref float res, ref float a, ref float b, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Logb(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Lrint(ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Lround(ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Nearbyint(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_NewtonRaphson(ref float res, ref int iter, cb2RefSingle f1, cb2RefSingle df1, ref float guess, ref float xmin, ref float xmax, int get_digits, uint maxit);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Nextabove(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Nextbelow(ref float res, ref float x);

        /// <summary>
        /// Ooura_Cos and Ooura_Sin take only the callback and two result slots; no interval is
        /// passed.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Ooura_Cos(ref float res1, ref float res2, cb2RefSingle f);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Ooura_Sin(ref float res1, ref float res2, cb2RefSingle f);

        /// <summary>
        /// OwenT takes h before a.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_OwenT(ref float res, ref float h, ref float a);

        /// <summary>
        /// Polygamma takes the order n by value before x, like the polynomial bindings.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Polygamma(ref float res, int n, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Rint(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_RisingFactorial(ref float res, ref float x, ref float y);

        /// <summary>
        /// Root_Si takes the index k by value after x.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Root_Si(ref float res, ref float x, int k);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Round(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Scalbln(ref float res, ref float x, int e);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Scalbn(ref float res, ref float x, int e);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Schroder(ref float res, ref int iter, cb2RefSingle f1, cb2RefSingle df1, cb2RefSingle df2, ref float guess, ref float xmin, ref float xmax, int get_digits, uint maxit);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Sech(ref float res, ref float x);

        /// <summary>
        /// Set_LD and Set_QReal convert another precision's native handle into a float result; the
        /// IntPtr must point at a live value of the expected type for the whole call.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Set_LD(ref float res, IntPtr x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Set_QReal(ref float res, IntPtr x);

        /// <summary>
        /// No CharSet is given, so s is marshalled as a null-terminated ANSI string.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Set_Str(ref float res, string s);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_SincPi(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Sinh(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_SinhSinh(ref float res1, ref float res2, ref float res3, ref int levels, cb2RefSingle f);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_SinhcPi(ref float res, ref float x);

        /// <summary>
        /// Unlike qreal's SphBessel dispatcher, this takes the order as an int by value and no
        /// selector code; SphNeumann below has the same shape.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_SphBessel(ref float res, int v, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_SphNeumann(ref float res, int v, ref float x);

        /// <summary>
        /// Both spherical harmonic bindings take n and m by value, then theta and phi by ref, and
        /// share one signature.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_SphericalHarmonicI(ref float res, int n, int m, ref float theta, ref float phi);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_SphericalHarmonicR(ref float res, int n, int m, ref float theta, ref float phi);

        /// <summary>
        /// Sqrt1pm1 and the other one-input helpers nearby keep the res-then-x shape.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Sqrt1pm1(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Tanh(ref float res, ref float x);

        /// <summary>
        /// The only one of ExpSinh, SinhSinh and TanhSinh that also takes the bounds a and b.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_TanhSinh(ref float res1, ref float res2, ref float res3, ref int levels, cb2RefSingle f, ref float a, ref float b);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Tgamma1pm1(ref float res, ref float x);

        /// <summary>
        /// TgammaDeltaRatio and TgammaRatio take x and y; TgammaLower and TgammaUpper take a then
        /// x.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_TgammaDeltaRatio(ref float res, ref float x, ref float y);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_TgammaLower(ref float res, ref float a, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_TgammaRatio(ref float res, ref float x, ref float y);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_TgammaUpper(ref float res, ref float a, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Tgamma_(ref float res, ref float x);

        /// <summary>
        /// Trapezoidal2 has the same layout as GaussKronrod: three result slots, the callback, then
        /// a and b.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Trapezoidal2(ref float res1, ref float res2, ref float res3, cb2RefSingle f, ref float a, ref float b);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Trigamma(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Trunc(ref float res, ref float x);

        /// <summary>
        /// The lowercase name is the exported symbol looked up, since no EntryPoint overrides it.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_expint(ref float res, int n, ref float x);
    }
}
