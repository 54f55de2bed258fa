// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// Family 1 printing of sparse matrices: Lib_{SReal,QReal,OReal}_PrintSparseMatrix write the
// Eigen::SparseMatrix<T> behind the handle to stdout with Eigen's own operator<<.
#include "fp_common.hpp"
#include <iostream>
#include <Eigen/Sparse>
#include <boost/multiprecision/eigen.hpp>

namespace {
template <class T> void print_sparse(void* p) {
    fp::guard([&] {
        if (!p) return;
        std::cout << fp::V<Eigen::SparseMatrix<T>>(p) << std::endl;
    });
}
} // namespace

FP_EXPORT void Lib_SReal_PrintSparseMatrix(void* m) { print_sparse<fp::S>(m); }
FP_EXPORT void Lib_QReal_PrintSparseMatrix(void* m) { print_sparse<fp::Q>(m); }
FP_EXPORT void Lib_OReal_PrintSparseMatrix(void* m) { print_sparse<fp::O>(m); }
