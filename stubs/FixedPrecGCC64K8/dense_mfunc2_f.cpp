// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// Family 10 (issue 11), dense matrix functions for double: log, sin, cos, sinh, cosh of
// Lib_Eigen_FReal_MatFunc (fp_dense_func.hpp).
#define FP_DENSE_MATFUNC_G2
#include "fp_dense_func.hpp"

template fp::dn::Mat<fp::F> fp::dn::Func<fp::F>::mf2(int, const fp::dn::Mat<fp::F>&);
