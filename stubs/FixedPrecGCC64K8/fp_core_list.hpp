// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// The exports of families 1, 2, 3 that SReal (float), FReal (double) and XReal (Extended) share,
// for one precision: included by core_s.cpp, core_f.cpp and core_x.cpp after they define FP_P,
// FP_A and typedef PT (see fp_core.hpp). No include guard on purpose.
// Work: <cmath>, Boost.Math (sin_pi, cos_pi, sinc_pi, sinhc_pi, powm1, sqrt1pm1, ulp),
// own code in fp_core.hpp where neither has the function.

namespace fpc = fp::core;

// ---- family 1: limits, text, conversion from Quadruple
FPC_C(Epsilon, std::numeric_limits<PT>::epsilon())
FPC_C(Lowest, std::numeric_limits<PT>::lowest())
FPC_C(Max, (std::numeric_limits<PT>::max)())
FPC_C(Min, (std::numeric_limits<PT>::min)())
FP_EXPORT void FPC_N(FP_P, Set_Str)(FP_A res, const char* s) { FPC_BODY(res, , fpc::parse<PT>(s)) }
FP_EXPORT void FPC_N(FP_P, Set_QReal)(FP_A res, void* q) { FPC_BODY(res, , static_cast<PT>(fp::V<fp::Q>(q))) }

// ---- family 2: rounding, remainders, neighbours
FPC_U(Ceil, std::ceil(x))
FPC_U(Floor, std::floor(x))
FPC_U(Trunc, std::trunc(x))
FPC_U(Round, std::round(x))
FPC_U(Rint, std::rint(x))
FPC_U(Nearbyint, std::nearbyint(x))
FPC_U(Logb, std::logb(x))
FPC_U(Ulp, boost::math::ulp(x))
FPC_U(Nextabove, std::nextafter(x, std::numeric_limits<PT>::infinity()))
FPC_U(Nextbelow, std::nextafter(x, -std::numeric_limits<PT>::infinity()))
FPC_B(Nexttoward, std::nextafter(x, y))
FPC_B(Copysign, std::copysign(x, y))
FPC_B(Fdim, std::fdim(x, y))
FPC_B(Fmax, std::fmax(x, y))
FPC_B(Fmin, std::fmin(x, y))
FPC_B(Fmod, std::fmod(x, y))
FPC_B(Remainder, std::remainder(x, y))
FPC_SI(Ldexp, std::ldexp(x, n))
FPC_SI(Scalbn, std::scalbn(x, n))
FPC_SI(Scalbln, std::scalbln(x, long(n)))
FP_EXPORT void FPC_N(FP_P, Frexp)(FP_A res, FP_A px, int32_t* e) {
    fp::guard([&] {
        const PT x = fp::V<PT>(px);
        int ex = 0;
        const PT m = std::frexp(x, &ex);
        if (e) *e = std::isfinite(x) ? ex : 0;
        fp::V<PT>(res) = m;
    }, [&] { fp::V<PT>(res) = fp::nan<PT>(); });
}
FP_EXPORT void FPC_N(FP_P, Remquo)(FP_A res, FP_A px, FP_A py, int32_t* e) {
    fp::guard([&] {
        FPC_XY;
        int q = 0;
        const PT r = std::remquo(x, y, &q);
        if (e) *e = q;
        fp::V<PT>(res) = r;
    }, [&] { fp::V<PT>(res) = fp::nan<PT>(); });
}
// frac = x - trunc(x), *iptr = trunc(x)
FP_EXPORT void FPC_N(FP_P, Modf)(FP_A frac, FP_A px, FP_A iptr) {
    fp::guard([&] {
        FPC_X;
        PT ip = 0;
        const PT f = std::modf(x, &ip);
        if (iptr) fp::V<PT>(iptr) = ip;
        fp::V<PT>(frac) = f;
    }, [&] { fp::V<PT>(frac) = fp::nan<PT>(); });
}
FPC_I(Ilogb, int32_t, std::ilogb(x))
FPC_I(Lrint, int32_t, (fpc::to_int<int32_t>(std::rint(x))))
FPC_I(Lround, int32_t, (fpc::to_int<int32_t>(std::round(x))))
FPC_I(Llrint, int64_t, (fpc::to_int<int64_t>(std::rint(x))))
FPC_I(Llround, int64_t, (fpc::to_int<int64_t>(std::round(x))))

