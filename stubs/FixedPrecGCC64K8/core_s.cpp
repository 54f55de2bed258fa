// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// SReal (float) exports of families 1, 2, 3: limits, conversions, text, rounding, classification
// and elementary functions (the shared list is fp_core_list.hpp).
#include "fp_core.hpp"

#define FP_P SReal
#define FP_A float*
typedef float PT;
#include "fp_core_list.hpp"

// float <- Extended
FP_EXPORT void Lib_SReal_Set_LD(float* res, void* x) { FPC_BODY(res, , fp::V<fp::X>(x)) }
