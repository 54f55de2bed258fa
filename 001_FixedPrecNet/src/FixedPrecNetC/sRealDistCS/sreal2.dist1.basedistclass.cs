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

                if (target == (int)DistTarget.PDF || target == (int)DistTarget.HF)
                {
                    float _pow1 = exp(-m * xqp * xqp / w) * 2.0f * pow(m / w, m) * pow(xqp, (2.0f * m - 1.0f));
                    float _pow2 = gamma(m);
                    pdf = _pow1 / _pow2;
                }

                if (target == (int)DistTarget.SF || target == (int)DistTarget.HF || target == (int)DistTarget.LSF)
                {
                    cdf = gamma_q(m, m * xqp * xqp / w);
                }


                switch (target)
                {
                    case (int)DistTarget.PDF: res = pdf; break;
                    case (int)DistTarget.CDF: res = gamma_p(m, m * xqp * xqp / w); break;
                    case (int)DistTarget.SF: res = cdf; break;
                    case (int)DistTarget.HF: res = pdf / cdf; break;
                    case (int)DistTarget.LSF: res = -log(cdf); break;
                    case (int)DistTarget.CDFINV: res = sqrt(w / m * gamma_p_inv(m, xqp)); break;
                    case (int)DistTarget.SFINV: res = sqrt(w / m * gamma_q_inv(m, xqp)); break;
                    case (int)DistTarget.CDFINVNC: res = t(8); break;
                    case (int)DistTarget.SFINVNC: res = t(9); break;
                    case (int)DistTarget.ONEMCDFINV: res = t(10); break;
                    case (int)DistTarget.ONEMSFINV: res = t(11); break;
                    case (int)DistTarget.QUAN: res = t(12); break;
                    case (int)DistTarget.CQUAN: res = t(13); break;
                    case (int)DistTarget.LCDF: res = t(14); break;
                    case (int)DistTarget.MEAN: res = t(15); break;
                    case (int)DistTarget.STD: res = t(16); break;
                    case (int)DistTarget.MODE: res = t(17); break;
                    case (int)DistTarget.MEDIAN: res = t(18); break;
                    case (int)DistTarget.RAND: res = t(19); break;
                }
                return res;
            }
            public NakagamiDistClass(float _m, float _w) { m = _m; w = _w; }
        }
    }
}
