// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// This header holds family 11, the sparse Eigen exports (Lib_EigenSparse_<P>_* and
// EigenSparseLib_<P>_*), as one template over the scalar type; sparse_q.cpp, sparse_o.cpp and
// sparse_sc.cpp instantiate it, one scalar type per translation unit.
// Handles: a sparse matrix is a bare Eigen::SparseMatrix<T>*, a dense one (DenseFromSparse,
// SparseFromDense, Solve's x and b) a bare Eigen::Matrix<T,-1,-1>* (vectors are N x 1).
#pragma once

#include <stdexcept>
// Eigen's own assertions throw (fp::guard catches them) instead of aborting the .NET process.
// The arguments are also checked before Eigen sees them, so nothing depends on this.
#ifndef eigen_assert
#define eigen_assert(x) do { if (!(x)) throw std::runtime_error("Eigen assertion: " #x); } while (0)
#endif

#include "fp_common.hpp"
#include <algorithm>
#include <cmath>
#include <vector>
#include <boost/multiprecision/eigen.hpp>  // Eigen::NumTraits for cpp_bin_float (Octuple; Quadruple on x86-64)
#include <Eigen/Sparse>
#include <Eigen/SparseLU>
#include <Eigen/SparseQR>
#include <Eigen/SparseCholesky>
#include <Eigen/IterativeLinearSolvers>
#include <Eigen/OrderingMethods>

