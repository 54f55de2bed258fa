// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// QReal (Quadruple) and OReal (Octuple) exports of families 1 and 2 (lifecycle, conversions,
// printing, arithmetic, comparison), the complex handles XCplx/QCplx/OCplx (lifecycle, parts) and
// family 12 (real op complex). Work: Boost.Multiprecision and std::complex.
#include "fp_core.hpp"

namespace {
using fp::V;
using fp::X;
using fp::Q;
using fp::O;

template <class T> void* make() { void* p = nullptr; fp::guard([&] { p = new T(0); }); return p; }
template <class T> void destroy(void* p) { fp::guard([&] { delete static_cast<T*>(p); }); }
// res = f() with NaN on an exception
template <class T, class F> void put(void* res, F f) {
    fp::guard([&] { V<T>(res) = f(); }, [&] { V<T>(res) = fp::nan<T>(); });
}
template <class R, class F> R get(F f) { R r = 0; fp::guard([&] { r = static_cast<R>(f()); }); return r; }
template <class T> bool isnan_(const T& x) { return (boost::math::isnan)(x); }
} // namespace

// ---- QReal / OReal: lifecycle, arithmetic, comparison, conversions that both have
#define FPC_QO(P, T)                                                                                \
    FP_EXPORT void* Lib_##P##_Init_Func() { return make<T>(); }                                    \
    FP_EXPORT void Lib_##P##_Clear(void* x) { destroy<T>(x); }                                     \
    FP_EXPORT void Lib_##P##_Set(void* res, void* x) { put<T>(res, [&] { return V<T>(x); }); }    \
    FP_EXPORT void Lib_##P##_Set_Str(void* res, const char* s) {                                   \
        put<T>(res, [&] { return fp::core::parse<T>(s); });                                        \
    }                                                                                              \
    FP_EXPORT void Lib_##P##_Set_D(void* res, double d) { put<T>(res, [&] { return T(d); }); }     \
    FP_EXPORT void Lib_##P##_Set_XReal(void* res, void* x) {                                       \
        put<T>(res, [&] { return T(V<X>(x)); });                                                   \
    }                                                                                              \
    FP_EXPORT void Lib_##P##_Add(void* r, void* x, void* y) { put<T>(r, [&] { return T(V<T>(x) + V<T>(y)); }); } \
    FP_EXPORT void Lib_##P##_Sub(void* r, void* x, void* y) { put<T>(r, [&] { return T(V<T>(x) - V<T>(y)); }); } \
    FP_EXPORT void Lib_##P##_Mul(void* r, void* x, void* y) { put<T>(r, [&] { return T(V<T>(x) * V<T>(y)); }); } \
    FP_EXPORT void Lib_##P##_Div(void* r, void* x, void* y) { put<T>(r, [&] { return T(V<T>(x) / V<T>(y)); }); } \
    FP_EXPORT void Lib_##P##_Neg(void* r, void* x) { put<T>(r, [&] { return T(-V<T>(x)); }); }   \
    FP_EXPORT int32_t Lib_##P##_EQ(void* x, void* y) { return get<int32_t>([&] { return V<T>(x) == V<T>(y); }); } \
    FP_EXPORT int32_t Lib_##P##_NE(void* x, void* y) { return get<int32_t>([&] { return V<T>(x) != V<T>(y); }); } \
    FP_EXPORT int32_t Lib_##P##_LT(void* x, void* y) { return get<int32_t>([&] { return V<T>(x) < V<T>(y); }); }  \
    FP_EXPORT int32_t Lib_##P##_LE(void* x, void* y) { return get<int32_t>([&] { return V<T>(x) <= V<T>(y); }); } \
    FP_EXPORT int32_t Lib_##P##_GT(void* x, void* y) { return get<int32_t>([&] { return V<T>(x) > V<T>(y); }); }  \
    FP_EXPORT int32_t Lib_##P##_GE(void* x, void* y) { return get<int32_t>([&] { return V<T>(x) >= V<T>(y); }); } \
    FP_EXPORT int32_t Lib_##P##_Iszero(void* x) { return get<int32_t>([&] { return V<T>(x) == 0; }); } \
    FP_EXPORT int32_t Lib_##P##_Isnan(void* x) { return get<int32_t>([&] { return isnan_(V<T>(x)); }); }

