namespace FixedPrecNet
{
    public partial class ereal
    {		
		// to make structure dist_beta available
		public static BetaDistClass dist_beta (Extended a, Extended b) { return new BetaDistClass (a, b); }

		// to make structure dist_beta available
		public static BetaDistClass dist_beta (dynamic a, dynamic b) { return (BetaDistClass) dist_beta (t (a), t (b)); }
		
		// to make structure dist_gamma available
		public static GammaDistClass dist_gamma (dynamic a, dynamic b) { return new GammaDistClass (t (a), t (b)); }		

		// to make structure dist_fisher_f available
		public static FisherFDistClass dist_fisher_f (Extended m, Extended n) { return new FisherFDistClass (m, n); }
		
		// to make structure dist_inverse_gamma available
		public static InverseGammaDistClass dist_inverse_gamma (Extended a, Extended b) { return new InverseGammaDistClass (a, b); }
		
		// to make structure dist_inverse_gamma available
		public static InverseGammaDistClass dist_inverse_gamma (dynamic a, dynamic b) { return (InverseGammaDistClass) dist_inverse_gamma (t (a), t (b)); }

		// to make structure dist_inverse_chi2 available
		public static InverseChi2DistClass dist_inverse_chi2 (Extended a, Extended b) { return new InverseChi2DistClass (a, b); }

		// to make structure dist_inverse_chi2 available
		public static InverseChi2DistClass dist_inverse_chi2 (dynamic a, dynamic b) { return (InverseChi2DistClass) dist_inverse_chi2 (t (a), t (b)); }

		// to make structure dist_maxwell available
		public static MaxwellDistClass dist_maxwell (Extended b) { return new MaxwellDistClass (b); }

		// to make structure dist_maxwell available
		public static MaxwellDistClass dist_maxwell (dynamic b) { return (MaxwellDistClass) dist_maxwell (t (b)); }

		// to make structure dist_nakagami available
		public static NakagamiDistClass dist_nakagami (Extended m, Extended w) { return new NakagamiDistClass (m, w); }

		// to make structure dist_nakagami available
		public static NakagamiDistClass dist_nakagami (dynamic m, dynamic w) { return (NakagamiDistClass) dist_nakagami (t (m), t (w)); }
    }
}
