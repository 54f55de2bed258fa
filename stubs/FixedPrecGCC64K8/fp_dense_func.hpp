// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// This header holds the dense matrix functions, FFT and polynomials of family 10 (issue 11), over
// Eigen's unsupported modules MatrixFunctions, FFT and Polynomials; dense_mfunc{1,2}_<p>.cpp
// (FP_DENSE_MATFUNC_G1/G2, the export in 1) and dense_fftpoly_<p>.cpp (FP_DENSE_FFTPOLY) instantiate it
// for float and double.
#pragma once

#include "fp_dense.hpp"
#include <unsupported/Eigen/MatrixFunctions>
#include <unsupported/Eigen/FFT>
#include <unsupported/Eigen/Polynomials>

namespace fp {
namespace dn {

template <class T> struct Func {
    typedef Mat<T> M;
    typedef std::complex<T> CT;
    typedef Mat<CT> MC;
    typedef Eigen::Matrix<T, -1, 1> Vec;

    // 1 exp, 2 log, 3 sqrt, 4 pow(p), 5 sin, 6 cos, 7 sinh, 8 cosh; split over two translation
    // units: mf1 (exp, sqrt, pow) in dense_mfunc1_<p>.cpp, mf2 (log, sin, cos, sinh, cosh) in dense_mfunc2_<p>.cpp
    static M mf1(int what, const M& a, double p);
    static M mf2(int what, const M& a);
    static void matfunc(int what, void* res, void* ap, double p) {
        const M& a = R<M>(ap);
        need(a.rows() == a.cols(), "the matrix must be square");
        need(what >= 1 && what <= 8, "MatFunc code");
        M out = (what == 1 || what == 3 || what == 4) ? mf1(what, a, p) : mf2(what, a);
        R<M>(res).swap(out);
    }

    // 1 forward (real -> complex, full spectrum), 2 inverse (complex -> real, scaled by 1/n).
    // A row vector is transformed as one vector, otherwise each column.
    template <class In, class Out> static void columns(const Mat<In>& s, Mat<Out>& out) {
        Eigen::FFT<T> fft;
        const bool row = s.rows() == 1;
        const Ix len = row ? s.cols() : s.rows(), cnt = row ? 1 : s.cols();
        need(len > 0, "empty input");
        out.resize(s.rows(), s.cols());
        std::vector<In> x(static_cast<size_t>(len));
        std::vector<Out> y;
        for (Ix c = 0; c < cnt; ++c) {
            for (Ix k = 0; k < len; ++k) x[size_t(k)] = row ? s(0, k) : s(k, c);
            if constexpr (std::is_same<In, T>::value) fft.fwd(y, x); else fft.inv(y, x);
            for (Ix k = 0; k < len; ++k) (row ? out(0, k) : out(k, c)) = y[size_t(k)];
        }
    }
    static void fft(int what, void* res, void* src) {
        if (what == 1) { MC out; columns<T, CT>(R<M>(src), out); R<MC>(res).swap(out); return; }
        if (what == 2) { M out; columns<CT, T>(R<MC>(src), out); R<M>(res).swap(out); return; }
        throw std::invalid_argument("FFT code");
    }

    // 1 roots (A) -> monic polynomial, 2 A(x) at the real points B, 3 A(x) at the complex points B,
    // 4 roots of A (complex column). Coefficients are lowest degree first, as in Eigen.
    static Vec coeffs(const M& s) { return Eigen::Map<const Vec>(s.data(), s.size()); }
    static void poly(int what, void* res, void* ap, void* bp) {
        const M& a = R<M>(ap);
        switch (what) {
        case 1: { Vec p; Eigen::roots_to_monicPolynomial(coeffs(a), p); M out = p; R<M>(res).swap(out); return; }
        case 2: {
            const M& x = R<M>(bp);
            Vec p = coeffs(a);
            M out(x.rows(), x.cols());
            for (Ix k = 0; k < x.size(); ++k) out.data()[k] = Eigen::poly_eval(p, x.data()[k]);
            R<M>(res).swap(out);
            return;
        }
        case 3: {
            const MC& x = R<MC>(bp);
            Eigen::Matrix<CT, -1, 1> p = coeffs(a).template cast<CT>();
            MC out(x.rows(), x.cols());
            for (Ix k = 0; k < x.size(); ++k) out.data()[k] = Eigen::poly_eval(p, x.data()[k]);
            R<MC>(res).swap(out);
            return;
        }
        case 4: {
            Vec p = coeffs(a);
            Ix deg = p.size() - 1;
            while (deg > 0 && p(deg) == T(0)) --deg;  // drop leading zeros
            need(deg >= 1, "the polynomial has no roots");
            Eigen::PolynomialSolver<T, Eigen::Dynamic> ps(Vec(p.head(deg + 1)));
            MC out = ps.roots();
            R<MC>(res).swap(out);
            return;
        }
        }
        throw std::invalid_argument("Poly code");
    }
};

#ifdef FP_DENSE_MATFUNC_G1
template <class T> Mat<T> Func<T>::mf1(int what, const Mat<T>& a, double p) {
    if (what == 1) return a.exp();
    if (what == 3) return a.sqrt();
    return a.pow(T(p));
}
#endif
#ifdef FP_DENSE_MATFUNC_G2
template <class T> Mat<T> Func<T>::mf2(int what, const Mat<T>& a) {
    switch (what) {
    case 2: return a.log();
    case 5: return a.sin();
    case 6: return a.cos();
    case 7: return a.sinh();
    }
    return a.cosh();
}
#endif

} // namespace dn
} // namespace fp

#define FP_DENSE_MATFUNC(P, T)                                                                      \
    FP_EXPORT void Lib_Eigen_##P##_MatFunc(int32_t what, void* MatrixPtr_result, void* MatrixPtr_A, double p) { \
        fp::guard([&] { fp::dn::Func<T>::matfunc(what, MatrixPtr_result, MatrixPtr_A, p); });      \
    }

#define FP_DENSE_FFTPOLY(P, T)                                                                      \
    FP_EXPORT void Lib_Eigen_##P##_FFT(int32_t what, void* MatrixPtr_result, void* MatrixPtr_source) { \
        fp::guard([&] { fp::dn::Func<T>::fft(what, MatrixPtr_result, MatrixPtr_source); });        \
    }                                                                                               \
    FP_EXPORT void Lib_Eigen_##P##_Poly(int32_t what, void* MatrixPtr_result, void* MatrixPtr_A, void* MatrixPtr_B) { \
        fp::guard([&] { fp::dn::Func<T>::poly(what, MatrixPtr_result, MatrixPtr_A, MatrixPtr_B); }); \
    }
