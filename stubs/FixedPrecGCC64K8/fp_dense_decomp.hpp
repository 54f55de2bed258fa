// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// This header holds the dense decompositions of family 10 (issue 11): Lib_Eigen_<P>_Decomp fills a
// map of named matrices (Eigen's own names) from one Eigen decomposition; the cases are split over
// dense_decomp{1,2,3}_<p>.cpp (FP_DENSE_DECOMP_G1/G2/G3) for float and double, to keep each
// translation unit moderate.
#pragma once

#include "fp_dense.hpp"
#include <Eigen/Eigenvalues>

namespace fp {
namespace dn {

template <class T> struct Decomp {
    typedef Mat<T> M;
    typedef std::complex<T> CT;
    typedef Mat<CT> MC;

    std::map<std::string, M> r;
    std::map<std::string, MC> c;
    const M& a;
    const M* b;
    Decomp(const M& a_, const M* b_) : a(a_), b(b_) {}

    template <class X> void put(const char* n, const X& x) { r[n] = M(x); }
    template <class X> void putc(const char* n, const X& x) { c[n] = MC(x); }
    void num(const char* n, T v) { r[n] = M::Constant(1, 1, v); }
    template <class Pm> void perm(const char* n, const Pm& p) { r[n] = p.toDenseMatrix().template cast<T>(); }
    void square() const { need(a.rows() == a.cols(), "the matrix must be square"); }
    const M& other() const { need(b != nullptr, "a second matrix is needed"); need(b->rows() == a.rows() && b->cols() == a.cols(), "the matrices differ in size"); return *b; }
    template <class D> void solution(const D& d) {
        if (!b) return;
        need(b->rows() == a.rows(), "the right-hand side has another row count");
        put("solution", d.solve(*b));
    }

    // 1 LDLT, 2 PartialPivLU, 3 FullPivLU, 4 LLT, 5 HouseholderQR, 6 ColPivHouseholderQR,
    // 7 FullPivHouseholderQR, 8 CompleteOrthogonalDecomposition, 9 JacobiSVD (full U, V),
    // 10 JacobiSVD thin, 11 JacobiSVD full, 12/13 SelfAdjointEigenSolver values/system,
    // 14/15 GeneralizedSelfAdjointEigenSolver values/system (A x = lambda B x), 16 Tridiagonalization,
    // 17 HessenbergDecomposition, 18 RealSchur, 19/20 EigenSolver values/system (complex map),
    // 21 RealQZ, 22 EigenSolver pseudo-eigen system, 23/24 GeneralizedEigenSolver values/system (complex map).
    // B, when given, is the right-hand side: the map then holds "solution".
    void g1(int what);  // 1..8, in dense_decomp1_<p>.cpp
    void g2(int what);  // 9..18, in dense_decomp2_<p>.cpp
    void g3(int what);  // 19..24, in dense_decomp3_<p>.cpp
    void run(int what) { if (what <= 8) g1(what); else if (what <= 18) g2(what); else g3(what); }

    // query: names separated by commas, semicolons or blanks; empty = every part
    template <class X> static void keep(std::map<std::string, X>& m, const std::string& q) {
        if (q.find_first_not_of(" ,;\t") == std::string::npos) return;
        std::map<std::string, X> out;
        std::string w;
        for (size_t k = 0; k <= q.size(); ++k) {
            if (k == q.size() || std::strchr(" ,;\t", q[k])) {
                auto it = m.find(w);
                if (it != m.end()) out[w] = it->second;
                w.clear();
            } else w += q[k];
        }
        m.swap(out);
    }

    static void exec(int what, void* mp, void* ap, void* bp, const char* query) {
        Decomp d(R<M>(ap), bp ? &R<M>(bp) : nullptr);
        d.run(what);
        std::string q = query ? query : "";
        if (what == 19 || what == 20 || what == 23 || what == 24) {
            keep(d.c, q);
            R<MatMap<MC> >(mp).items.swap(d.c);
        } else {
            keep(d.r, q);
            R<MatMap<M> >(mp).items.swap(d.r);
        }
    }
};

#ifdef FP_DENSE_DECOMP_G1
template <class T> void Decomp<T>::g1(int what) {
    const Ix n = a.rows();
    switch (what) {
    case 1: {
        square();
        Eigen::LDLT<M> d(a);
        put("matrixL", d.matrixL()); put("matrixU", d.matrixU()); put("vectorD", d.vectorD());
        put("transpositionsP", d.transpositionsP() * M::Identity(n, n));
        put("reconstructedMatrix", d.reconstructedMatrix()); num("rcond", d.rcond());
        num("isPositive", d.isPositive()); num("isNegative", d.isNegative()); num("info", T(int(d.info())));
        solution(d);
        break;
    }
    case 2: {
        square();
        Eigen::PartialPivLU<M> d(a);
        put("matrixLU", d.matrixLU());
        put("matrixL", d.matrixLU().template triangularView<Eigen::UnitLower>());
        put("matrixU", d.matrixLU().template triangularView<Eigen::Upper>());
        perm("permutationP", d.permutationP());
        num("determinant", d.determinant()); put("inverse", d.inverse()); num("rcond", d.rcond());
        put("reconstructedMatrix", d.reconstructedMatrix());
        solution(d);
        break;
    }
    case 3: {
        Eigen::FullPivLU<M> d(a);
        const Ix k = std::min(a.rows(), a.cols());
        M L = M::Identity(a.rows(), k);
        L.template triangularView<Eigen::StrictlyLower>() = d.matrixLU().leftCols(k);
        put("matrixLU", d.matrixLU()); put("matrixL", L);
        put("matrixU", d.matrixLU().topRows(k).template triangularView<Eigen::Upper>());
        perm("permutationP", d.permutationP()); perm("permutationQ", d.permutationQ());
        num("rank", T(d.rank())); num("dimensionOfKernel", T(d.dimensionOfKernel()));
        num("isInvertible", d.isInvertible()); put("kernel", d.kernel()); put("image", d.image(a));
        put("reconstructedMatrix", d.reconstructedMatrix());
        if (a.rows() == a.cols()) {
            num("determinant", d.determinant()); num("rcond", d.rcond());
            if (d.isInvertible()) put("inverse", d.inverse());
        }
        solution(d);
        break;
    }
    case 4: {
        square();
        Eigen::LLT<M> d(a);
        put("matrixL", d.matrixL()); put("matrixU", d.matrixU()); put("matrixLLT", d.matrixLLT());
        put("reconstructedMatrix", d.reconstructedMatrix()); num("rcond", d.rcond());
        num("info", T(int(d.info())));
        solution(d);
        break;
    }
    case 5: {
        Eigen::HouseholderQR<M> d(a);
        put("matrixQR", d.matrixQR()); put("hCoeffs", d.hCoeffs());
        put("householderQ", M(d.householderQ()));
        put("matrixR", d.matrixQR().template triangularView<Eigen::Upper>());
        if (a.rows() == a.cols()) { num("absDeterminant", d.absDeterminant()); num("logAbsDeterminant", d.logAbsDeterminant()); }
        solution(d);
        break;
    }
    case 6: {
        Eigen::ColPivHouseholderQR<M> d(a);
        put("matrixQR", d.matrixQR()); put("hCoeffs", d.hCoeffs());
        put("householderQ", M(d.householderQ()));
        put("matrixR", d.matrixR().template triangularView<Eigen::Upper>());
        perm("colsPermutation", d.colsPermutation());
        num("rank", T(d.rank())); num("dimensionOfKernel", T(d.dimensionOfKernel()));
        num("isInvertible", d.isInvertible());
        if (a.rows() == a.cols()) {
            num("absDeterminant", d.absDeterminant()); num("logAbsDeterminant", d.logAbsDeterminant());
            if (d.isInvertible()) put("inverse", d.inverse());
        }
        solution(d);
        break;
    }
    case 7: {
        Eigen::FullPivHouseholderQR<M> d(a);
        put("matrixQR", d.matrixQR()); put("hCoeffs", d.hCoeffs());
        put("matrixQ", M(d.matrixQ()));
        put("matrixR", d.matrixQR().template triangularView<Eigen::Upper>());
        perm("colsPermutation", d.colsPermutation());
        M t(d.rowsTranspositions().size(), 1);
        for (Ix k = 0; k < t.rows(); ++k) t(k, 0) = T(d.rowsTranspositions().coeff(k));
        put("rowsTranspositions", t);
        num("rank", T(d.rank())); num("dimensionOfKernel", T(d.dimensionOfKernel()));
        num("isInvertible", d.isInvertible());
        if (a.rows() == a.cols()) {
            num("absDeterminant", d.absDeterminant()); num("logAbsDeterminant", d.logAbsDeterminant());
            if (d.isInvertible()) put("inverse", d.inverse());
        }
        solution(d);
        break;
    }
    case 8: {
        Eigen::CompleteOrthogonalDecomposition<M> d(a);
        const Ix k = d.rank();
        put("matrixQTZ", d.matrixQTZ());
        put("matrixT", M(d.matrixT().topLeftCorner(k, k).template triangularView<Eigen::Upper>()));
        // Eigen 3.4.0's matrixZ() reads unset Z coefficients when the rank is full: Z is then I
        put("matrixZ", k < a.cols() ? d.matrixZ() : M(M::Identity(a.cols(), a.cols())));
        put("householderQ", M(d.householderQ()));
        perm("colsPermutation", d.colsPermutation());
        num("rank", T(k)); num("dimensionOfKernel", T(d.dimensionOfKernel()));
        put("pseudoInverse", d.pseudoInverse());
        solution(d);
        break;
    }
    default: throw std::invalid_argument("Decomp code");
    }
}
#endif
#ifdef FP_DENSE_DECOMP_G2
template <class T> void Decomp<T>::g2(int what) {
    switch (what) {
    case 9: case 10: case 11: {
        unsigned opt = what == 10 ? (Eigen::ComputeThinU | Eigen::ComputeThinV) : (Eigen::ComputeFullU | Eigen::ComputeFullV);
        Eigen::JacobiSVD<M> d(a, opt);
        put("singularValues", d.singularValues()); put("matrixU", d.matrixU()); put("matrixV", d.matrixV());
        num("rank", T(d.rank())); num("nonzeroSingularValues", T(d.nonzeroSingularValues()));
        solution(d);
        break;
    }
    case 12: case 13: {
        square();
        Eigen::SelfAdjointEigenSolver<M> d(a, what == 13 ? Eigen::ComputeEigenvectors : Eigen::EigenvaluesOnly);
        put("eigenvalues", d.eigenvalues());
        if (what == 13) {
            put("eigenvectors", d.eigenvectors());
            put("operatorSqrt", d.operatorSqrt()); put("operatorInverseSqrt", d.operatorInverseSqrt());
        }
        num("info", T(int(d.info())));
        break;
    }
    case 14: case 15: {
        square();
        Eigen::GeneralizedSelfAdjointEigenSolver<M> d(a, other(), (what == 15 ? Eigen::ComputeEigenvectors : Eigen::EigenvaluesOnly) | Eigen::Ax_lBx);
        put("eigenvalues", d.eigenvalues());
        if (what == 15) put("eigenvectors", d.eigenvectors());
        num("info", T(int(d.info())));
        break;
    }
    case 16: {
        square();
        Eigen::Tridiagonalization<M> d(a);
        put("matrixQ", M(d.matrixQ())); put("matrixT", M(d.matrixT()));
        put("diagonal", d.diagonal()); put("subDiagonal", d.subDiagonal());
        put("householderCoefficients", d.householderCoefficients()); put("packedMatrix", d.packedMatrix());
        break;
    }
    case 17: {
        square();
        Eigen::HessenbergDecomposition<M> d(a);
        put("matrixH", M(d.matrixH())); put("matrixQ", M(d.matrixQ()));
        put("householderCoefficients", d.householderCoefficients()); put("packedMatrix", d.packedMatrix());
        break;
    }
    case 18: {
        square();
        Eigen::RealSchur<M> d(a);
        put("matrixT", d.matrixT()); put("matrixU", d.matrixU());
        num("info", T(int(d.info())));
        break;
    }
    default: throw std::invalid_argument("Decomp code");
    }
}
#endif
#ifdef FP_DENSE_DECOMP_G3
template <class T> void Decomp<T>::g3(int what) {
    switch (what) {
    case 19: case 20: case 22: {
        square();
        Eigen::EigenSolver<M> d(a, what != 19);
        if (what == 22) { put("pseudoEigenvalueMatrix", d.pseudoEigenvalueMatrix()); put("pseudoEigenvectors", d.pseudoEigenvectors()); }
        else { putc("eigenvalues", d.eigenvalues()); if (what == 20) putc("eigenvectors", d.eigenvectors()); }
        break;
    }
    case 21: {
        square();
        Eigen::RealQZ<M> d(a, other());
        put("matrixQ", d.matrixQ()); put("matrixZ", d.matrixZ()); put("matrixS", d.matrixS()); put("matrixT", d.matrixT());
        num("info", T(int(d.info())));
        break;
    }
    case 23: case 24: {
        square();
        Eigen::GeneralizedEigenSolver<M> d(a, other(), what == 24);
        putc("eigenvalues", d.eigenvalues()); putc("alphas", d.alphas()); putc("betas", d.betas().template cast<CT>());
        if (what == 24) putc("eigenvectors", d.eigenvectors());
        break;
    }
    default: throw std::invalid_argument("Decomp code");
    }
}
#endif

} // namespace dn
} // namespace fp

#define FP_DENSE_DECOMP(P, T)                                                                       \
    FP_EXPORT void Lib_Eigen_##P##_Decomp(int32_t what, void* MapPtr_result, void* MatrixPtr_A,     \
                                          void* MatrixPtr_B, const char* query) {                   \
        fp::guard([&] { fp::dn::Decomp<T>::exec(what, MapPtr_result, MatrixPtr_A, MatrixPtr_B, query); }); \
    }
