/*
 * Holds cdf, inverse-cdf, density (or mass) and parameter-check formulas for fourteen
 * distributions as static members of ereal, all on Extended values. Every distribution follows one
 * pattern: cdfX, invcdfX, pdfX, a checkParamsX predicate that bounds each parameter, and an XDist
 * property that returns a new XDistClass. The functions keep no state. They rely on special
 * functions such as gammainc, betaincreg, erf and erfinv from the static ExtendedNumbers import.
 * Inverse cdfs either invert the cdf in closed form or scan a grid or the integers until the cdf
 * reaches the target.
 */
using System.Numerics;

namespace FixedPrecNet {
using static ExtendedNumbers;
public partial class ereal {


public static Extended cdfBinomial(Extended k, Extended n, Extended p) { return binomialinc(k + 1, n-k, 1-p); }
/// <summary>
/// Scans the success probability p from 0 in steps of 0.001 and returns the first grid p whose cdf
/// at (k, n) is at or below y, returning 1 if none is found. k and n pass through double, so this
/// searches for p rather than for a count, and the step is accumulated in double.
/// </summary>
public static Extended invcdfBinomial(Extended k, Extended n, Extended y) { double dk = (double)k; double dn = (double)n;  for(double p = 0; p <= 1; p += 0.001)  if(cdfBinomial(dk,dn,p) <= (double)y) return p; return 1; }
public static Extended pdfBinomial(Extended k, Extended n, Extended p) { return binomial(n, k)*pow(p, k)*pow(1 - p, n - k); }
/// <summary>
/// Accepts only 0 &lt; k &lt;= n and p strictly between 0 and 1, with both ends excluded.
/// </summary>
public static bool checkParamsBinomial(Extended k, Extended n, Extended p) {if((!(k > 0))||(!(k <= n)))return false;
if((!(n > 0))||(!(n >= k)))return false;
if((!(p > 0))||(!(p < 1)))return false;
 return true; }


/// <summary>
/// Each read builds a fresh BinomialDistClass, so no instance is shared through the property; the
/// other XDist properties work the same way.
/// </summary>
public static BinomialDistClass BinomialDist {get { return new BinomialDistClass(); } }

public static Extended cdfExponential(Extended x, Extended lambda) { return 1 - exp(-lambda*x); }
/// <summary>
/// Solves 1 - exp(-lambda*x) = y for x, so for y = 0.5 and lambda = 2 the result is ln 2 / 2 ≈
/// 0.347.
/// </summary>
public static Extended invcdfExponential(Extended y, Extended lambda) { return -log(1 - y)/lambda; }
public static Extended pdfExponential(Extended x, Extended lambda) { return  lambda*exp(-lambda*x); }
public static bool checkParamsExponential(Extended lambda) {if((!(lambda > 0))||(!(lambda < inf)))return false;
 return true; }


public static ExponentialDistClass ExponentialDist {get { return new ExponentialDistClass(); } }

public static Extended cdfFrechet(Extended x, Extended mu, Extended sigma, Extended alpha) { return exp(-pow((x - mu)/sigma, -alpha)); }
/// <summary>
/// Solves exp(-((x-mu)/sigma)^-alpha) = y. For y = e^-1, -log(y) is 1, so the result is mu + sigma.
/// </summary>
public static Extended invcdfFrechet(Extended y, Extended mu, Extended sigma, Extended alpha) { return mu + sigma*pow(-log(y), -1/alpha); }
public static Extended pdfFrechet(Extended x, Extended mu, Extended sigma, Extended alpha) { return (alpha/sigma)*pow((x - mu)/sigma, -1 - alpha)*exp(-pow((x - mu)/sigma, -alpha)); }
public static bool checkParamsFrechet(Extended mu, Extended sigma, Extended alpha) {if((!(mu > -inf))||(!(mu < inf)))return false;
if((!(sigma > 0))||(!(sigma < inf)))return false;
if((!(alpha > 0))||(!(alpha < inf)))return false;
 return true; }

public partial class FrechetDistClass {

} //FrechetDistClass

public static FrechetDistClass FrechetDist {get { return new FrechetDistClass(); } }

/// <summary>
/// Uses mu as a shift and sigma*alpha as the scale, and divides gammainc by gamma(alpha) to
/// normalise it.
/// </summary>
public static Extended cdfGamma(Extended x, Extended mu, Extended sigma, Extended alpha) { return gammainc(alpha, (x - mu)/(sigma*alpha)) / gamma(alpha); }
/// <summary>
/// Walks d upward from mu in steps of 0.0001 and returns the first d whose cdf reaches y. The loop
/// runs only while y &lt; 1, so y &gt;= 1 returns inf at once. A quantile 5 above mu costs about
/// 50,000 cdf calls.
/// </summary>
public static Extended invcdfGamma(Extended y, Extended mu, Extended sigma, Extended alpha) { for(double d = (double)mu; y < 1; d += 0.0001) { if(cdfGamma(d, mu, sigma, alpha) >= y) return d; } return inf; }
/// <summary>
/// Forms (x-mu)^(alpha-1) as exp(log(x-mu)*(alpha-1)) so that both factors share one exp. x must
/// exceed mu for the log to be finite.
/// </summary>
public static Extended pdfGamma(Extended x, Extended mu, Extended sigma, Extended alpha) { return exp(log(x - mu)*(alpha - 1) - (x - mu)/(sigma*alpha))/(pow(sigma*alpha, alpha)*gamma(alpha)); }
public static bool checkParamsGamma(Extended mu, Extended sigma, Extended alpha) {if((!(mu >= 0))||(!(mu < inf)))return false;
if((!(sigma > 0))||(!(sigma < inf)))return false;
if((!(alpha > 0))||(!(alpha < inf)))return false;
 return true; }


public static GammaDistClass GammaDist {get { return new GammaDistClass(); } }

public static Extended cdfGeometric(Extended k, Extended p) { return 1-pow(1 - p, k); }
/// <summary>
/// Returns the real solution of 1-(1-p)^k = y without rounding to an integer. For p = 0.5 and y =
/// 0.75 it gives log(0.25)/log(0.5) = 2.
/// </summary>
public static Extended invcdfGeometric(Extended y, Extended p) { return log(1-(y))/log((1 - p)); }
public static Extended pdfGeometric(Extended k, Extended p) { return p*pow(1 - p, k - 1); }
public static bool checkParamsGeometric(Extended p) {if((!(0 < p))||(!(p < 1)))return false;
 return true; }


public static GeometricDistClass GeometricDist {get { return new GeometricDistClass(); } }

public static Extended cdfGumbel(Extended x, Extended mu, Extended sigma) { return exp(-exp(-(x - mu)/sigma)); }
/// <summary>
/// Inverts exp(-exp(-(x-mu)/sigma)). A cdf of e^-1 makes log(-log(cdf)) zero, so the result is mu.
/// </summary>
public static Extended invcdfGumbel(Extended cdf, Extended mu, Extended sigma) { return mu-sigma*log(-log(cdf)); }
public static Extended pdfGumbel(Extended x, Extended mu, Extended sigma) { return exp(-(x - mu)/sigma - exp(-(x - mu)/sigma))/sigma; }
public static bool checkParamsGumbel(Extended mu, Extended sigma) {if((!(mu > -inf))||(!(mu < inf)))return false;
if((!(sigma > 0))||(!(sigma < inf)))return false;
 return true; }


public static GumbelDistClass GumbelDist {get { return new GumbelDistClass(); } }

/// <summary>
/// Converts k and p to double for ibetaI and log, so this cdf is computed at double precision, not
/// Extended.
/// </summary>
public static Extended cdfLogarithmic(Extended k, Extended p) { return 1 + ibetaI((double)k+1,1,(double)p) / (1 - (double)p) / log((double)(1 - p)); }
/// <summary>
/// Tries k = 0, 1, 2, … and returns the first k whose cdf reaches y. There is no upper bound on k,
/// so the loop ends only when the cdf reaches y.
/// </summary>
public static Extended invcdfLogarithmic(Extended y, Extended p) { for (Extended k = 0; ; k++) { if (cdfLogarithmic(k, p) >= y) return k; } }
public static Extended pdfLogarithmic(Extended k, Extended p) { return -pow(p, k) / k / log(1 - p); }
public static bool checkParamsLogarithmic(Extended p) {if((!(0 < p))||(!(p < 1)))return false;
 return true; }

public partial class LogarithmicDistClass {

} //LogarithmicDistClass

public static LogarithmicDistClass LogarithmicDist {get { return new LogarithmicDistClass(); } }

public static Extended cdfLogistic(Extended x, Extended mu, Extended sigma) { return 1 / (1 + exp(-(x - mu) / sigma)); }
/// <summary>
/// For y = 0.5, 1/y-1 is 1 and its log is 0, so the median is mu.
/// </summary>
public static Extended invcdfLogistic(Extended y, Extended mu, Extended sigma) { return mu-sigma*log(1/y-1); }
public static Extended pdfLogistic(Extended x, Extended mu, Extended sigma) { return exp((mu - x) / sigma) / (sigma*pow(1 + exp((mu - x) / sigma), 2)); }
public static bool checkParamsLogistic(Extended mu, Extended sigma) {if((!(mu > -inf))||(!(mu < inf)))return false;
if((!(sigma > 0))||(!(sigma < inf)))return false;
 return true; }


public static LogisticDistClass LogisticDist {get { return new LogisticDistClass(); } }

public static Extended cdfLognormal(Extended x, Extended mu, Extended sigma) { return 0.5*(1+erf((log(x) - mu)/(sqrt(2)*sigma))); }
/// <summary>
/// Maps y into erfinv's range with 2y-1 and exponentiates the normal quantile. For y = 0.5 the
/// result is exp(mu).
/// </summary>
public static Extended invcdfLognormal(Extended y, Extended mu, Extended sigma) { return exp(mu + sqrt(2)*sigma*erfinv(-1+2*y)); }
public static Extended pdfLognormal(Extended x, Extended mu, Extended sigma) { return exp(-pow(log(x) - mu, 2)/(2*pow(sigma, 2)))/(x*sigma*sqrt(2*pi)); }
public static bool checkParamsLognormal(Extended mu, Extended sigma) {if((!(mu > -inf))||(!(mu < inf)))return false;
if((!(sigma > 0))||(!(sigma < inf)))return false;
 return true; }


public static LognormalDistClass LognormalDist {get { return new LognormalDistClass(); } }

/// <summary>
/// Writes the negative binomial cdf as the regularised incomplete beta with parameters n and k+1 at
/// p.
/// </summary>
public static Extended cdfNegBinomial(Extended k, Extended n, Extended p) { return betaincreg(n, k+1, p); }
/// <summary>
/// Steps k by 1 from 0 with no upper bound, as invcdfLogarithmic does, and returns the first k
/// whose cdf is at least y.
/// </summary>
public static Extended invcdfNegBinomial(Extended y, Extended n,Extended p){ for (Extended k = 0; ; k+=1) { if(cdfNegBinomial(k,n,p)>=y)return k; } }
public static Extended pdfNegBinomial(Extended k, Extended n, Extended p) { return binomial(k + n - 1, k)*pow(1 - p, k)*pow(p, n); }
public static bool checkParamsNegBinomial(Extended n, Extended p) {if((!(n > 0))||(!(n < inf)))return false;
if((!(p > 0))||(!(p < 1)))return false;
 return true; }


public static NegBinomialDistClass NegBinomialDist {get { return new NegBinomialDistClass(); } }

/// <summary>
/// At x = mu erf is 0, so the cdf is exactly 0.5. The 2L divides the erf term by two.
/// </summary>
public static Extended cdfNormal(Extended x, Extended mu, Extended sigma) { return 0.5 + erf((x - mu) / (sqrt(2)*sigma)) / 2L; }
public static Extended invcdfNormal(Extended y, Extended mu, Extended sigma) { return mu+erfinv(2*y-1)*sqrt(2)*sigma; }
public static Extended pdfNormal(Extended x, Extended mu, Extended sigma) { return exp(-pow(x - mu, 2)/(2*pow(sigma, 2)))/sqrt(pi*2)/sigma; }
public static bool checkParamsNormal(Extended mu, Extended sigma) {if((!(mu > -inf))||(!(mu < inf)))return false;
if((!(sigma > 0))||(!(sigma < inf)))return false;
 return true; }


public static NormalDistClass NormalDist {get { return new NormalDistClass(); } }

/// <summary>
/// Normalises gammaincq(k+1, lambda) by gamma(k+1), which equals k! for integer k.
/// </summary>
public static Extended cdfPoisson(Extended k, Extended lambda) { return gammaincq(k+1, lambda)/gamma(k+1); }
/// <summary>
/// Same unbounded integer scan as the other discrete inverses; for y at or below the mass at 0,
/// which is exp(-lambda), it returns 0.
/// </summary>
public static Extended invcdfPoisson(Extended y, Extended lambda) { for (Extended k = 0; ; k += 1) { if(cdfPoisson(k, lambda)>=y) return k; } }
public static Extended pdfPoisson(Extended k, Extended lambda) { return pow(lambda, k)*exp(-lambda)/factorial(k); }
public static bool checkParamsPoisson(Extended lambda) {if((!(lambda > 0))||(!(lambda < inf)))return false;
 return true; }


public static PoissonDistClass PoissonDist {get { return new PoissonDistClass(); } }

public static Extended cdfRayleigh(Extended x, Extended sigma) { return 1 - exp(-(x*x)/(2*sigma*sigma)); }
/// <summary>
/// Solves 1 - exp(-x²/(2σ²)) = t. For t = 1 - e^-2 the root term is sqrt(4), so the result is 2σ.
/// </summary>
public static Extended invcdfRayleigh(Extended t, Extended sigma) { return sigma*sqrt(-2*log(1-t)); }
public static Extended pdfRayleigh(Extended x, Extended sigma) { return x*exp(-(x*x)/(2*sigma*sigma))/(sigma*sigma); }
public static bool checkParamsRayleigh(Extended sigma) {if((!(sigma > 0))||(!(sigma < inf)))return false;
 return true; }


public static RayleighDistClass RayleighDist {get { return new RayleighDistClass(); } }

public static Extended cdfWeibull(Extended x, Extended lambda, Extended k) { return 1 - exp(-pow(x/lambda, k)); }
/// <summary>
/// For p = 1 - 1/e, -log(1-p) is 1, so the result is lambda for any k.
/// </summary>
public static Extended invcdfWeibull(Extended p, Extended lambda, Extended k) { return pow(-log(1-p),1 / k)*lambda; }
public static Extended pdfWeibull(Extended x, Extended lambda, Extended k) { return k*pow(x/lambda, k-1)*exp(-pow(x/lambda, k))/lambda; }
/// <summary>
/// Accepts lambda and k only when each is finite and strictly positive.
/// </summary>
public static bool checkParamsWeibull(Extended lambda, Extended k) {if((!(lambda > 0))||(!(lambda < inf)))return false;
if((!(k > 0))||(!(k < inf)))return false;
 return true; }


public static WeibullDistClass WeibullDist {get { return new WeibullDistClass(); } }

} //ereal
}
