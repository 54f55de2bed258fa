// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// The quadrature / root / Brent exports of one precision, included once by each of
// fp_solve_S.cpp, fp_solve_F.cpp and fp_solve_X.cpp after they define:
//   SV_T       number type                 SV_TI   type of a scalar input (float*, double, void*)
//   SV_TO      type of a scalar output     SV_CB   callback type
//   SV_IN(p)   value of an input           SV_OUT(p)  T* of an output       SV_WRAP(f)  T -> T functor
//   SV_NAME(n) exported name of n          SV_TRAP / SV_BRACKET  names of the trapezoidal / bracket exports
// (no include guard on purpose)
#include "fp_solve.hpp"

#define SV_GUARD(...) fp::guard([&] { __VA_ARGS__; })

FP_EXPORT void SV_TRAP(SV_TO res1, SV_TO res2, SV_TO res3, SV_CB f, SV_TI a, SV_TI b) {
    SV_GUARD(fp::solve::trapezoidal<SV_T>(SV_OUT(res1), SV_OUT(res2), SV_OUT(res3), SV_WRAP(f), SV_IN(a), SV_IN(b)));
}
FP_EXPORT void SV_NAME(GaussLegendre)(SV_TO res1, SV_TO res3, SV_CB f, SV_TI a, SV_TI b) {
    SV_GUARD(fp::solve::gauss_legendre<SV_T>(SV_OUT(res1), SV_OUT(res3), SV_WRAP(f), SV_IN(a), SV_IN(b)));
}
FP_EXPORT void SV_NAME(GaussKronrod)(SV_TO res1, SV_TO res2, SV_TO res3, SV_CB f, SV_TI a, SV_TI b) {
    SV_GUARD(fp::solve::gauss_kronrod<SV_T>(SV_OUT(res1), SV_OUT(res2), SV_OUT(res3), SV_WRAP(f), SV_IN(a), SV_IN(b)));
}
FP_EXPORT void SV_NAME(TanhSinh)(SV_TO res1, SV_TO res2, SV_TO res3, int32_t* levels, SV_CB f, SV_TI a, SV_TI b) {
    SV_GUARD(fp::solve::tanh_sinh<SV_T>(SV_OUT(res1), SV_OUT(res2), SV_OUT(res3), levels, SV_WRAP(f), SV_IN(a), SV_IN(b)));
}
FP_EXPORT void SV_NAME(SinhSinh)(SV_TO res1, SV_TO res2, SV_TO res3, int32_t* levels, SV_CB f) {
    SV_GUARD(fp::solve::sinh_sinh<SV_T>(SV_OUT(res1), SV_OUT(res2), SV_OUT(res3), levels, SV_WRAP(f)));
}
FP_EXPORT void SV_NAME(ExpSinh)(SV_TO res1, SV_TO res2, SV_TO res3, int32_t* levels, SV_CB f) {
    SV_GUARD(fp::solve::exp_sinh<SV_T>(SV_OUT(res1), SV_OUT(res2), SV_OUT(res3), levels, SV_WRAP(f)));
}
FP_EXPORT void SV_NAME(Ooura_Cos)(SV_TO res1, SV_TO res2, SV_CB f) {
    SV_GUARD(fp::solve::ooura_cos<SV_T>(SV_OUT(res1), SV_OUT(res2), SV_WRAP(f), SV_T(1)));
}
FP_EXPORT void SV_NAME(Ooura_Sin)(SV_TO res1, SV_TO res2, SV_CB f) {
    SV_GUARD(fp::solve::ooura_sin<SV_T>(SV_OUT(res1), SV_OUT(res2), SV_WRAP(f), SV_T(1)));
}

FP_EXPORT void SV_BRACKET(SV_TO res1, SV_TO res2, int32_t* iter, SV_CB f, SV_TI guess, SV_TI factor,
                          int32_t is_rising, int32_t get_digits, uint32_t maxit) {
    SV_GUARD(fp::solve::bracket_root<SV_T>(SV_OUT(res1), SV_OUT(res2), iter, SV_WRAP(f), SV_IN(guess), SV_IN(factor),
                                           is_rising, get_digits, maxit));
}
FP_EXPORT void SV_NAME(NewtonRaphson)(SV_TO res, int32_t* iter, SV_CB f1, SV_CB df1, SV_TI guess, SV_TI xmin,
                                      SV_TI xmax, int32_t get_digits, uint32_t maxit) {
    SV_GUARD(fp::solve::newton<SV_T>(SV_OUT(res), iter, SV_WRAP(f1), SV_WRAP(df1), SV_IN(guess), SV_IN(xmin),
                                     SV_IN(xmax), get_digits, maxit));
}
FP_EXPORT void SV_NAME(Halley)(SV_TO res, int32_t* iter, SV_CB f1, SV_CB df1, SV_CB df2, SV_TI guess, SV_TI xmin,
                               SV_TI xmax, int32_t get_digits, uint32_t maxit) {
    SV_GUARD(fp::solve::halley<SV_T>(SV_OUT(res), iter, SV_WRAP(f1), SV_WRAP(df1), SV_WRAP(df2), SV_IN(guess),
                                     SV_IN(xmin), SV_IN(xmax), get_digits, maxit));
}
FP_EXPORT void SV_NAME(Schroder)(SV_TO res, int32_t* iter, SV_CB f1, SV_CB df1, SV_CB df2, SV_TI guess, SV_TI xmin,
                                 SV_TI xmax, int32_t get_digits, uint32_t maxit) {
    SV_GUARD(fp::solve::schroder<SV_T>(SV_OUT(res), iter, SV_WRAP(f1), SV_WRAP(df1), SV_WRAP(df2), SV_IN(guess),
                                       SV_IN(xmin), SV_IN(xmax), get_digits, maxit));
}
FP_EXPORT void SV_NAME(Brent_Minimum)(SV_TO res, SV_TO resFx, int32_t* iter, SV_CB f, SV_TI bracket_min,
                                      SV_TI bracket_max, int32_t bits, uint32_t maxit) {
    SV_GUARD(fp::solve::brent<SV_T>(SV_OUT(res), SV_OUT(resFx), iter, SV_WRAP(f), SV_IN(bracket_min),
                                    SV_IN(bracket_max), bits, maxit));
}

#undef SV_GUARD
