// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// This header holds family 10, the dense Eigen exports Lib_Eigen_<P>_* (SingleMat, DoubleMat,
// ExtendedMat, QuadrupleMat, OctupleMat, the complex SingleMatC/ComplexMat/ExtendedMatC and the
// decomposition maps), as templates over the scalar type; dense_<p>.cpp instantiate them.
// Handles: a real matrix is a bare Eigen::Matrix<T,-1,-1>* (vectors are N x 1), a complex one a
// bare Eigen::Matrix<std::complex<T>,-1,-1>*, a map a MatMap<...>* (named matrices).
// Init_Func/Clear/SetSpecialValue/GetInfo/ToStr(mpCat, mpType): mpType 25 = map of real matrices,
// 26 = map of complex matrices, otherwise mpCat 2 = complex matrix, else real matrix (1, 24).
#pragma once

#include <stdexcept>
// Eigen's own assertions throw (fp::guard catches them) instead of aborting the .NET process.
#ifndef eigen_assert
#define eigen_assert(x) do { if (!(x)) throw std::runtime_error("Eigen assertion: " #x); } while (0)
#endif

#include "fp_common.hpp"
#include <algorithm>
#include <cmath>
#include <map>
#include <numeric>
#include <sstream>
#include <string>
#include <vector>
#include <boost/multiprecision/eigen.hpp>  // Eigen::NumTraits for cpp_bin_float (Octuple; Quadruple on x86-64)
#include <Eigen/Dense>