namespace fp {
namespace sp {

typedef Eigen::Index Ix;

template <class T> struct Ops {
    typedef Eigen::SparseMatrix<T> SM;
    typedef Eigen::Matrix<T, -1, -1> DM;
    typedef typename Eigen::NumTraits<T>::Real R;
    typedef std::vector<Eigen::Triplet<T> > Ts;

    static void need(bool ok, const char* why) { if (!ok) throw std::invalid_argument(why); }
    static SM& M(void* p) { need(p != nullptr, "null sparse handle"); return *static_cast<SM*>(p); }
    static DM& D(void* p) { need(p != nullptr, "null dense handle"); return *static_cast<DM*>(p); }

    // f(i, j, v) for every stored entry
    template <class F> static void each(const SM& s, F f) {
        for (Ix k = 0; k < s.outerSize(); ++k)
            for (typename SM::InnerIterator it(s, k); it; ++it) f(it.row(), it.col(), it.value());
    }
    static SM build(Ix r, Ix c, const Ts& t) { SM s(r, c); s.setFromTriplets(t.begin(), t.end()); return s; }
    // a row or column vector; k = position of entry (i, j) in it
    static Ix vlen(const SM& s) { need(s.rows() == 1 || s.cols() == 1, "not a vector"); return s.size(); }
    static Ix vpos(const SM& s, Ix i, Ix j) { return s.cols() == 1 ? i : j; }
    // diagonal q (q > 0 above, q < 0 below the main one): first row, first column, length
    struct Diag {
        Ix r0, c0, len;
        Diag(const SM& s, Ix q) : r0(q < 0 ? -q : 0), c0(q > 0 ? q : 0),
                                  len(std::min(s.rows() - r0, s.cols() - c0)) {
            need(len >= 0, "diagonal index out of range");
        }
    };
    // triangular-view codes: 1 Lower, 2 StrictlyLower, 3 UnitLower, 21 Upper, 22 StrictlyUpper, 23 UnitUpper
    static bool inTri(int mode, Ix i, Ix j) {
        switch (mode) {
        case 1: return i >= j;
        case 2: case 3: return i > j;
        case 21: return i <= j;
        case 22: case 23: return i < j;
        }
        throw std::invalid_argument("triangular view code");
    }
    static SM tri(const SM& s, int mode) {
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
    // res keeps its entries outside the region, the region gets the entries of add
    template <class In> static void put(SM& res, In inside, const Ts& add) {
        Ts t(add);
        each(res, [&](Ix i, Ix j, const T& v) { if (!inside(i, j)) t.emplace_back(i, j, v); });
        SM out = build(res.rows(), res.cols(), t);
        res.swap(out);
    }

    static int32_t info(int32_t what, void* src) {
        const SM& s = M(src);
        switch (what) {
        case 1: return int32_t(s.size());
        case 2: return int32_t(s.rows());
        case 3: return int32_t(s.cols());
        }
        return -1;
    }

    // Get_Block: 0 copy, 1 block(i,j,p,q), 10 diagonal(q), 11 row(p), 12 col(p), 13 triangularView(q)
    static void getBlock(void* res, int what, Ix i, Ix j, Ix p, Ix q, void* src) {
        const SM& s = M(src);
        SM out;
        switch (what) {
        case 0: out = s; break;
        case 1:
            need(i >= 0 && j >= 0 && p >= 0 && q >= 0 && i + p <= s.rows() && j + q <= s.cols(), "block out of range");
            out = s.block(i, j, p, q);
            break;
        case 10: {
            Diag d(s, q);
            Ts t;
            each(s, [&](Ix r, Ix c, const T& v) { if (c - r == q) t.emplace_back(r - d.r0, 0, v); });
            out = build(d.len, 1, t);
            break;
        }
        case 11: need(p >= 0 && p < s.rows(), "row out of range"); out = s.row(p); break;
        case 12: need(p >= 0 && p < s.cols(), "column out of range"); out = s.col(p); break;
        case 13: out = tri(s, int(q)); break;
        default: throw std::invalid_argument("Get_Block code");
        }
        M(res).swap(out);
    }

    // Put_Block: writes src into that part of res (same codes as Get_Block)
    static void putBlock(void* res, int what, Ix i, Ix j, Ix p, Ix q, void* src) {
        SM& r = M(res);
        const SM& s = M(src);
        Ts t;
        switch (what) {
        case 0: { SM out(s); r.swap(out); return; }
        case 1:
            need(i >= 0 && j >= 0 && p >= 0 && q >= 0 && i + p <= r.rows() && j + q <= r.cols(), "block out of range");
            need(s.rows() == p && s.cols() == q, "block size differs from source");
            each(s, [&](Ix a, Ix b, const T& v) { t.emplace_back(i + a, j + b, v); });
            put(r, [&](Ix a, Ix b) { return a >= i && a < i + p && b >= j && b < j + q; }, t);
            return;
        case 10: {
            Diag d(r, q);
            need(vlen(s) == d.len, "diagonal length differs from source");
            each(s, [&](Ix a, Ix b, const T& v) { Ix k = vpos(s, a, b); t.emplace_back(d.r0 + k, d.c0 + k, v); });
            put(r, [&](Ix a, Ix b) { return b - a == q; }, t);
            return;
        }
        case 11:
            need(p >= 0 && p < r.rows() && vlen(s) == r.cols(), "row out of range or of other length");
            each(s, [&](Ix a, Ix b, const T& v) { t.emplace_back(p, vpos(s, a, b), v); });
            put(r, [&](Ix a, Ix) { return a == p; }, t);
            return;
        case 12:
            need(p >= 0 && p < r.cols() && vlen(s) == r.rows(), "column out of range or of other length");
            each(s, [&](Ix a, Ix b, const T& v) { t.emplace_back(vpos(s, a, b), p, v); });
            put(r, [&](Ix, Ix b) { return b == p; }, t);
            return;
        case 13: {
            int mode = int(q);
            inTri(mode, 0, 0);  // validates the code
            need(s.rows() == r.rows() && s.cols() == r.cols(), "triangular source of other size");
            each(s, [&](Ix a, Ix b, const T& v) { if (inTri(mode, a, b)) t.emplace_back(a, b, v); });
            put(r, [&](Ix a, Ix b) { return inTri(mode, a, b); }, t);
            return;
        }
        }
        throw std::invalid_argument("Put_Block code");
    }

    // 1 zero, 2 ones, 3 identity, 7 resize, 8 conservativeResize, 9 random, 10 fill linear
    // (0, 1, 2, ... in column-major order), 15 random symmetric, 16 random Hermitian (self-adjoint)
    static void special(void* res, int what, Ix m, Ix n) {
        SM& s = M(res);
        need(m >= 0 && n >= 0, "negative size");
        SM out(m, n);
        switch (what) {
        case 1: case 7: break;
        case 2: out = DM::Ones(m, n).sparseView(); break;
        case 3: {
            Ts t;
            for (Ix k = 0; k < std::min(m, n); ++k) t.emplace_back(k, k, T(1));
            out = build(m, n, t);
            break;
        }
        case 8: out = s; out.conservativeResize(m, n); break;
        case 9: out = DM::Random(m, n).sparseView(); break;
        case 10: {
            DM d(m, n);
            Eigen::Map<Eigen::Matrix<T, -1, 1> > v(d.data(), d.size());
            for (Ix k = 0; k < v.size(); ++k) v(k) = T(R(k));
            out = d.sparseView();
            break;
        }
        case 15: case 16: {
            need(m == n, "a symmetric matrix must be square");
            DM a = DM::Random(n, n);
            DM b = what == 15 ? DM(a + a.transpose()) : DM(a + a.adjoint());  // exactly (self-)symmetric
            b *= R(0.5);
            out = b.sparseView();
            break;
        }
        default: throw std::invalid_argument("SetSpecialValue code");
        }
        s.swap(out);
    }

    // 1 asDiagonal, 2 adjoint, 3 conjugate, 4 transpose, 5 reverse(mode), 6 replicate(V, H, mode),
    // 7 resizeLike; mode 1 full, 2 rowwise, 3 colwise (Eigen's meaning: rowwise().reverse() reverses
    // each row, rowwise().replicate(k) puts k copies side by side, colwise ones stack them)
    static void special2(void* res, int what, Ix V, Ix H, int mode, void* src) {
        const SM& s = M(src);
        SM out;
        Ts t;
        switch (what) {
        case 1: {
            Ix n = vlen(s);
            each(s, [&](Ix i, Ix j, const T& v) { Ix k = vpos(s, i, j); t.emplace_back(k, k, v); });
            out = build(n, n, t);
            break;
        }
        case 2: out = s.adjoint(); break;
        case 3: out = s.conjugate(); break;
        case 4: out = s.transpose(); break;
        case 5: {
            need(mode >= 1 && mode <= 3, "reverse mode");
            bool rr = mode != 2, rc = mode != 3;  // flip the row index / the column index
            each(s, [&](Ix i, Ix j, const T& v) {
                t.emplace_back(rr ? s.rows() - 1 - i : i, rc ? s.cols() - 1 - j : j, v);
            });
            out = build(s.rows(), s.cols(), t);
            break;
        }
        case 6: {
            Ix fv, fh;
            if (mode == 1) { fv = V; fh = H; }
            else if (mode == 2) { fv = 1; fh = V != 0 ? V : H; }
            else if (mode == 3) { fv = H != 0 ? H : V; fh = 1; }
            else throw std::invalid_argument("replicate mode");
            need(fv >= 0 && fh >= 0, "negative replication");
            each(s, [&](Ix i, Ix j, const T& v) {
                for (Ix a = 0; a < fv; ++a)
                    for (Ix b = 0; b < fh; ++b) t.emplace_back(a * s.rows() + i, b * s.cols() + j, v);
            });
            out = build(fv * s.rows(), fh * s.cols(), t);
            break;
        }
        case 7: out.resize(s.rows(), s.cols()); break;
        default: throw std::invalid_argument("SetSpecialValue2 code");
        }
        M(res).swap(out);
    }

    // 1 X+Y, 2 X-Y, 3 X.cwiseProduct(Y), 4 X.cwiseQuotient(Y), 5 X*Y, 6 X.dot(Y) (1x1, conjugate-linear in X)
    static void arith(void* res, int what, void* xp, void* yp) {
        const SM& x = M(xp);
        const SM& y = M(yp);
        bool same = x.rows() == y.rows() && x.cols() == y.cols();
        SM out;
        switch (what) {
        case 1: need(same, "sizes differ"); out = x + y; break;
        case 2: need(same, "sizes differ"); out = x - y; break;
        case 3: need(same, "sizes differ"); out = x.cwiseProduct(y); break;
        case 4:  // dense, as in Eigen: 0/0 is NaN, so the result is full
            need(same, "sizes differ");
            out = DM(x.toDense().cwiseQuotient(y.toDense())).sparseView();
            break;
        case 5: need(x.cols() == y.rows(), "inner sizes differ"); out = x * y; break;
        case 6: {
            T v;
            if (same) v = x.conjugate().cwiseProduct(y).sum();
            else {
                need(vlen(x) == vlen(y), "vector lengths differ");  // a row and a column vector
                v = x.conjugate().cwiseProduct(SM(y.transpose())).sum();
            }
            out.resize(1, 1);
            out.insert(0, 0) = v;
            break;
        }
        default: throw std::invalid_argument("BasicArithmetic code");
        }
        M(res).swap(out);
    }

    // 1 sum, 2 prod, 3 mean, 4 minCoeff, 5 maxCoeff, 6 squaredNorm, 7 norm, 8 stableNorm (real types);
    // mode 1 full (1x1), 2 rowwise (rows x 1), 3 colwise (1 x cols); structural zeros count, as in Eigen dense
    template <class E> static DM red(const E& e, int what) {
        switch (what) {
        case 1: return e.sum();
        case 2: return e.prod();
        case 3: return e.mean();
        case 4: return e.minCoeff();
        case 5: return e.maxCoeff();
        case 6: return e.squaredNorm();
        case 7: return e.norm();
        case 8: return e.stableNorm();
        }
        throw std::invalid_argument("Stats code");
    }
    static DM full(const DM& d, int what) {
        DM o(1, 1);
        switch (what) {
        case 1: o(0, 0) = d.sum(); break;
        case 2: o(0, 0) = d.prod(); break;
        case 3: o(0, 0) = d.mean(); break;
        case 4: o(0, 0) = d.minCoeff(); break;
        case 5: o(0, 0) = d.maxCoeff(); break;
        case 6: o(0, 0) = d.squaredNorm(); break;
        case 7: o(0, 0) = d.norm(); break;
        case 8: o(0, 0) = d.stableNorm(); break;
        default: throw std::invalid_argument("Stats code");
        }
        return o;
    }
    static void stats(void* res, int what, int mode, void* src) {
        DM d = M(src).toDense();
        DM o;
        switch (mode) {
        case 1: o = full(d, what); break;
        case 2: o = red(d.rowwise(), what); break;
        case 3: o = red(d.colwise(), what); break;
        default: throw std::invalid_argument("Stats mode");
        }
        SM out = o.sparseView();
        M(res).swap(out);
    }

    // Solve A x = b. 1 SparseLU, 4 SparseQR (COLAMD), 7 SimplicialLLT, 8 SimplicialLDLT,
    // 10 ConjugateGradient, 11 LeastSquaresConjugateGradient, 12 BiCGSTAB.
    // A failed factorisation or iteration, or a matrix the method cannot take (LU, BiCGSTAB: not square;
    // LLT, LDLT, CG: not self-adjoint), gives an x of NaN (A.cols x b.cols); a b of other rows leaves x as it was.
    template <class S> static bool direct(S& sv, const SM& a, const DM& b, DM& x) {
        sv.compute(a);
        if (sv.info() != Eigen::Success) return false;
        x = sv.solve(b);
        return sv.info() == Eigen::Success;
    }
    template <class S> static bool iterative(const SM& a, const DM& b, DM& x) {
        S sv;
        sv.compute(a);
        if (sv.info() != Eigen::Success) return false;
        x = sv.solve(b);
        using std::sqrt;
        return sv.info() == Eigen::Success || sv.error() <= sqrt(Eigen::NumTraits<R>::epsilon());
    }
    // the Cholesky solvers and CG read one triangle only: a matrix that is not self-adjoint gives NaN
    static bool selfAdjoint(const SM& a) {
        using std::sqrt;
        return a.rows() == a.cols() &&
               SM(a - SM(a.adjoint())).norm() <= sqrt(Eigen::NumTraits<R>::epsilon()) * a.norm();
    }
    static void solve(void* xp, void* ap, void* bp, int dec) {
        SM a = M(ap);
        a.makeCompressed();
        const DM& b = D(bp);
        need(b.rows() == a.rows(), "rows of A and b differ");
        DM x;
        bool ok = false, square = a.rows() == a.cols();
        switch (dec) {
        case 1: if (square) { Eigen::SparseLU<SM, Eigen::COLAMDOrdering<int> > sv; ok = direct(sv, a, b, x); } break;
        case 4: { Eigen::SparseQR<SM, Eigen::COLAMDOrdering<int> > sv; ok = direct(sv, a, b, x); break; }
        case 7: if (selfAdjoint(a)) { Eigen::SimplicialLLT<SM> sv; ok = direct(sv, a, b, x); } break;
        case 8: if (selfAdjoint(a)) { Eigen::SimplicialLDLT<SM> sv; ok = direct(sv, a, b, x); } break;
        case 10: if (selfAdjoint(a)) ok = iterative<Eigen::ConjugateGradient<SM, Eigen::Lower | Eigen::Upper> >(a, b, x); break;
        case 11: ok = iterative<Eigen::LeastSquaresConjugateGradient<SM> >(a, b, x); break;
        case 12: if (square) ok = iterative<Eigen::BiCGSTAB<SM> >(a, b, x); break;
        default: throw std::invalid_argument("Solve code");
        }
        if (!ok || !x.allFinite()) x = DM::Constant(a.cols(), b.cols(), T(fp::nan<R>()));
        D(xp).swap(x);
    }

    static void toDense(void* res, void* src) { DM d = M(src).toDense(); D(res).swap(d); }
    static void fromDense(void* res, void* src) { SM s = D(src).sparseView(); M(res).swap(s); }
};

} // namespace sp
} // namespace fp

// The exports every sparse class calls; P = name part (QReal, OReal, SReal_Cplx), T = scalar type.
#define FP_SPARSE_EXPORTS(P, T)                                                                                   \
    FP_EXPORT void* Lib_EigenSparse_##P##_Init_Func() {                                                           \
        void* r = nullptr;                                                                                        \
        fp::guard([&] { r = new Eigen::SparseMatrix<T>(); });                                                    \
        return r;                                                                                                 \
    }                                                                                                             \
    FP_EXPORT void Lib_EigenSparse_##P##_Clear(void* a) {                                                         \
        fp::guard([&] { delete static_cast<Eigen::SparseMatrix<T>*>(a); });                                      \
    }                                                                                                             \
    FP_EXPORT int32_t Lib_EigenSparse_##P##_GetInfo(int32_t what, void* src) {                                    \
        int32_t r = -1;                                                                                           \
        fp::guard([&] { r = fp::sp::Ops<T>::info(what, src); });                                                 \
        return r;                                                                                                 \
    }                                                                                                             \
    FP_EXPORT void Lib_EigenSparse_##P##_Get_Block(void* res, int32_t what, int32_t i, int32_t j, int32_t p,      \
                                                   int32_t q, void* src) {                                        \
        fp::guard([&] { fp::sp::Ops<T>::getBlock(res, what, i, j, p, q, src); });                                \
    }                                                                                                             \
    FP_EXPORT void Lib_EigenSparse_##P##_Put_Block(void* res, int32_t what, int32_t i, int32_t j, int32_t p,      \
                                                   int32_t q, void* src) {                                        \
        fp::guard([&] { fp::sp::Ops<T>::putBlock(res, what, i, j, p, q, src); });                                \
    }                                                                                                             \
    FP_EXPORT void Lib_EigenSparse_##P##_SetSpecialValue(void* res, int32_t what, int32_t m, int32_t n) {         \
        fp::guard([&] { fp::sp::Ops<T>::special(res, what, m, n); });                                            \
    }                                                                                                             \
    FP_EXPORT void Lib_EigenSparse_##P##_SetSpecialValue2(void* res, int32_t what, int32_t V, int32_t H,          \
                                                          int32_t mode, void* src) {                              \
        fp::guard([&] { fp::sp::Ops<T>::special2(res, what, V, H, mode, src); });                                \
    }                                                                                                             \
    FP_EXPORT void Lib_EigenSparse_##P##_BasicArithmetic(void* res, int32_t what, void* x, void* y) {             \
        fp::guard([&] { fp::sp::Ops<T>::arith(res, what, x, y); });                                              \
    }                                                                                                             \
    FP_EXPORT void EigenSparseLib_##P##_Solve(void* x, void* a, void* b, int32_t dec) {                           \
        fp::guard([&] { fp::sp::Ops<T>::solve(x, a, b, dec); });                                                 \
    }                                                                                                             \
    FP_EXPORT void EigenSparseLib_##P##_DenseFromSparse(void* res, void* src) {                                   \
        fp::guard([&] { fp::sp::Ops<T>::toDense(res, src); });                                                   \
    }                                                                                                             \
    FP_EXPORT void EigenSparseLib_##P##_SparseFromDense(void* res, void* src) {                                   \
        fp::guard([&] { fp::sp::Ops<T>::fromDense(res, src); });                                                 \
    }

// Stats exists for the real types only (the complex classes do not call it).
#define FP_SPARSE_STATS(P, T)                                                                                     \
    FP_EXPORT void Lib_EigenSparse_##P##_Stats(void* res, int32_t what, int32_t mode, void* src) {                \
        fp::guard([&] { fp::sp::Ops<T>::stats(res, what, mode, src); });                                         \
    }