FPC_QO(QReal, Q)
FPC_QO(OReal, O)

// ---- QReal only
FP_EXPORT void Lib_QReal_Set_OReal(void* res, void* o) { put<Q>(res, [&] { return static_cast<Q>(V<O>(o)); }); }
FP_EXPORT void ShowQuadNet(char* sb, void* x) {
    fp::guard([&] { fp::core::print(sb, V<Q>(x)); }, [&] { if (sb) sb[0] = '\0'; });
}

// ---- OReal only
FP_EXPORT void Lib_OReal_Set_QReal(void* res, void* q) { put<O>(res, [&] { return O(V<Q>(q)); }); }
FP_EXPORT void Lib_OReal_Get_Str(char* sb, void* x) {
    fp::guard([&] { fp::core::print(sb, V<O>(x)); }, [&] { if (sb) sb[0] = '\0'; });
}
FP_EXPORT void Lib_OReal_Get_D(double* res, void* o) { put<double>(res, [&] { return static_cast<double>(V<O>(o)); }); }
FP_EXPORT void Lib_OReal_Get_S(float* res, void* o) { put<float>(res, [&] { return static_cast<float>(V<O>(o)); }); }
// Extended <- Octuple
FP_EXPORT void Lib_OReal_Get_LD(void* res, void* o) { put<X>(res, [&] { return static_cast<X>(V<O>(o)); }); }

// ---- complex handles (parts are real handles of the same precision) and family 12.
// Family 12: every C# caller passes (result, complex y, real x) and wants x op y.
#define FPC_CPLX(P, R, C, RP)                                                                        \
    FP_EXPORT void* Lib_##P##_Init_Func() { return make<C>(); }                                      \
    FP_EXPORT void Lib_##P##_Clear(void* z) { destroy<C>(z); }                                       \
    FP_EXPORT void Lib_##P##_Set_Parts(void* res, void* re, void* im) {                              \
        fp::guard([&] { V<C>(res) = C(V<R>(re), im ? V<R>(im) : R(0)); });                           \
    }                                                                                                \
    FP_EXPORT void Lib_##P##_Real(void* res, void* z) { put<R>(res, [&] { return R(V<C>(z).real()); }); } \
    FP_EXPORT void Lib_##P##_Imag(void* res, void* z) { put<R>(res, [&] { return R(V<C>(z).imag()); }); } \
    FP_EXPORT void Lib_##P##_Add_##RP(void* res, void* y, void* x) { cput<C>(res, [&] { return C(V<R>(x) + V<C>(y)); }); } \
    FP_EXPORT void Lib_##P##_##RP##_Sub(void* res, void* y, void* x) { cput<C>(res, [&] { return C(V<R>(x) - V<C>(y)); }); } \
    FP_EXPORT void Lib_##P##_Mul_##RP(void* res, void* y, void* x) { cput<C>(res, [&] { return C(V<R>(x) * V<C>(y)); }); } \
    FP_EXPORT void Lib_##P##_##RP##_Div(void* res, void* y, void* x) { cput<C>(res, [&] { return C(V<R>(x) / V<C>(y)); }); }

namespace {
template <class C, class F> void cput(void* res, F f) {
    fp::guard([&] { V<C>(res) = f(); }, [&] {
        typedef typename std::decay<decltype(V<C>(res).real())>::type R;
        V<C>(res) = C(fp::nan<R>(), fp::nan<R>());
    });
}
} // namespace

FPC_CPLX(XCplx, X, fp::XC, XReal)
FPC_CPLX(QCplx, Q, fp::QC, QReal)
FPC_CPLX(OCplx, O, fp::OC, OReal)
