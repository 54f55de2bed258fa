/*
 * Each function builds one solver object from its callbacks and starting point and returns what
 * Solve yields.
 */
using System;

namespace FixedPrecNet
{
    public partial class ereal
    {
        public static ExtendedMat PowellHybrd(cb2M F1, cb2M F2, ExtendedMat matInput)
		{
			return new EPowellHybrd(F1, F2, matInput).Solve();
		}

        public static ExtendedMat LevenbergMarquardt(cb2M F1, cb2M F2, ExtendedMat matInput, Int32 n, Int32 m){
		    // n and m are passed to ELevenberg unchanged.
		    return new ELevenberg(F1, F2, matInput, n, m).Solve();
		}

        public static ExtendedVec NelderMeadSolver(cb1VRet1S F1, ExtendedVec matInput)
		{
			// EOptSolver1 receives only the objective callback, and its leading code (6 here, 1 in
			// CMAesSolver) is all that separates the two functions.
			return new EOptSolver1(6, F1, matInput).Solve();
		}
   
		public static ExtendedVec CMAesSolver(cb1VRet1S F1, ExtendedVec matInput)
		{
			return new EOptSolver1(1, F1, matInput).Solve();
		}

        public static ExtendedVec LbfgsSolver(cb1VRet1S F1, cb2V F2, ExtendedVec matInput)
		{
			// EOptSolver2 also takes F2, and the four functions using it differ only in their
			// leading code.
			return new EOptSolver2(5, F1, F2, matInput).Solve();
		}

        public static ExtendedVec BfgsSolver(cb1VRet1S F1, cb2V F2, ExtendedVec matInput)
		{
			return new EOptSolver2(0, F1, F2, matInput).Solve();
		}

        public static ExtendedVec GradientDescentSolver(cb1VRet1S F1, cb2V F2, ExtendedVec matInput)
		{
			return new EOptSolver2(3, F1, F2, matInput).Solve();
		}

        public static ExtendedVec ConjugatedGradientDescentSolver(cb1VRet1S F1, cb2V F2, ExtendedVec matInput)
		{
			return new EOptSolver2(2, F1, F2, matInput).Solve();
		}

        public static ExtendedVec NewtonDescentSolver(cb1VRet1S F1, cb2V F2, cb1V1M F3, ExtendedVec matInput)
		{
			// EOptSolver3 takes a third callback, F3, in addition to F1 and F2.
			return new EOptSolver3(7, F1, F2, F3, matInput).Solve();
		}
    }
}