namespace fp {
namespace dn {

typedef Eigen::Index Ix;
template <class E> using Mat = Eigen::Matrix<E, -1, -1>;
template <class Mt> struct MatMap { std::map<std::string, Mt> items; };

inline void need(bool ok, const char* why) { if (!ok) throw std::invalid_argument(why); }
template <class X> inline X& R(void* p) { need(p != nullptr, "null handle"); return *static_cast<X*>(p); }

enum Kind { RealMat, CplxMat, RealMap, CplxMap };
inline Kind kind(int32_t cat, int32_t type) {
    return type == 25 ? RealMap : type == 26 ? CplxMap : cat == 2 ? CplxMat : RealMat;
}

// Works for a real or a complex element type E.
template <class E> struct Gen {
    typedef Mat<E> M;
    typedef typename Eigen::NumTraits<E>::Real Re;

    // 1 zero, 2 ones, 3 identity, 7 resize (zeros when the shape changes), 8 conservativeResize,
    // 9 random, 10 fill linear (0, 1, 2, ... in column-major order), 15 random symmetric,
    // 16 random self-adjoint, 17 random self-adjoint positive definite
    static void special(M& a, int what, Ix m, Ix n) {
        need(m >= 0 && n >= 0, "negative size");
        switch (what) {
        case 1: a.setZero(m, n); break;
        case 2: a.setOnes(m, n); break;
        case 3: a.setIdentity(m, n); break;
        case 7: if (a.rows() != m || a.cols() != n) a.setZero(m, n); break;
        case 8: a.conservativeResizeLike(M::Zero(m, n)); break;
        case 9: a = M::Random(m, n); break;
        case 10:
            a.resize(m, n);
            for (Ix k = 0; k < a.size(); ++k) a.data()[k] = E(Re(k));
            break;
        case 15: case 16: case 17: {
            need(m == n, "a symmetric matrix must be square");
            M r = M::Random(n, n);
            if (what == 15) a = (r + r.transpose()) * Re(0.5);
            else if (what == 16) a = (r + r.adjoint()) * Re(0.5);
            else a = r * r.adjoint() + M::Identity(n, n) * Re(n);
            break;
        }
        default: throw std::invalid_argument("SetSpecialValue code");
        }
    }
    static int32_t info(const M& a, int what) {
        switch (what) {
        case 1: return int32_t(a.size());
        case 2: return int32_t(a.rows());
        case 3: return int32_t(a.cols());
        }
        return -1;
    }
    static E get(const M& a, Ix i, Ix j) {
        need(i >= 0 && j >= 0 && i < a.rows() && j < a.cols(), "index out of range");
        return a(i, j);
    }
    // grows the matrix (new entries zero) when (i, j) lies outside
    static void set(M& a, Ix i, Ix j, const E& v) {
        need(i >= 0 && j >= 0, "negative index");
        if (i >= a.rows() || j >= a.cols())
            a.conservativeResizeLike(M::Zero(std::max(a.rows(), i + 1), std::max(a.cols(), j + 1)));
        a(i, j) = v;
    }
    static std::string str(const M& a, int digits) {
        if (a.size() == 0) return "[" + std::to_string(a.rows()) + " x " + std::to_string(a.cols()) + "]";
        int d = digits > 0 ? digits : int(std::numeric_limits<Re>::digits10);
        std::ostringstream os;
        os << a.format(Eigen::IOFormat(d, 0, " ", "\n"));
        return os.str();
    }
    static std::string keys(const MatMap<M>& m) {
        std::string s;
        for (auto& kv : m.items) s += (s.empty() ? "" : ",") + kv.first;
        return s;
    }
};

inline int32_t put_str(const std::string& s, char* buf, int32_t len) {
    if (buf && len > 0) {
        size_t n = std::min(s.size(), size_t(len - 1));
        std::memcpy(buf, s.data(), n);
        buf[n] = 0;
    }
    return int32_t(s.size());
}

// Lifecycle and element access; C says whether complex matrices and maps exist for T.
template <class T, bool C> struct Core {
    typedef Mat<T> M;
    typedef std::complex<T> CT;

    static void* init(int32_t cat, int32_t type) {
        switch (kind(cat, type)) {
        case RealMat: return new M();
        case RealMap: return new MatMap<M>();
        case CplxMat: if constexpr (C) return new Mat<CT>(); else break;
        case CplxMap: if constexpr (C) return new MatMap<Mat<CT> >(); else break;
        }
        return nullptr;
    }
    static void clear(int32_t cat, int32_t type, void* p) {
        if (!p) return;
        switch (kind(cat, type)) {
        case RealMat: delete static_cast<M*>(p); break;
        case RealMap: delete static_cast<MatMap<M>*>(p); break;
        case CplxMat: if constexpr (C) delete static_cast<Mat<CT>*>(p); break;
        case CplxMap: if constexpr (C) delete static_cast<MatMap<Mat<CT> >*>(p); break;
        }
    }
    static void special(int32_t cat, int32_t type, void* p, int what, Ix m, Ix n) {
        Kind k = kind(cat, type);
        if (k == RealMat) return Gen<T>::special(R<M>(p), what, m, n);
        if constexpr (C) if (k == CplxMat) return Gen<CT>::special(R<Mat<CT> >(p), what, m, n);
        throw std::invalid_argument("SetSpecialValue on a map");
    }
    static int32_t info(int32_t cat, int32_t type, int what, void* p) {
        switch (kind(cat, type)) {
        case RealMat: return Gen<T>::info(R<M>(p), what);
        case RealMap: return int32_t(R<MatMap<M> >(p).items.size());
        case CplxMat: if constexpr (C) return Gen<CT>::info(R<Mat<CT> >(p), what); else break;
        case CplxMap: if constexpr (C) return int32_t(R<MatMap<Mat<CT> > >(p).items.size()); else break;
        }
        return -1;
    }
    static std::string str(int32_t cat, int32_t type, void* p, int digits) {
        switch (kind(cat, type)) {
        case RealMat: return Gen<T>::str(R<M>(p), digits);
        case RealMap: return Gen<T>::keys(R<MatMap<M> >(p));
        case CplxMat: if constexpr (C) return Gen<CT>::str(R<Mat<CT> >(p), digits); else break;
        case CplxMap: if constexpr (C) return Gen<CT>::keys(R<MatMap<Mat<CT> > >(p)); else break;
        }
        return "";
    }

    // 1 X+Y, 2 X-Y, 3 X.cwiseProduct(Y), 4 X.cwiseQuotient(Y), 5 X*Y, 6 X.dot(Y) (1x1),
    // 7 X + s, 8 X - s, 9 X * s (s = Y(0,0), Y a 1x1 matrix), 10 -X, 11 [X Y], 12 [X; Y]
    static void arith(void* res, int what, void* xp, void* yp) {
        const M& x = R<M>(xp);
        M out;
        if (what == 10) { out = -x; R<M>(res).swap(out); return; }
        const M& y = R<M>(yp);
        bool same = x.rows() == y.rows() && x.cols() == y.cols();
        switch (what) {
        case 1: need(same, "sizes differ"); out = x + y; break;
        case 2: need(same, "sizes differ"); out = x - y; break;
        case 3: need(same, "sizes differ"); out = x.cwiseProduct(y); break;
        case 4: need(same, "sizes differ"); out = x.cwiseQuotient(y); break;
        case 5: need(x.cols() == y.rows(), "inner sizes differ"); out = x * y; break;
        case 6: need(same, "sizes differ"); out = M::Constant(1, 1, x.cwiseProduct(y).sum()); break;
        case 7: case 8: case 9: {
            need(y.size() >= 1, "scalar operand is empty");
            T s = y(0, 0);
            if (what == 7) out = (x.array() + s).matrix();
            else if (what == 8) out = (x.array() - s).matrix();
            else out = x * s;
            break;
        }
        case 11:
            if (x.size() == 0) out = y; else if (y.size() == 0) out = x;
            else { need(x.rows() == y.rows(), "row counts differ"); out.resize(x.rows(), x.cols() + y.cols()); out << x, y; }
            break;
        case 12:
            if (x.size() == 0) out = y; else if (y.size() == 0) out = x;
            else { need(x.cols() == y.cols(), "column counts differ"); out.resize(x.rows() + y.rows(), x.cols()); out << x, y; }
            break;
        default: throw std::invalid_argument("BasicArithmetic code");
        }
        R<M>(res).swap(out);
    }
};

// The matrix operations of SingleMat, DoubleMat and ExtendedMat (real T).
template <class T> struct Ops {
    typedef Mat<T> M;
    typedef Mat<std::complex<T> > MC;
    typedef Eigen::Matrix<T, -1, 1> Vec;

    static Eigen::Map<const Vec> vec(const M& s) { return Eigen::Map<const Vec>(s.data(), s.size()); }
    static void diagOk(const M& s, Ix q) { need(q > -s.rows() && q < s.cols(), "diagonal index out of range"); }

    template <int Mode> static void triPut(M& r, const M& s) { r.template triangularView<Mode>() = s; }
    static M tri(const M& s, int mode) {
        switch (mode) {
        case 1: return s.template triangularView<Eigen::Lower>();
        case 2: return s.template triangularView<Eigen::StrictlyLower>();
        case 3: return s.template triangularView<Eigen::UnitLower>();
        case 21: return s.template triangularView<Eigen::Upper>();
        case 22: return s.template triangularView<Eigen::StrictlyUpper>();
        case 23: return s.template triangularView<Eigen::UnitUpper>();
        }
        throw std::invalid_argument("triangular view code");
    }

    // Get_Block: 0 copy, 1 block(i,j,p,q), 10 diagonal(q), 11 row(p), 12 col(p), 13 triangularView(q)
    // with q 1 Lower, 2 StrictlyLower, 3 UnitLower, 21 Upper, 22 StrictlyUpper, 23 UnitUpper
    static void getBlock(void* res, int what, Ix i, Ix j, Ix p, Ix q, void* src) {
        const M& s = R<M>(src);
        M out;
        switch (what) {
        case 0: out = s; break;
        case 1:
            need(i >= 0 && j >= 0 && p >= 0 && q >= 0 && i + p <= s.rows() && j + q <= s.cols(), "block out of range");
            out = s.block(i, j, p, q);
            break;
        case 10: diagOk(s, q); out = s.diagonal(q); break;
        case 11: need(p >= 0 && p < s.rows(), "row out of range"); out = s.row(p); break;
        case 12: need(p >= 0 && p < s.cols(), "column out of range"); out = s.col(p); break;
        case 13: out = tri(s, int(q)); break;
        default: throw std::invalid_argument("Get_Block code");
        }
        R<M>(res).swap(out);
    }
    // Put_Block: writes src into that part of res (same codes; the unit views write the strict part)
    static void putBlock(void* res, int what, Ix i, Ix j, Ix p, Ix q, void* src) {
        M& r = R<M>(res);
        const M s = R<M>(src);  // a copy: src may be res
        switch (what) {
        case 0: r = s; return;
        case 1:
            need(i >= 0 && j >= 0 && p >= 0 && q >= 0 && i + p <= r.rows() && j + q <= r.cols(), "block out of range");
            need(s.rows() == p && s.cols() == q, "block size differs from source");
            r.block(i, j, p, q) = s;
            return;
        case 10: diagOk(r, q); need(s.size() == r.diagonal(q).size(), "diagonal length differs"); r.diagonal(q) = vec(s); return;
        case 11: need(p >= 0 && p < r.rows() && s.size() == r.cols(), "row out of range or of other length"); r.row(p) = vec(s).transpose(); return;
        case 12: need(p >= 0 && p < r.cols() && s.size() == r.rows(), "column out of range or of other length"); r.col(p) = vec(s); return;
        case 13:
            need(s.rows() == r.rows() && s.cols() == r.cols(), "triangular source of other size");
            switch (int(q)) {
            case 1: triPut<Eigen::Lower>(r, s); return;
            case 2: case 3: triPut<Eigen::StrictlyLower>(r, s); return;
            case 21: triPut<Eigen::Upper>(r, s); return;
            case 22: case 23: triPut<Eigen::StrictlyUpper>(r, s); return;
            }
            throw std::invalid_argument("triangular view code");
        }
        throw std::invalid_argument("Put_Block code");
    }

    // 1 asDiagonal, 2 adjoint, 3 conjugate, 4 transpose, 5 reverse(mode), 6 replicate(V, H, mode),
    // 7 resizeLike (res takes the shape of src); mode 1 full, 2 rowwise, 3 colwise
    static void special2(void* res, int what, Ix V, Ix H, int mode, void* src) {
        const M& s = R<M>(src);
        M out;
        switch (what) {
        case 1: out = vec(s).asDiagonal(); break;
        case 2: out = s.adjoint(); break;
        case 3: out = s.conjugate(); break;
        case 4: out = s.transpose(); break;
        case 5:
            if (mode == 2) out = s.rowwise().reverse();
            else if (mode == 3) out = s.colwise().reverse();
            else out = s.reverse();
            break;
        case 6: {
            Ix fv, fh;
            if (mode == 2) { fv = 1; fh = V != 0 ? V : H; }
            else if (mode == 3) { fv = H != 0 ? H : V; fh = 1; }
            else { fv = V; fh = H; }
            need(fv >= 0 && fh >= 0, "negative replication");
            out = s.replicate(fv, fh);
            break;
        }
        case 7: {
            M& r = R<M>(res);
            if (r.rows() != s.rows() || r.cols() != s.cols()) r.setZero(s.rows(), s.cols());
            return;
        }
        default: throw std::invalid_argument("SetSpecialValue2 code");
        }
        R<M>(res).swap(out);
    }

    // 1 sum, 2 prod, 3 mean, 4 minCoeff, 5 maxCoeff, 6 squaredNorm, 7 norm, 8 stableNorm;
    // mode 0 or 1 whole matrix (1x1), 2 rowwise (rows x 1), 3 colwise (1 x cols)
    template <class W> static M part(const W& w, int what) {
        switch (what) {
        case 1: return w.sum();
        case 2: return w.prod();
        case 3: return w.mean();
        case 4: return w.minCoeff();
        case 5: return w.maxCoeff();
        case 6: return w.squaredNorm();
        case 7: return w.norm();
        case 8: return w.stableNorm();
        }
        throw std::invalid_argument("Stats code");
    }
    static void stats(void* res, int what, int mode, void* src) {
        const M& s = R<M>(src);
        M out;
        if (mode == 2) out = part(s.rowwise(), what);
        else if (mode == 3) out = part(s.colwise(), what);
        else {
            need(s.size() > 0 || what <= 2 || what >= 6, "empty matrix");
            T v;
            switch (what) {
            case 1: v = s.sum(); break;
            case 2: v = s.prod(); break;
            case 3: v = s.mean(); break;
            case 4: v = s.minCoeff(); break;
            case 5: v = s.maxCoeff(); break;
            case 6: v = s.squaredNorm(); break;
            case 7: v = s.norm(); break;
            case 8: v = s.stableNorm(); break;
            default: throw std::invalid_argument("Stats code");
            }
            out = M::Constant(1, 1, v);
        }
        R<M>(res).swap(out);
    }

    // col < 0: sorts all coefficients (column-major order); else reorders the rows by column col.
    // order 0 ascending, 1 descending; criterion 2 compares absolute values, otherwise the values.
    static void sort(void* p, Ix col, int order, int criterion) {
        M& a = R<M>(p);
        auto key = [&](const T& v) { using std::abs; return criterion == 2 ? T(abs(v)) : v; };
        auto less = [&](const T& u, const T& v) { return order == 1 ? key(v) < key(u) : key(u) < key(v); };
        if (col < 0) {
            std::stable_sort(a.data(), a.data() + a.size(), less);
            return;
        }
        need(col < a.cols(), "column out of range");
        std::vector<Ix> idx(size_t(a.rows()));
        std::iota(idx.begin(), idx.end(), Ix(0));
        std::stable_sort(idx.begin(), idx.end(), [&](Ix u, Ix v) { return less(a(u, col), a(v, col)); });
        M out(a.rows(), a.cols());
        for (Ix k = 0; k < a.rows(); ++k) out.row(k) = a.row(idx[size_t(k)]);
        a.swap(out);
    }

    // 1 complex from real, 2 real part, 3 imaginary part
    static void convert(int what, void* res, void* src) {
        switch (what) {
        case 1: { MC out = R<M>(src).template cast<std::complex<T> >(); R<MC>(res).swap(out); return; }
        case 2: { M out = R<MC>(src).real(); R<M>(res).swap(out); return; }
        case 3: { M out = R<MC>(src).imag(); R<M>(res).swap(out); return; }
        }
        throw std::invalid_argument("Cplx_Convert code");
    }

    // Map_GetItemValue: copies the named matrix of the map (mpType 26: complex) into res; an unknown
    // name gives an empty matrix.
    template <class X> static void item(void* res, void* mp, const char* key) {
        X& r = R<X>(res);
        const auto& m = R<MatMap<X> >(mp).items;
        auto it = m.find(key ? key : "");
        if (it == m.end()) r.resize(0, 0); else r = it->second;
    }
    static void getItem(int32_t type, void* res, void* mp, const char* key) {
        if (type == 26) item<MC>(res, mp, key); else item<M>(res, mp, key);
    }
};

} // namespace dn
} // namespace fp