// ---- family 2: classification
FPC_I(Finite, int32_t, std::isfinite(x))
FPC_I(Isnumber, int32_t, std::isfinite(x))
FPC_I(Isinf, int32_t, std::isinf(x))
FPC_I(Isposinf, int32_t, std::isinf(x) && x > 0)
FPC_I(Isneginf, int32_t, std::isinf(x) && x < 0)
FPC_I(Isnan, int32_t, std::isnan(x))
FPC_I(Iszero, int32_t, x == 0)
FPC_I(Isone, int32_t, x == 1)
FPC_I(Isinteger, int32_t, fpc::is_integer(x))
FPC_I(Isregular, int32_t, std::isfinite(x) && x != 0)  // MPFR regular: not 0, inf or NaN
FPC_I(Isnormal, int32_t, std::isnormal(x))
FPC_I(Signbit, int32_t, std::signbit(x))
FPC_I(FitsInt32, int32_t, fpc::fits<int32_t>(x))
FPC_I(FitsInt64, int32_t, fpc::fits<int64_t>(x))
FPC_IB(Isunordered, int32_t, std::isunordered(x, y))

// ---- family 3: exponentials and logarithms
FPC_U(Exp, std::exp(x))
FPC_U(Exp2, std::exp2(x))
FPC_U(Exp10, fpc::exp10(x))
FPC_U(Expm1, std::expm1(x))
FPC_U(Exp2m1, fpc::exp2m1(x))
FPC_U(Exp10m1, fpc::exp10m1(x))
FPC_U(Log, std::log(x))
FPC_U(Log2, std::log2(x))
FPC_U(Log10, std::log10(x))
FPC_U(Log1p, std::log1p(x))
FPC_U(Log2p1, fpc::log2p1(x))
FPC_U(Log10p1, fpc::log10p1(x))
FPC_B(Logaddexp, fpc::logaddexp(x, y))

// ---- family 3: powers and roots
FPC_B(Pow, std::pow(x, y))
FPC_B(Powm1, boost::math::powm1(x, y))
FPC_B(Pow1p, fpc::pow1p(x, y))
FPC_B(Pow1pm1, fpc::pow1pm1(x, y))
FPC_SI(Pow_Si, fpc::pow_si(x, n))
FPC_SI(Compound_Si, fpc::compound_si(x, n))
FPC_SI(Root_Si, fpc::root_si(x, n))
FPC_U(Sqrt, std::sqrt(x))
FPC_U(Sqrt1pm1, boost::math::sqrt1pm1(x))
FPC_U(Cbrt, std::cbrt(x))
FPC_B(Hypot, std::hypot(x, y))
FPC_B(Agm, fpc::agm(x, y))

// ---- family 3: trigonometric (Atan2(res, a, b) = atan2(a, b), C argument order)
FPC_U(Sin, std::sin(x))
FPC_U(Cos, std::cos(x))
FPC_U(Tan, std::tan(x))
FPC_U(Cot, std::cos(x) / std::sin(x))
FPC_U(Sec, PT(1) / std::cos(x))
FPC_U(Csc, PT(1) / std::sin(x))
FPC_U(Cosm1, fpc::cosm1(x))
FPC_U(SinPi, boost::math::sin_pi(x))
FPC_U(CosPi, boost::math::cos_pi(x))
FPC_U(TanPi, boost::math::sin_pi(x) / boost::math::cos_pi(x))
FPC_U(CotPi, boost::math::cos_pi(x) / boost::math::sin_pi(x))
FPC_U(SecPi, PT(1) / boost::math::cos_pi(x))
FPC_U(CscPi, PT(1) / boost::math::sin_pi(x))
// The C# callers use these as sinc(x) = sin(x)/x and sinh(x)/x, i.e. Boost's sinc_pi / sinhc_pi.
FPC_U(SincPi, boost::math::sinc_pi(x))
FPC_U(SinhcPi, boost::math::sinhc_pi(x))
FPC_U(Asin, std::asin(x))
FPC_U(Acos, std::acos(x))
FPC_U(Atan, std::atan(x))
FPC_B(Atan2, std::atan2(x, y))
FPC_U(Acot, std::atan(PT(1) / x))
FPC_U(Asec, std::acos(PT(1) / x))
FPC_U(Acsc, std::asin(PT(1) / x))

// ---- family 3: hyperbolic
FPC_U(Sinh, std::sinh(x))
FPC_U(Cosh, std::cosh(x))
FPC_U(Tanh, std::tanh(x))
FPC_U(Coth, PT(1) / std::tanh(x))
FPC_U(Sech, PT(1) / std::cosh(x))
FPC_U(Csch, PT(1) / std::sinh(x))
FPC_U(Asinh, std::asinh(x))
FPC_U(Acosh, std::acosh(x))
FPC_U(Atanh, std::atanh(x))
FPC_U(Acoth, std::atanh(PT(1) / x))
FPC_U(Asech, std::acosh(PT(1) / x))
FPC_U(Acsch, std::asinh(PT(1) / x))
