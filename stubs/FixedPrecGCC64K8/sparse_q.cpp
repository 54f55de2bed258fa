// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// Family 11, sparse Eigen for Quadruple (QuadrupleSpMat): Lib_EigenSparse_QReal_* and
// EigenSparseLib_QReal_* over Eigen::SparseMatrix<fp::Q> (templates in fp_sparse.hpp).
#include "fp_sparse.hpp"

FP_SPARSE_EXPORTS(QReal, fp::Q)
FP_SPARSE_STATS(QReal, fp::Q)
