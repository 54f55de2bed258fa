// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// Family 10 (issue 11), dense matrix functions for float: exp, sqrt, pow and the export
// Lib_Eigen_SReal_MatFunc (fp_dense_func.hpp).
#define FP_DENSE_MATFUNC_G1
#include "fp_dense_func.hpp"

template fp::dn::Mat<fp::S> fp::dn::Func<fp::S>::mf1(int, const fp::dn::Mat<fp::S>&, double);
FP_DENSE_MATFUNC(SReal, fp::S)
