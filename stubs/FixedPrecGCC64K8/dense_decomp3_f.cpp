// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// Family 10 (issue 11), dense decompositions for double: EigenSolver, RealQZ, GeneralizedEigenSolver (codes 19-24) of Lib_Eigen_FReal_Decomp
// (fp_dense_decomp.hpp).
#define FP_DENSE_DECOMP_G3
#include "fp_dense_decomp.hpp"

template void fp::dn::Decomp<fp::F>::g3(int);
