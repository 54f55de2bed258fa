/*
 * Computes Nakagami quantities in managed code from the constructor's m and w. BaseDist first
 * evaluates only the pieces the current target needs: the density, the gamma_q term, or the raw
 * moments. It then picks one result in a switch.
 */
namespace FixedPrecNet
{
    public partial class sreal
    {
        public partial class NakagamiDistClass : BaseDistContClass
        {
            internal override float BaseDist(float xqp)
            {
                float res = t(0);
                float pdf = t(0);
                float cdf = t(0);

                // Density term 2(m/w)^m · x^(2m−1) · e^(−m x²/w) / gamma(m). For example, m = 1, w
                // = 1, x = 1 gives 2·exp(−1)/gamma(1).
                if (target == (int)DistTarget.PDF || target == (int)DistTarget.HF)
                {
                    pdf = exp(-m * xqp * xqp / w) * 2.0f * pow(m / w, m) * pow(xqp, (2.0f * m - 1.0f)) / gamma(m);
                }

                // cdf receives gamma_q(m, m x²/w). SF returns it, HF divides pdf by it (a zero
                // gives an infinite or NaN float), and LSF takes −log of it.
                if (target == (int)DistTarget.SF || target == (int)DistTarget.HF || target == (int)DistTarget.LSF)
                {
                    cdf = gamma_q(m, m * xqp * xqp / w);
                }

                float m1 = t(0), m2 = t(0), m3 = t(0), m4 = t(0), v = t(0);   // raw moments E[X^j] and the variance
                // Moments are filled only for target codes 8 to 15. Cases that read m1, m3, m4 or
                // v rely on their codes falling in that range; otherwise they see the t(0)
                // starting values.
                if (target >= 8 && target <= 15)
                {
                    m1 = gamma_ratio(m + 0.5f, m) * sqrt(w / m); m2 = w; m3 = (m + 0.5f) * (w / m) * m1; m4 = (m + 1.0f) * w * w / m;
                    v = m2 - m1 * m1;
                }

                switch (target)
                {
                    case (int)DistTarget.PDF: res = pdf; break;
                    case (int)DistTarget.CDF: res = gamma_p(m, m * xqp * xqp / w); break;
                    case (int)DistTarget.SF: res = cdf; break;
                    case (int)DistTarget.HF: res = pdf / cdf; break;
                    case (int)DistTarget.LSF: res = -log(cdf); break;
                    // Solving gamma_p(m, m x²/w) = xqp for x gives this expression.
                    case (int)DistTarget.CDFINV: res = sqrt(w / m * gamma_p_inv(m, xqp)); break;
                    case (int)DistTarget.SFINV: res = sqrt(w / m * gamma_q_inv(m, xqp)); break;
                    case (int)DistTarget.CDFINVNC: res = m1; break;   // mean
                    case (int)DistTarget.SFINVNC: res = qtf(0.5f); break;   // median
                    // With m = 1 and w = 2 this gives sqrt(1·2/2) = 1.
                    case (int)DistTarget.ONEMCDFINV: res = sqrt((2.0f * m - 1.0f) * w / (2.0f * m)); break;   // mode
                    case (int)DistTarget.ONEMSFINV: res = v; break;   // variance
                    case (int)DistTarget.QUAN: res = sqrt(v); break;   // stdev
                    // The numerator is m3 − 3·m1·m2 + 2·m1³ with m2 rewritten as v + m1².
                    case (int)DistTarget.CQUAN: res = (m3 - 3.0f * m1 * v - m1 * m1 * m1) / pow(v, 1.5f); break;   // skewness
                    case (int)DistTarget.LCDF: res = (m4 - 4.0f * m1 * m3 + 6.0f * m1 * m1 * m2 - 3.0f * m1 * m1 * m1 * m1) / (v * v); break;   // kurtosis
                    case (int)DistTarget.MEAN: res = kurtosis() - 3.0f; break;   // kurtosis_excess
                    case (int)DistTarget.STD: res = 0.0f; break;   // support lower
                    case (int)DistTarget.MODE: res = maxvalue(); break;   // support upper
                    case (int)DistTarget.MEDIAN: res = 0.0f; break;   // range lower
                    case (int)DistTarget.RAND: res = maxvalue(); break;   // range upper
                }
                return res;
            }
            public NakagamiDistClass(float _m, float _w) { m = _m; w = _w; }
        }
    }
}