// value pointer type VT: T* for SReal/FReal, void* (a T handle) for XReal/QReal/OReal
#define FP_DENSE_CORE(P, T, C, VT)                                                                  \
    FP_EXPORT void* Lib_Eigen_##P##_Init_Func(int32_t mpCat, int32_t mpType) {                      \
        void* r = nullptr;                                                                          \
        fp::guard([&] { r = fp::dn::Core<T, C>::init(mpCat, mpType); });                            \
        return r;                                                                                   \
    }                                                                                               \
    FP_EXPORT void Lib_Eigen_##P##_Clear(int32_t mpCat, int32_t mpType, void* AnyPtr) {             \
        fp::guard([&] { fp::dn::Core<T, C>::clear(mpCat, mpType, AnyPtr); });                       \
    }                                                                                               \
    FP_EXPORT void Lib_Eigen_##P##_SetSpecialValue(int32_t mpCat, int32_t mpType, void* MatrixPtr_result, \
                                                   int32_t what, int32_t m, int32_t n) {            \
        fp::guard([&] { fp::dn::Core<T, C>::special(mpCat, mpType, MatrixPtr_result, what, m, n); }); \
    }                                                                                               \
    FP_EXPORT int32_t Lib_Eigen_##P##_GetInfo(int32_t mpCat, int32_t mpType, int32_t what, void* MatrixPtr_source) { \
        int32_t r = -1;                                                                             \
        fp::guard([&] { r = fp::dn::Core<T, C>::info(mpCat, mpType, what, MatrixPtr_source); });    \
        return r;                                                                                   \
    }                                                                                               \
    FP_EXPORT void Lib_Eigen_##P##_GetCoeff(VT result, int32_t row, int32_t col, void* MatrixPtr_source) { \
        fp::guard([&] { *static_cast<T*>(result) = fp::dn::Gen<T>::get(fp::dn::R<fp::dn::Mat<T> >(MatrixPtr_source), row, col); }, \
                  [&] { if (result) *static_cast<T*>(result) = fp::nan<T>(); });                    \
    }                                                                                               \
    FP_EXPORT void Lib_Eigen_##P##_SetCoeff(void* MatrixPtr_result, VT in1, int32_t row, int32_t col) { \
        fp::guard([&] { fp::dn::need(in1 != nullptr, "null value");                                 \
                        fp::dn::Gen<T>::set(fp::dn::R<fp::dn::Mat<T> >(MatrixPtr_result), row, col, *static_cast<T*>(in1)); }); \
    }                                                                                               \
    FP_EXPORT void Lib_Eigen_##P##_BasicArithmetic(int32_t mpCat, int32_t mpType, void* MatrixPtr_result, \
                                                   int32_t what, void* MatrixPtr_X, void* MatrixPtr_Y) { \
        fp::guard([&] { fp::dn::Core<T, C>::arith(MatrixPtr_result, what, MatrixPtr_X, MatrixPtr_Y); }); \
    }                                                                                               \
    FP_EXPORT int32_t Lib_Eigen_##P##_ToStr(int32_t mpCat, int32_t mpType, void* Ptr_source, int32_t digits, \
                                            char* buffer, int32_t buflen) {                         \
        int32_t r = 0;                                                                              \
        fp::guard([&] { r = fp::dn::put_str(fp::dn::Core<T, C>::str(mpCat, mpType, Ptr_source, digits), buffer, buflen); }); \
        return r;                                                                                   \
    }

