/*
 * Collects the integer codes passed to native exports as enums. Each member's value is the number
 * sent to the native side, so values have to stay as they are even where they skip or repeat.
 */
namespace FixedPrecNet
{
    // Target codes that BaseDistClass sets and the native Lib_*_<Name>Dist read:
    // 1 pdf, 2 cdf, 3 sf, 4 hazard, 5 chf, 6 quantile, 7 complement quantile, 8.. the moments.
    public enum DistTarget
    {
        /// <summary>
        /// Values run on from PDF = 1 without gaps, for example MEAN = 15, MEDIAN = 18 and RAND =
        /// 19, so inserting a member shifts every later code.
        /// </summary>
        PDF = 1, CDF, SF, HF, LSF, CDFINV, SFINV, CDFINVNC, SFINVNC, ONEMCDFINV,
        ONEMSFINV, QUAN, CQUAN, LCDF, MEAN, STD, MODE, MEDIAN, RAND
    }

    public enum FunctionTarget
    {
        /// <summary>
        /// The explicit values skip 12, 16 and 17; keeping those gaps lets each name keep its
        /// number.
        /// </summary>
        p = 1, cdf = 2, q = 3, both = 4, logq = 5, cdfinv = 6, qinv = 7, mean = 8, median = 9, mode = 10,
        variance = 11, skewness = 13, kurtosis = 14, kurtosisexcess = 15, rangemin = 18, rangemax = 19,
        chf = 20, kmax = 21, mgf = 22
    }

    // Codes of the sparse natives Lib_EigenSparse_*_SetSpecialValue/SetSpecialValue2
    public enum DMatpattern
    {
        SetZero = 1, SetOnes = 2, SetIdentity = 3, FillArray = 7, FillArrayKeepStorage = 8, SetRandom = 9,
        SetLinearVec = 10, SetRandomSym = 15,
        /// <summary>
        /// These reuse 1 to 6 from the group above because they go to SetSpecialValue2, a different
        /// export. As enum values AsDiagonal equals SetZero, so equality tests and Enum.ToString
        /// cannot tell the two apart.
        /// </summary>
        AsDiagonal = 1, AsAdjoint = 2, AsConjugate = 3, AsTranspose = 4, AsReverse = 5, AsReplication = 6
    }

    // Lib_EigenSparse_*_BasicArithmetic
    public enum DMatBinaryOps
    {
        DMatOpBinaryPlus = 1, DMatOpBinaryMinus = 2, DMatOpcwiseProduct = 3, DMatOpcwiseQuotient = 4,
        DMatOpBinaryProduct = 5, DMatOpdotProduct = 6
    }

    // Lib_EigenSparse_*_Stats
    public enum DMatUnaryOps
    {
        /// <summary>
        /// Codes 1 to 8, sum through stableNorm, line up with the dense Stats codes.
        /// </summary>
        DMatSum = 1, DMatProd = 2, DMatMean = 3, DMatMinCoeff = 4, DMatMaxCoeff = 5, DMatsquaredNorm = 6,
        DMatNorm = 7, DMatstableNorm = 8
    }

    /// <summary>
    /// Values 1 to 3 match the full, rowwise and colwise modes used by the dense reverse and
    /// replicate helpers.
    /// </summary>
    public enum DMatreverse { Reverse_full = 1, Reverse_rowwise = 2, Reverse_colwise = 3 }

    public enum DMatreplication { Replicate_full = 1, Replicate_rowwise = 2, Replicate_colwise = 3 }

    // what codes of XOdeintConst / XOdeintAdaptiveDenseOutput
    public enum Odeint_Methods { DormandPrince5 = 1, CashKarp54 = 2, AdamsBashforthMoulton = 5 }
}
