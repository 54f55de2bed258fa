// Stand-in for FixedPrecGCC64K8.dll, the native library of FixedPrecNet, which cannot be had.
// This header holds the unconstrained minimisers behind Lib_Eigen_<P>Real_Real_CppOptLib1/2/3
// (CppNumericalSolvers-style; neither Boost nor Eigen has them, so they are our own small code over
// Eigen, templated on the scalar) and the MINPACK-style nonlinear systems behind
// Lib_Eigen_<P>Real_Hybrj / _Lmder (handed to Eigen's unsupported NonLinearOptimization module).
// Each opt_*.cpp instantiates it for one precision.
//
// Method codes (`what`): 0 BFGS, 1 CMA-ES, 2 nonlinear conjugate gradient (PR+), 3 gradient descent,
// 5 L-BFGS, 6 Nelder-Mead, 7 Newton (4 is unused and falls back to BFGS).
//
// Handles and callbacks (see ereal.EOptSolver1-3, sreal.SOptSolver1-3, dreal.DOptSolver1-3):
//   every pointer is an Eigen::Matrix<T,-1,-1>* (vectors are n x 1);
//   F1(x, r): C# stores f(x) in r[0]       (r is 1 x 1 here);
//   F2(x, g): C# fills the gradient g       (g is n x 1, zeroed before the call);
//   F3(x, H): C# fills the Hessian H        (H is n x n, zeroed before the call);
//   xPtr is the starting point; the minimiser goes to matXPtr (n x 1), f there to fxPtr (1 x 1),
//   the gradient norm there to matNormPtr (1 x 1), the gradient to matGradPtr and (variant 3) the
//   Hessian to matHessianPtr.
#pragma once
#include "fp_common.hpp"
#include <Eigen/Dense>
#include <unsupported/Eigen/NonLinearOptimization>
#include <algorithm>
#include <cmath>
#include <deque>
#include <random>
#include <vector>

