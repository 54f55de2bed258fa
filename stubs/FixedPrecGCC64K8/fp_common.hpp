// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// Our own C++ that hands the work to Boost.Math, Boost.Multiprecision, Boost.Odeint and Eigen.
// Shared by every translation unit: number types, handles and the guard that keeps C++
// exceptions from crossing into .NET.
#pragma once

// Boost.Math reports errors by value (NaN, inf), never by throwing into .NET.
#define BOOST_MATH_DOMAIN_ERROR_POLICY ignore_error
#define BOOST_MATH_POLE_ERROR_POLICY ignore_error
#define BOOST_MATH_OVERFLOW_ERROR_POLICY ignore_error
#define BOOST_MATH_UNDERFLOW_ERROR_POLICY ignore_error
#define BOOST_MATH_DENORM_ERROR_POLICY ignore_error
#define BOOST_MATH_EVALUATION_ERROR_POLICY ignore_error
#define BOOST_MATH_ROUNDING_ERROR_POLICY ignore_error
#define BOOST_MATH_INDETERMINATE_RESULT_ERROR_POLICY ignore_error
#define BOOST_MATH_ASSERT_UNDEFINED_POLICY false
#define BOOST_MATH_PROMOTE_DOUBLE_POLICY false

// A failed Eigen assertion throws (and the export's guard catches it) instead of ending the process.
#include <stdexcept>
#ifndef eigen_assert
#define eigen_assert(x) do { if (!(x)) throw std::runtime_error("Eigen assertion: " #x); } while (0)
#endif
// Likewise a failed Boost assertion (BOOST_ASSERT: Boost.Math asserts on some extreme arguments,
// e.g. Bessel functions of order -1e30) throws into the guard instead of calling abort().
#ifndef BOOST_ENABLE_ASSERT_HANDLER
#define BOOST_ENABLE_ASSERT_HANDLER
namespace boost {
inline void assertion_failed(char const* expr, char const*, char const*, long) { throw std::runtime_error(expr); }
inline void assertion_failed_msg(char const* expr, char const*, char const*, char const*, long) { throw std::runtime_error(expr); }
} // namespace boost
#endif

#include <cstdint>
#include <cstring>
#include <complex>
#include <limits>
#include <boost/multiprecision/cpp_bin_float.hpp>
#include <boost/multiprecision/cpp_complex.hpp>

#define FP_EXPORT extern "C" __attribute__((visibility("default")))

namespace fp {

// S = float, F = double, X = Extended, Q = Quadruple (IEEE binary128), O = Octuple.
typedef float S;
typedef double F;
typedef long double X;
#if __LDBL_MANT_DIG__ == 113
typedef long double Q;
#else
typedef boost::multiprecision::cpp_bin_float_quad Q;
#endif
typedef boost::multiprecision::cpp_bin_float_oct O;
typedef std::complex<X> XC;
typedef std::complex<Q> QC;
typedef boost::multiprecision::cpp_complex_oct OC;

// A handle is a bare pointer to the value (callbacks swap mpPtr).
template <class T> inline T& V(void* p) { return *static_cast<T*>(p); }

// Runs f; a C++ exception never reaches .NET. On an exception, onerr runs instead.
template <class Fn, class Err> inline void guard(Fn f, Err onerr) noexcept {
    try { f(); } catch (...) { try { onerr(); } catch (...) {} }
}
template <class Fn> inline void guard(Fn f) noexcept { guard(f, [] {}); }

template <class T> inline T nan() { return std::numeric_limits<T>::quiet_NaN(); }

} // namespace fp
