// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// Family 11, sparse Eigen for Octuple (OctupleSpMat): Lib_EigenSparse_OReal_* and
// EigenSparseLib_OReal_* over Eigen::SparseMatrix<fp::O> (templates in fp_sparse.hpp).
#include "fp_sparse.hpp"

FP_SPARSE_EXPORTS(OReal, fp::O)
FP_SPARSE_STATS(OReal, fp::O)
