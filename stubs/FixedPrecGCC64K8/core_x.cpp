// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// XReal (Extended = long double) exports of families 1, 2, 3: lifecycle, conversions, printing
// (ShowExtNet), constants, arithmetic, comparison, rounding, classification and elementary
// functions (the part shared with SReal/FReal is fp_core_list.hpp).
#include "fp_core.hpp"

#define FP_P XReal
#define FP_A void*
typedef fp::X PT;
#include "fp_core_list.hpp"

// ---- family 1: lifecycle, conversions, printing
FP_EXPORT void* Lib_XReal_Init_Func() {
    void* p = nullptr;
    fp::guard([&] { p = new PT(0); });
    return p;
}
FP_EXPORT void Lib_XReal_Clear(void* x) { fp::guard([&] { delete static_cast<PT*>(x); }); }
FP_EXPORT void Lib_XReal_Set(void* res, void* x) { FPC_BODY(res, , fp::V<PT>(x)) }
FP_EXPORT void Lib_XReal_Set_D(void* res, double d) { FPC_BODY(res, , d) }
FP_EXPORT void Lib_XReal_Set_S(void* res, float* x) { FPC_BODY(res, , *x) }
FP_EXPORT void Lib_XReal_Set_Si(void* res, int32_t v) { FPC_BODY(res, , v) }
FP_EXPORT void Lib_XReal_Set_Ui(void* res, uint32_t v) { FPC_BODY(res, , v) }
FP_EXPORT void Lib_XReal_Set_Si64(void* res, int64_t v) { FPC_BODY(res, , v) }
FP_EXPORT void Lib_XReal_Set_Ui64(void* res, uint64_t v) { FPC_BODY(res, , v) }
FP_EXPORT void ShowExtNet(char* sb, void* x) {
    fp::guard([&] { fp::core::print(sb, fp::V<PT>(x)); }, [&] { if (sb) sb[0] = '\0'; });
}

// ---- family 1: special values and constants (Boost.Math constants at long double precision)
FPC_C(Zero, PT(0))
FPC_C(NegZero, -PT(0))
FPC_C(One, PT(1))
FPC_C(Inf, std::numeric_limits<PT>::infinity())
FPC_C(NegInf, -std::numeric_limits<PT>::infinity())
FPC_C(Nan, std::numeric_limits<PT>::quiet_NaN())
FPC_C(ConstPi, fpc::bc::pi<PT>())
FPC_C(ConstE, fpc::bc::e<PT>())
FPC_C(ConstEulerGamma, fpc::bc::euler<PT>())
FPC_C(ConstCatalan, fpc::bc::catalan<PT>())
FPC_C(ConstGlaisher, fpc::bc::glaisher<PT>())
FPC_C(ConstKhinchin, fpc::bc::khinchin<PT>())
FPC_C(ConstApery, fpc::bc::zeta_three<PT>())
FPC_C(ConstDegree, fpc::bc::degree<PT>())
FPC_C(ConstPhi, fpc::bc::phi<PT>())
FPC_C(ConstLog2, fpc::bc::ln_two<PT>())
FPC_C(ConstLog10, fpc::bc::ln_ten<PT>())

// ---- family 2: arithmetic and comparison
FPC_B(Add, x + y)
FPC_B(Sub, x - y)
FPC_B(Mul, x * y)
FPC_B(Div, x / y)
FPC_U(Neg, -x)
FPC_U(Fabs, std::fabs(x))
FPC_U(Sign, fpc::sign(x))
FP_EXPORT void Lib_XReal_Fma(void* res, void* px, void* py, void* pz) {
    FPC_BODY(res, FPC_XY; const PT z = fp::V<PT>(pz), std::fma(x, y, z))
}
FPC_IB(EQ, int32_t, x == y)
FPC_IB(NE, int32_t, x != y)
FPC_IB(LT, int32_t, x < y)
FPC_IB(LE, int32_t, x <= y)
FPC_IB(GT, int32_t, x > y)
FPC_IB(GE, int32_t, x >= y)