namespace fp { namespace opt {

typedef void (*cb2)(void*, void*);
template <class T> using Mat = Eigen::Matrix<T, -1, -1>;
template <class T> using Vec = Eigen::Matrix<T, -1, 1>;

template <class T> inline T eps() { return std::numeric_limits<T>::epsilon(); }
template <class T> inline bool finite(T v) { return std::isfinite(v); }

// The objective seen through the C# callbacks; derivatives the caller did not give are
// central finite differences.
template <class T> struct Objective {
    cb2 f, g, h;
    int n;
    long nf = 0;
    Mat<T> xh, rh;  // the handles handed to the callbacks

    Objective(cb2 f_, cb2 g_, cb2 h_, int n_) : f(f_), g(g_), h(h_), n(n_) {}

    T value(const Vec<T>& x) {
        ++nf;
        xh = x;
        rh.setZero(1, 1);
        f(&xh, &rh);
        T v = rh.size() ? rh(0, 0) : nan<T>();
        return finite(v) ? v : std::numeric_limits<T>::infinity();
    }
    void gradient(const Vec<T>& x, Vec<T>& out) {
        out.setZero(n);
        if (g) {
            xh = x;
            rh.setZero(n, 1);
            g(&xh, &rh);
            for (int i = 0; i < n && i < rh.size(); ++i) out(i) = rh.data()[i];
            return;
        }
        Vec<T> y = x;  // fourth-order central difference
        for (int i = 0; i < n; ++i) {
            T s = std::pow(eps<T>(), T(0.2)) * std::max(T(1), std::abs(x(i)));
            y(i) = x(i) + s; T f1 = value(y);
            y(i) = x(i) - s; T m1 = value(y);
            y(i) = x(i) + 2 * s; T f2 = value(y);
            y(i) = x(i) - 2 * s; T m2 = value(y);
            y(i) = x(i);
            out(i) = (8 * (f1 - m1) - (f2 - m2)) / (12 * s);
        }
    }
    void hessian(const Vec<T>& x, Mat<T>& H) {
        H.setZero(n, n);
        if (h) {
            xh = x;
            rh.setZero(n, n);
            h(&xh, &rh);
            if (rh.rows() == n && rh.cols() == n) H = rh;
            return;
        }
        Vec<T> y = x;
        if (g) {  // differences of the gradient, symmetrised
            Vec<T> gp, gm;
            for (int j = 0; j < n; ++j) {
                T s = std::sqrt(eps<T>()) * std::max(T(1), std::abs(x(j)));
                y(j) = x(j) + s; gradient(y, gp);
                y(j) = x(j) - s; gradient(y, gm);
                y(j) = x(j);
                H.col(j) = (gp - gm) / (2 * s);
            }
            H = ((H + H.transpose()) / 2).eval();
            return;
        }
        T f0 = value(x);  // second differences of f
        for (int i = 0; i < n; ++i) {
            T si = std::pow(eps<T>(), T(0.25)) * std::max(T(1), std::abs(x(i)));
            y(i) = x(i) + si; T fp = value(y);
            y(i) = x(i) - si; T fm = value(y);
            y(i) = x(i);
            H(i, i) = (fp - 2 * f0 + fm) / (si * si);
            for (int j = 0; j < i; ++j) {
                T sj = std::pow(eps<T>(), T(0.25)) * std::max(T(1), std::abs(x(j)));
                T v[4];
                int k = 0;
                for (int a = 1; a >= -1; a -= 2)
                    for (int b = 1; b >= -1; b -= 2) {
                        y(i) = x(i) + a * si; y(j) = x(j) + b * sj;
                        v[k++] = value(y);
                    }
                y(i) = x(i); y(j) = x(j);
                H(i, j) = H(j, i) = (v[0] - v[1] - v[2] + v[3]) / (4 * si * sj);
            }
        }
    }
};

// A point with its value and gradient.
template <class T> struct Point { Vec<T> x, g; T f; };

// Line search for the strong Wolfe conditions (bracketing, then zoom with safeguarded quadratic
// interpolation; Nocedal & Wright, alg. 3.5/3.6). On success `p` is the new point.
template <class T>
bool wolfe(Objective<T>& obj, const Point<T>& p0, const Vec<T>& d, T a, T c2, Point<T>& p) {
    const T c1 = T(1e-4);
    const T dg0 = p0.g.dot(d);
    if (!(dg0 < 0)) return false;
    Point<T> lo = p0, best = p0;
    T alo = 0, ahi = 0, fhi = 0;
    bool bracket = false, ok = false;
    auto eval = [&](T al, Point<T>& q) { q.x = p0.x + al * d; q.f = obj.value(q.x); };
    for (int i = 0; i < 60 && !bracket; ++i) {
        Point<T> q; eval(a, q);
        if (!(q.f <= p0.f + c1 * a * dg0) || (i > 0 && q.f >= lo.f)) { ahi = a; fhi = q.f; bracket = true; break; }
        obj.gradient(q.x, q.g);
        T dg = q.g.dot(d);
        best = q; ok = true;
        if (std::abs(dg) <= -c2 * dg0) { p = q; return true; }
        if (dg >= 0) { ahi = alo; fhi = lo.f; alo = a; lo = q; bracket = true; break; }
        alo = a; lo = q; a *= 2;
    }
    for (int i = 0; bracket && i < 60; ++i) {
        T dglo = lo.g.dot(d), w = ahi - alo;
        T den = 2 * (fhi - lo.f - dglo * w);
        T a2 = den > 0 ? alo - dglo * w * w / den : alo + w / 2;
        T l = std::min(alo, ahi), u = std::max(alo, ahi), m = (u - l) / 10;
        if (!finite(a2) || a2 < l + m || a2 > u - m) a2 = alo + w / 2;
        if (a2 == alo || a2 == ahi) break;
        Point<T> q; eval(a2, q);
        if (!(q.f <= p0.f + c1 * a2 * dg0) || q.f >= lo.f) { ahi = a2; fhi = q.f; continue; }
        obj.gradient(q.x, q.g);
        T dg = q.g.dot(d);
        best = q; ok = true;
        if (std::abs(dg) <= -c2 * dg0) { p = q; return true; }
        if (dg * (ahi - alo) >= 0) { ahi = alo; fhi = lo.f; }
        alo = a2; lo = q;
    }
    if (ok && best.f < p0.f) { p = best; return true; }  // sufficient decrease, curvature not met
    return false;
}

template <class T> struct Stop {
    static int maxit() { return 1000; }
    static T gtol() { return std::sqrt(eps<T>()) * T(1e-3) > eps<T>() ? std::sqrt(eps<T>()) * T(1e-3) : eps<T>(); }
};

template <class T> inline bool converged(const Point<T>& p, const Point<T>& prev) {
    T gn = p.g.template lpNorm<Eigen::Infinity>();
    if (gn <= Stop<T>::gtol() * std::max(T(1), std::abs(p.f))) return true;
    T dx = (p.x - prev.x).template lpNorm<Eigen::Infinity>();
    T df = std::abs(prev.f - p.f);
    return dx <= eps<T>() * std::max(T(1), p.x.template lpNorm<Eigen::Infinity>()) &&
           df <= eps<T>() * std::max(T(1), std::abs(p.f));
}

// Quasi-Newton, conjugate-gradient and steepest-descent methods share one loop; `dir` gives the
// search direction from the history.
template <class T> Point<T> descent(Objective<T>& obj, Vec<T> x0, int what) {
    const int n = obj.n, maxit = Stop<T>::maxit() * (what == 3 ? 10 : 1);
    Point<T> p; p.x = x0; p.f = obj.value(p.x); obj.gradient(p.x, p.g);
    Mat<T> Hinv = Mat<T>::Identity(n, n);                // BFGS
    std::deque<Vec<T>> S, Y; const int mem = 10;           // L-BFGS
    Vec<T> d = -p.g, gprev;
    T aprev = 0, dgprev = 0;
    bool restart = true;
    for (int it = 0; it < maxit; ++it) {
        if (p.g.template lpNorm<Eigen::Infinity>() <= Stop<T>::gtol() * std::max(T(1), std::abs(p.f))) break;
        if (restart) {
            d = -p.g; Hinv.setIdentity(); S.clear(); Y.clear();
        } else if (what == 5) {  // L-BFGS two-loop recursion
            Vec<T> q = p.g; std::vector<T> al(S.size());
            for (int i = int(S.size()) - 1; i >= 0; --i) { al[i] = S[i].dot(q) / Y[i].dot(S[i]); q -= al[i] * Y[i]; }
            T gamma = S.back().dot(Y.back()) / Y.back().squaredNorm();
            q *= gamma;
            for (size_t i = 0; i < S.size(); ++i) { T b = Y[i].dot(q) / Y[i].dot(S[i]); q += (al[i] - b) * S[i]; }
            d = -q;
        } else if (what == 2) {  // Polak-Ribiere+, restart every n steps
            T beta = std::max(T(0), p.g.dot(p.g - gprev) / gprev.squaredNorm());
            if ((it % std::max(n, 1)) == 0) beta = 0;
            d = -p.g + beta * d;
        } else if (what == 3) {
            d = -p.g;
        } else {  // BFGS
            d = -Hinv * p.g;
        }
        if (!(p.g.dot(d) < 0)) { d = -p.g; Hinv.setIdentity(); S.clear(); Y.clear(); }
        T dg = p.g.dot(d), a;
        if (restart || it == 0) a = std::min(T(1), T(1) / std::max(p.g.template lpNorm<Eigen::Infinity>(), eps<T>()));
        else if (what == 2 || what == 3) a = aprev * dgprev / dg;  // Nocedal & Wright (3.60)
        else a = 1;
        if (!(a > 0) || !finite(a)) a = 1;
        Point<T> q;
        if (!wolfe(obj, p, d, a, (what == 2) ? T(0.1) : T(0.9), q)) {
            if (restart) break;  // even steepest descent found no decrease
            restart = true; continue;
        }
        Vec<T> s = q.x - p.x, y = q.g - p.g;
        T sy = s.dot(y);
        aprev = (s.norm() / std::max(d.norm(), std::numeric_limits<T>::min())); dgprev = dg;
        bool first = restart;
        restart = false;
        if (sy > eps<T>() * s.norm() * y.norm()) {
            if (what == 5) {
                S.push_back(s); Y.push_back(y);
                if (int(S.size()) > mem) { S.pop_front(); Y.pop_front(); }
            } else if (what != 2 && what != 3) {
                if (first) Hinv *= sy / y.squaredNorm();
                T rho = 1 / sy;
                Vec<T> Hy = Hinv * y;
                Hinv += ((sy + y.dot(Hy)) * rho * rho) * (s * s.transpose())
                        - rho * (Hy * s.transpose() + s * Hy.transpose());
            }
        } else if (what == 5 && S.empty()) {
            restart = true;
        }
        gprev = p.g;
        Point<T> prev = p;
        p = q;
        if (converged(p, prev)) break;
    }
    return p;
}

// Newton's method with a Hessian made positive definite by a multiple of the identity.
template <class T> Point<T> newton(Objective<T>& obj, Vec<T> x0) {
    const int n = obj.n;
    Point<T> p; p.x = x0; p.f = obj.value(p.x); obj.gradient(p.x, p.g);
    Mat<T> H;
    for (int it = 0; it < Stop<T>::maxit(); ++it) {
        if (p.g.template lpNorm<Eigen::Infinity>() <= Stop<T>::gtol() * std::max(T(1), std::abs(p.f))) break;
        obj.hessian(p.x, H);
        Vec<T> d;
        T tau = 0, hn = std::max(H.cwiseAbs().maxCoeff(), T(1));
        for (int k = 0; k < 60; ++k) {
            Eigen::LLT<Mat<T>> llt(H + tau * Mat<T>::Identity(n, n));
            if (llt.info() == Eigen::Success) { d = -llt.solve(p.g); if (d.allFinite() && p.g.dot(d) < 0) break; }
            d.resize(0);
            tau = tau == 0 ? std::sqrt(eps<T>()) * hn : tau * 4;
        }
        if (d.size() != n) d = -p.g;
        Point<T> q;
        if (!wolfe(obj, p, d, T(1), T(0.9), q)) {
            if (!wolfe(obj, p, Vec<T>(-p.g), std::min(T(1), 1 / p.g.template lpNorm<Eigen::Infinity>()), T(0.9), q)) break;
        }
        Point<T> prev = p;
        p = q;
        if (converged(p, prev)) break;
    }
    return p;
}

// Nelder-Mead (standard coefficients 1, 2, 1/2, 1/2; fminsearch-style start simplex), restarted
// from the best vertex while a restart still improves.
template <class T> Point<T> nelder_mead(Objective<T>& obj, Vec<T> x0) {
    const int n = obj.n, maxit = 10000;
    Point<T> best; best.x = x0; best.f = obj.value(x0);
    int it = 0;
    for (int round = 0; round < 4 && it < maxit; ++round) {
        std::vector<Vec<T>> v(n + 1, best.x);
        std::vector<T> fv(n + 1, best.f);
        for (int i = 0; i < n; ++i) {
            v[i + 1](i) = best.x(i) != 0 ? best.x(i) * T(1.05) : T(0.00025);
            fv[i + 1] = obj.value(v[i + 1]);
        }
        std::vector<int> idx(n + 1);
        for (; it < maxit; ++it) {
            for (int i = 0; i <= n; ++i) idx[i] = i;
            std::sort(idx.begin(), idx.end(), [&](int a, int b) { return fv[a] < fv[b]; });
            const Vec<T>& xb = v[idx[0]];
            T fspread = std::abs(fv[idx[n]] - fv[idx[0]]), xspread = 0;
            for (int i = 1; i <= n; ++i) xspread = std::max(xspread, (v[idx[i]] - xb).template lpNorm<Eigen::Infinity>());
            const T scale = std::max(T(1), xb.template lpNorm<Eigen::Infinity>());
            if (xspread <= 2 * eps<T>() * scale) break;  // collapsed to rounding
            if (fspread <= eps<T>() * std::abs(fv[idx[0]]) && xspread <= std::sqrt(eps<T>()) * scale) break;
            Vec<T> c = Vec<T>::Zero(n);
            for (int i = 0; i < n; ++i) c += v[idx[i]];
            c /= T(n);
            const int w = idx[n];
            Vec<T> xr = c + (c - v[w]); T fr = obj.value(xr);
            if (fr < fv[idx[0]]) {
                Vec<T> xe = c + 2 * (c - v[w]); T fe = obj.value(xe);
                if (fe < fr) { v[w] = xe; fv[w] = fe; } else { v[w] = xr; fv[w] = fr; }
            } else if (fr < fv[idx[n - 1]]) {
                v[w] = xr; fv[w] = fr;
            } else {
                bool outside = fr < fv[w];
                Vec<T> xc = outside ? Vec<T>(c + (xr - c) / 2) : Vec<T>(c + (v[w] - c) / 2);
                T fc = obj.value(xc);
                if (fc < (outside ? fr : fv[w])) { v[w] = xc; fv[w] = fc; }
                else {
                    for (int i = 1; i <= n; ++i) {
                        int k = idx[i];
                        v[k] = v[idx[0]] + (v[k] - v[idx[0]]) / 2;
                        fv[k] = obj.value(v[k]);
                    }
                }
            }
        }
        int b = int(std::min_element(fv.begin(), fv.end()) - fv.begin());
        bool improved = fv[b] < best.f;
        if (fv[b] <= best.f) { best.x = v[b]; best.f = fv[b]; }
        if (!improved && round > 0) break;
    }
    return best;
}

// CMA-ES, (mu/mu_w, lambda) with rank-one and rank-mu covariance updates and cumulative step-size
// adaptation (Hansen's tutorial defaults), seeded with a fixed seed.
template <class T> Point<T> cmaes(Objective<T>& obj, Vec<T> x0) {
    const int n = obj.n, maxgen = 10000;
    const int lambda = 4 + int(3 * std::log(double(n))), mu = lambda / 2;
    Vec<T> w(mu);
    for (int i = 0; i < mu; ++i) w(i) = T(std::log(mu + 0.5) - std::log(i + 1.0));
    w /= w.sum();
    const T mueff = 1 / w.squaredNorm(), N = T(n);
    const T cc = (4 + mueff / N) / (N + 4 + 2 * mueff / N);
    const T cs = (mueff + 2) / (N + mueff + 5);
    const T c1 = 2 / ((N + T(1.3)) * (N + T(1.3)) + mueff);
    const T cmu = std::min(1 - c1, 2 * (mueff - 2 + 1 / mueff) / ((N + 2) * (N + 2) + mueff));
    const T damps = 1 + 2 * std::max(T(0), std::sqrt((mueff - 1) / (N + 1)) - 1) + cs;
    const T chiN = std::sqrt(N) * (1 - 1 / (4 * N) + 1 / (21 * N * N));
    std::mt19937_64 rng(20240607u);
    std::normal_distribution<double> gauss(0.0, 1.0);

    Vec<T> m = x0, pc = Vec<T>::Zero(n), ps = Vec<T>::Zero(n), D = Vec<T>::Ones(n);
    Mat<T> C = Mat<T>::Identity(n, n), B = Mat<T>::Identity(n, n);
    T sigma = T(0.3) * std::max(T(1), x0.template lpNorm<Eigen::Infinity>());
    Point<T> best; best.x = x0; best.f = obj.value(x0);
    std::deque<T> hist;
    const int histlen = 10 + int(std::ceil(30.0 * n / lambda));
    std::vector<Vec<T>> z(lambda), y(lambda);
    std::vector<T> fx(lambda);
    std::vector<int> idx(lambda);
    long eigeneval = 0, counteval = 0;
    for (int gen = 0; gen < maxgen; ++gen) {
        for (int k = 0; k < lambda; ++k) {
            z[k].resize(n);
            for (int i = 0; i < n; ++i) z[k](i) = T(gauss(rng));
            y[k] = B * D.asDiagonal() * z[k];
            Vec<T> xk = m + sigma * y[k];
            fx[k] = obj.value(xk);
            if (fx[k] < best.f) { best.f = fx[k]; best.x = xk; }
        }
        counteval += lambda;
        for (int k = 0; k < lambda; ++k) idx[k] = k;
        std::sort(idx.begin(), idx.end(), [&](int a, int b) { return fx[a] < fx[b]; });
        Vec<T> yw = Vec<T>::Zero(n), zw = Vec<T>::Zero(n);
        for (int i = 0; i < mu; ++i) { yw += w(i) * y[idx[i]]; zw += w(i) * z[idx[i]]; }
        m += sigma * yw;
        ps = (1 - cs) * ps + std::sqrt(cs * (2 - cs) * mueff) * (B * zw);
        T psn = ps.norm();
        bool hsig = psn / std::sqrt(1 - std::pow(1 - cs, T(2 * (gen + 1)))) / chiN < T(1.4) + 2 / (N + 1);
        pc = (1 - cc) * pc + (hsig ? std::sqrt(cc * (2 - cc) * mueff) : T(0)) * yw;
        Mat<T> rankmu = Mat<T>::Zero(n, n);
        for (int i = 0; i < mu; ++i) rankmu += w(i) * y[idx[i]] * y[idx[i]].transpose();
        C = (1 - c1 - cmu) * C + c1 * (pc * pc.transpose() + (hsig ? T(0) : cc * (2 - cc)) * C) + cmu * rankmu;
        sigma *= std::exp(std::min(T(1), (cs / damps) * (psn / chiN - 1)));
        if (counteval - eigeneval > lambda / (c1 + cmu) / N / 10) {
            eigeneval = counteval;
            C = ((C + C.transpose()) / 2).eval();
            Eigen::SelfAdjointEigenSolver<Mat<T>> es(C);
            if (es.info() != Eigen::Success) break;
            B = es.eigenvectors();
            D = es.eigenvalues().cwiseMax(T(0)).cwiseSqrt();
        }
        // stopping
        hist.push_back(fx[idx[0]]);
        if (int(hist.size()) > histlen) hist.pop_front();
        T hmax = *std::max_element(hist.begin(), hist.end()), hmin = *std::min_element(hist.begin(), hist.end());
        T frange = std::max(fx[idx[lambda - 1]], hmax) - std::min(fx[idx[0]], hmin);
        T scale = std::max(T(1), m.template lpNorm<Eigen::Infinity>());
        if (int(hist.size()) == histlen && frange <= eps<T>() * std::abs(best.f)) break;
        if (sigma * std::sqrt(C.diagonal().maxCoeff()) <= eps<T>() * scale) break;
        if (D.maxCoeff() > 1e7 * std::max(D.minCoeff(), std::numeric_limits<T>::min())) break;
        if (!m.allFinite() || !finite(sigma)) break;
    }
    T fm = obj.value(m);
    if (fm < best.f) { best.f = fm; best.x = m; }
    return best;
}

// The three exports' shared body.
template <class T>
void cppoptlib(int what, cb2 F1, cb2 F2, cb2 F3, void* matXPtr, void* matHessianPtr, void* matGradPtr,
               void* matNormPtr, void* xPtr, void* fxPtr) {
    if (!F1 || !xPtr || !matXPtr) return;
    const Mat<T>& start = V<Mat<T>>(xPtr);
    const int n = int(start.size());
    Vec<T> x0(n);
    for (int i = 0; i < n; ++i) x0(i) = start.data()[i];
    Objective<T> obj(F1, F2, F3, n);
    Point<T> p;
    if (n == 0) { p.x = x0; p.f = obj.value(x0); }
    else switch (what) {
        case 1: p = cmaes(obj, x0); break;
        case 6: p = nelder_mead(obj, x0); break;
        case 7: p = newton(obj, x0); break;
        case 2: case 3: case 5: p = descent(obj, x0, what); break;
        default: p = descent(obj, x0, 0); break;
    }
    V<Mat<T>>(matXPtr) = p.x;
    if (fxPtr) V<Mat<T>>(fxPtr) = Mat<T>::Constant(1, 1, finite(p.f) ? p.f : nan<T>());
    if (matGradPtr || matNormPtr) {
        if (p.g.size() != n) obj.gradient(p.x, p.g);
        if (matGradPtr) V<Mat<T>>(matGradPtr) = p.g;
        if (matNormPtr) V<Mat<T>>(matNormPtr) = Mat<T>::Constant(1, 1, p.g.norm());
    }
    if (matHessianPtr && F3) { Mat<T> H; obj.hessian(p.x, H); V<Mat<T>>(matHessianPtr) = H; }
}

// ---- nonlinear systems: Eigen's MINPACK ports ----

// Functor for Eigen::HybridNonLinearSolver / LevenbergMarquardt; F1 fills fvec, F2 the Jacobian.
template <class T> struct SystemFunctor {
    typedef T Scalar;
    typedef Vec<T> InputType;
    typedef Vec<T> ValueType;
    typedef Mat<T> JacobianType;
    cb2 F1, F2;
    int n, m;
    Mat<T> xh, rh;
    int inputs() const { return n; }
    int values() const { return m; }
    int operator()(const Vec<T>& x, Vec<T>& fvec) {
        xh = x;
        rh.setZero(m, 1);
        F1(&xh, &rh);
        fvec.setZero(m);
        for (int i = 0; i < m && i < rh.size(); ++i) fvec(i) = rh.data()[i];
        return fvec.allFinite() ? 0 : -1;
    }
    int df(const Vec<T>& x, Mat<T>& fjac) {
        xh = x;
        rh.setZero(m, n);
        F2(&xh, &rh);
        fjac.setZero(m, n);
        if (rh.rows() == m && rh.cols() == n) fjac = rh;
        else for (int i = 0; i < m * n && i < rh.size(); ++i) fjac.data()[i] = rh.data()[i];
        return fjac.allFinite() ? 0 : -1;
    }
};

// Writes x, fvec and the Jacobian at the answer into the caller's handles.
template <class T>
void system_out(SystemFunctor<T>& fn, const Vec<T>& x, void* matXPtr, void* matFvecPtr, void* matFjacPtr) {
    if (matXPtr) V<Mat<T>>(matXPtr) = x;
    Vec<T> fvec(fn.m);
    Mat<T> fjac(fn.m, fn.n);
    if (matFvecPtr) { fn(x, fvec); V<Mat<T>>(matFvecPtr) = fvec; }
    if (matFjacPtr) { fn.df(x, fjac); V<Mat<T>>(matFjacPtr) = fjac; }
}

template <class T> Vec<T> start_vector(void* matInputPtr, int n) {
    Vec<T> x = Vec<T>::Zero(n);
    if (matInputPtr) {
        const Mat<T>& in = V<Mat<T>>(matInputPtr);
        for (int i = 0; i < n && i < in.size(); ++i) x(i) = in.data()[i];
    }
    return x;
}

// Powell's hybrid method with the caller's Jacobian (MINPACK hybrj1): n equations, n unknowns,
// n = size of the starting point.
template <class T>
int hybrj(cb2 F1, cb2 F2, void* matXPtr, void* matFvecPtr, void* matFjacPtr, void* matInputPtr) {
    if (!F1 || !F2 || !matInputPtr) return -1;
    const int n = int(V<Mat<T>>(matInputPtr).size());
    SystemFunctor<T> fn{F1, F2, n, n, {}, {}};
    Vec<T> x = start_vector<T>(matInputPtr, n);
    Eigen::HybridNonLinearSolver<SystemFunctor<T>, T> solver(fn);
    int info = solver.hybrj1(x, std::pow(eps<T>(), T(0.75)));
    system_out(fn, x, matXPtr, matFvecPtr, matFjacPtr);
    return info;
}

// Levenberg-Marquardt with the caller's Jacobian (MINPACK lmder1): n unknowns = rows of matX (as
// the C# sized it; else the size of the starting point), m residuals = rows of matFvec (else n).
template <class T>
int lmder(cb2 F1, cb2 F2, void* matXPtr, void* matFvecPtr, void* matFjacPtr, void* matInputPtr) {
    if (!F1 || !F2) return -1;
    int n = matXPtr ? int(V<Mat<T>>(matXPtr).size()) : 0;
    if (n == 0 && matInputPtr) n = int(V<Mat<T>>(matInputPtr).size());
    int m = matFvecPtr ? int(V<Mat<T>>(matFvecPtr).size()) : 0;
    if (m == 0) m = n;
    if (n == 0) return -1;
    SystemFunctor<T> fn{F1, F2, n, m, {}, {}};
    Vec<T> x = start_vector<T>(matInputPtr, n);
    Eigen::LevenbergMarquardt<SystemFunctor<T>, T> lm(fn);
    int info = lm.lmder1(x, std::pow(eps<T>(), T(0.75)));
    system_out(fn, x, matXPtr, matFvecPtr, matFjacPtr);
    return info;
}

}}  // namespace fp::opt

