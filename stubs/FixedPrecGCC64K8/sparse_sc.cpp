// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// Family 11, sparse Eigen for complex float (SingleSpMatC): Lib_EigenSparse_SReal_Cplx_* and
// EigenSparseLib_SReal_Cplx_* over Eigen::SparseMatrix<std::complex<float>> (templates in fp_sparse.hpp).
#include "fp_sparse.hpp"

FP_SPARSE_EXPORTS(SReal_Cplx, std::complex<fp::S>)
