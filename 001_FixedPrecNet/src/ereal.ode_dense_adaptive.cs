/*
 * Starts adaptive ODE integrations over ExtendedVec state in two ways. The dense-output functions
 * bring the times, step and tolerances to Extended and run an XOdeintAdaptiveDenseOutput, and only
 * its leading code differs between them. The XReal_Adaptive functions instead unwrap each argument
 * to its mpPtr and call a matching Lib_XReal_Adaptive routine.
 */
namespace FixedPrecNet
{
    public partial class ereal
    {
        public static void DormandPrince5DenseOutput(cb1S2V F1, cb1S1V F2, ExtendedVec matInput, dynamic StartTime, dynamic EndTime, dynamic dt, dynamic epsabs, dynamic epsrel)
		{
			// The explicit Extended casts fix which constructor is chosen even though the inputs
			// are dynamic. Integrate runs once on the new object, which is then dropped.
			new XOdeintAdaptiveDenseOutput(5, F1, F2, matInput, (Extended)t(StartTime), (Extended)t(EndTime), (Extended)t(dt), (Extended)t(epsabs), (Extended)t(epsrel)).Integrate();
		}

        public static void BulirschStoerDenseOutput(cb1S2V F1, cb1S1V F2, ExtendedVec matInput, Extended StartTime, Extended EndTime, Extended dt, Extended epsabs, Extended epsrel)
		{
			new XOdeintAdaptiveDenseOutput(6, F1, F2, matInput, StartTime, EndTime, dt, epsabs, epsrel).Integrate();
		}


        public static void BulirschStoerDenseOutput(cb1S2V F1, cb1S1V F2, ExtendedVec matInput, dynamic StartTime, dynamic EndTime, dynamic dt, dynamic epsabs, dynamic epsrel)
		{
			// The converted arguments are still dynamic, so this call is bound at run time and
			// reaches the Extended overload when t yields Extended values.
			BulirschStoerDenseOutput(F1, F2, matInput, t(StartTime), t(EndTime), t(dt), t(epsabs), t(epsrel));
		}



  public static void XReal_Adaptive_RungeKuttaDopri5(cbProc3Ptr F1, cbProc2Ptr F2, ExtendedVec matX, Extended StartTime, Extended EndTime, Extended dt, Extended epsabs, Extended epsrel)
		{
			// Callbacks and handles go through in the same order, and the three wrappers below
			// change only the routine they call.
			Lib_XReal_Adaptive_Dopri5(F1, F2, matX.mpPtr, StartTime.mpPtr, EndTime.mpPtr, dt.mpPtr, epsabs.mpPtr, epsrel.mpPtr);
		}

		public static void XReal_Adaptive_CashKarp54(cbProc3Ptr F1, cbProc2Ptr F2, ExtendedVec matX, Extended StartTime, Extended EndTime, Extended dt, Extended epsabs, Extended epsrel)
		{
			Lib_XReal_Adaptive_CashKarp54(F1, F2, matX.mpPtr, StartTime.mpPtr, EndTime.mpPtr, dt.mpPtr, epsabs.mpPtr, epsrel.mpPtr);
		}

		public static void XReal_Adaptive_Fehlberg78(cbProc3Ptr F1, cbProc2Ptr F2, ExtendedVec matX, Extended StartTime, Extended EndTime, Extended dt, Extended epsabs, Extended epsrel)
		{
			Lib_XReal_Adaptive_Fehlberg78(F1, F2, matX.mpPtr, StartTime.mpPtr, EndTime.mpPtr, dt.mpPtr, epsabs.mpPtr, epsrel.mpPtr);
		}

		public static void XReal_Adaptive_BulirschStoer(cbProc3Ptr F1, cbProc2Ptr F2, ExtendedVec matX, Extended StartTime, Extended EndTime, Extended dt, Extended epsabs, Extended epsrel)
		{
			Lib_XReal_Adaptive_BulirschStoer(F1, F2, matX.mpPtr, StartTime.mpPtr, EndTime.mpPtr, dt.mpPtr, epsabs.mpPtr, epsrel.mpPtr);
		}
	}
}