// SingleMat, DoubleMat and ExtendedMat operations
#define FP_DENSE_OPS(P, T)                                                                          \
    FP_EXPORT void Lib_Eigen_##P##_Get_Block(void* MatrixPtr_result, int32_t what, int32_t i, int32_t j, \
                                             int32_t p, int32_t q, void* MatrixPtr_source) {        \
        fp::guard([&] { fp::dn::Ops<T>::getBlock(MatrixPtr_result, what, i, j, p, q, MatrixPtr_source); }); \
    }                                                                                               \
    FP_EXPORT void Lib_Eigen_##P##_Put_Block(void* MatrixPtr_result, int32_t what, int32_t i, int32_t j, \
                                             int32_t p, int32_t q, void* MatrixPtr_source) {        \
        fp::guard([&] { fp::dn::Ops<T>::putBlock(MatrixPtr_result, what, i, j, p, q, MatrixPtr_source); }); \
    }                                                                                               \
    FP_EXPORT void Lib_Eigen_##P##_SetSpecialValue2(void* MatrixPtr_result, int32_t what, int32_t Vertical, \
                                                    int32_t Horizontal, int32_t PartialMode, void* MatrixPtr_source) { \
        fp::guard([&] { fp::dn::Ops<T>::special2(MatrixPtr_result, what, Vertical, Horizontal, PartialMode, MatrixPtr_source); }); \
    }                                                                                               \
    FP_EXPORT void Lib_Eigen_##P##_Stats(void* MatrixPtr_result, int32_t what, int32_t PartialMode, void* MatrixPtr_source) { \
        fp::guard([&] { fp::dn::Ops<T>::stats(MatrixPtr_result, what, PartialMode, MatrixPtr_source); }); \
    }                                                                                               \
    FP_EXPORT void Lib_Eigen_##P##_Sort(void* MatrixPtr_result, int32_t col, int32_t order, int32_t criterion) { \
        fp::guard([&] { fp::dn::Ops<T>::sort(MatrixPtr_result, col, order, criterion); });         \
    }                                                                                               \
    FP_EXPORT void Lib_Eigen_##P##_Cplx_Convert(int32_t what, void* MatrixPtr_result, void* MatrixPtr_source) { \
        fp::guard([&] { fp::dn::Ops<T>::convert(what, MatrixPtr_result, MatrixPtr_source); });     \
    }

