// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// QReal (Quadruple handles, fp::Q) spherical Bessel functions for qreal.sph_bessel_{jn,yn,in,kn}[_prime]:
//   Lib_QReal_SphBessel(what, res, n, x, scaled): what 1 j_n, 2 y_n, 3 i_n, 4 k_n, 11..14 d/dx of them;
//   n an integer order given as a number (NaN for a non-integer or |n| >= 2^31);
//   scaled != 0: i_n, i_n' times exp(-|x|), k_n, k_n' times exp(x); j_n, y_n unchanged.
// fp::Q is long double on arm64 and cpp_bin_float_quad on x86-64: the code is a template (fp_special.hpp).
#include "fp_special.hpp"

FP_EXPORT void Lib_QReal_SphBessel(int32_t what, void* res, void* n, void* x, int32_t scaled) {
    typedef fp::Q T;
    fp::guard([&] {
        const T nn = fp::V<T>(n), xx = fp::V<T>(x);
        T r = fp::nan<T>();
        if (fp::sp::is_int(nn) && nn > T(-2147483648.0) && nn < T(2147483648.0))
            r = fp::sp::sph<T>(what, static_cast<long>(nn), xx, scaled != 0);
        fp::V<T>(res) = r;
    }, [&] { fp::V<T>(res) = fp::nan<T>(); });
}
