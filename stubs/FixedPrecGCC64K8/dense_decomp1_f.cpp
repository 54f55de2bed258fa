// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// Family 10 (issue 11), dense decompositions for double: LU, Cholesky, QR and COD (codes 1-8) and the export Lib_Eigen_FReal_Decomp
// (fp_dense_decomp.hpp).
#define FP_DENSE_DECOMP_G1
#include "fp_dense_decomp.hpp"

template void fp::dn::Decomp<fp::F>::g1(int);
FP_DENSE_DECOMP(FReal, fp::F)