// complex coefficients and maps (SingleMatC/ComplexMat, the decomposition maps)
#define FP_DENSE_CPLX(P, T)                                                                         \
    FP_EXPORT void Lib_Eigen_##P##_Cplx_GetCoeff(T* re, T* im, int32_t row, int32_t col, void* MatrixPtr_source) { \
        fp::guard([&] { std::complex<T> v = fp::dn::Gen<std::complex<T> >::get(                    \
                            fp::dn::R<fp::dn::Mat<std::complex<T> > >(MatrixPtr_source), row, col); \
                        *re = v.real(); *im = v.imag(); },                                          \
                  [&] { if (re) *re = fp::nan<T>(); if (im) *im = fp::nan<T>(); });                 \
    }                                                                                               \
    FP_EXPORT void Lib_Eigen_##P##_Cplx_SetCoeff(void* MatrixPtr_result, T* re, T* im, int32_t row, int32_t col) { \
        fp::guard([&] { fp::dn::need(re && im, "null value");                                       \
                        fp::dn::Gen<std::complex<T> >::set(fp::dn::R<fp::dn::Mat<std::complex<T> > >(MatrixPtr_result), \
                                                           row, col, std::complex<T>(*re, *im)); }); \
    }                                                                                               \
    FP_EXPORT void Lib_Eigen_##P##_Map_GetItemValue(int32_t mpCat, int32_t mpType, void* MatrixPtr_result, \
                                                    void* MapPtr_source, const char* key) {         \
        fp::guard([&] { fp::dn::Ops<T>::getItem(mpType, MatrixPtr_result, MapPtr_source, key); });  \
    }