// The exports of one precision P with scalar T.
#define FP_OPT_EXPORTS(P, T)                                                                          \
    FP_EXPORT void Lib_Eigen_##P##_Real_CppOptLib1(int32_t what, fp::opt::cb2 F1, void* matXPtr,      \
                                                   void* matNormPtr, void* xPtr, void* fxPtr) {       \
        fp::guard([&] { fp::opt::cppoptlib<T>(what, F1, nullptr, nullptr, matXPtr, nullptr, nullptr,   \
                                              matNormPtr, xPtr, fxPtr); });                          \
    }                                                                                                 \
    FP_EXPORT void Lib_Eigen_##P##_Real_CppOptLib2(int32_t what, fp::opt::cb2 F1, fp::opt::cb2 F2,    \
                                                   void* matXPtr, void* matGradPtr, void* matNormPtr, \
                                                   void* xPtr, void* fxPtr) {                         \
        fp::guard([&] { fp::opt::cppoptlib<T>(what, F1, F2, nullptr, matXPtr, nullptr, matGradPtr,     \
                                              matNormPtr, xPtr, fxPtr); });                          \
    }                                                                                                 \
    FP_EXPORT void Lib_Eigen_##P##_Real_CppOptLib3(int32_t what, fp::opt::cb2 F1, fp::opt::cb2 F2,    \
                                                   fp::opt::cb2 F3, void* matXPtr, void* matHessianPtr,\
                                                   void* matGradPtr, void* matNormPtr, void* xPtr,    \
                                                   void* fxPtr) {                                     \
        fp::guard([&] { fp::opt::cppoptlib<T>(what, F1, F2, F3, matXPtr, matHessianPtr, matGradPtr,    \
                                              matNormPtr, xPtr, fxPtr); });                          \
    }

#define FP_NLS_EXPORTS(P, T)                                                                          \
    FP_EXPORT int32_t Lib_Eigen_##P##_Hybrj(fp::opt::cb2 F1, fp::opt::cb2 F2, void* matXPtr,          \
                                            void* matFvecPtr, void* matFjacPtr, void* matInputPtr) {  \
        int32_t r = -1;                                                                               \
        fp::guard([&] { r = fp::opt::hybrj<T>(F1, F2, matXPtr, matFvecPtr, matFjacPtr, matInputPtr); },\
                  [&] { r = -1; });                                                                   \
        return r;                                                                                     \
    }                                                                                                 \
    FP_EXPORT int32_t Lib_Eigen_##P##_Lmder(fp::opt::cb2 F1, fp::opt::cb2 F2, void* matXPtr,          \
                                            void* matFvecPtr, void* matFjacPtr, void* matInputPtr) {  \
        int32_t r = -1;                                                                               \
        fp::guard([&] { r = fp::opt::lmder<T>(F1, F2, matXPtr, matFvecPtr, matFjacPtr, matInputPtr); },\
                  [&] { r = -1; });                                                                   \
        return r;                                                                                     \
    }
