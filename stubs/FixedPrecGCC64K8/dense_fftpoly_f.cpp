// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// Family 10 (issue 11), dense FFT and polynomials for double: Lib_Eigen_FReal_FFT/Poly (fp_dense_func.hpp).
#include "fp_dense_func.hpp"

FP_DENSE_FFTPOLY(FReal, fp::F)
