// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// Family 10 (issue 11), dense decompositions for double: SVD, self-adjoint eigen, tridiagonal, Hessenberg, Schur (codes 9-18) of Lib_Eigen_FReal_Decomp
// (fp_dense_decomp.hpp).
#define FP_DENSE_DECOMP_G2
#include "fp_dense_decomp.hpp"

template void fp::dn::Decomp<fp::F>::g2(int);
