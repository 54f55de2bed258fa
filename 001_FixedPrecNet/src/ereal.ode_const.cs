namespace FixedPrecNet
{
    public partial class ereal
    {
        /// <summary>
        /// Runge-Kutta 4 order stepping with constants dt
        /// </summary>
        public static void RungeKutta4Const(cb1S2V F1, cb1S1V F2, ExtendedVec matInput, Extended StartTime, Extended EndTime, Extended dt)
        {
            // The integer picks the stepper inside XOdeintConst, and each constant-step entry here
            // passes its own literal from 1 to 4. The driver object is not kept once Integrate
            // returns.
            new XOdeintConst(1, F1, F2, matInput, StartTime, EndTime, dt).Integrate();
        }

        /// <summary>
        /// CashKarp 5(4) order stepping with constants dt
        /// </summary>
        public static void CashKarp54Const(cb1S2V F1, cb1S1V F2, ExtendedVec matInput, Extended StartTime, Extended EndTime, Extended dt)
        {
            new XOdeintConst(2, F1, F2, matInput, StartTime, EndTime, dt).Integrate();
        }

        /// <summary>
        /// DormandPrince4(5) order stepping with constants dt
        /// </summary>
        public static void DormandPrince5Const(cb1S2V F1, cb1S1V F2, ExtendedVec matInput, Extended StartTime, Extended EndTime, Extended dt)
        {
            new XOdeintConst(3, F1, F2, matInput, StartTime, EndTime, dt).Integrate();
        }

        /// <summary>
        /// Fehlberg7(8) order stepping with constants dt
        /// </summary>
        public static void Fehlberg78Const(cb1S2V F1, cb1S1V F2, ExtendedVec matInput, Extended StartTime, Extended EndTime, Extended dt)
        {
            // This takes Extended arguments. The dynamic overload of the same name converts its
            // arguments with t and then forwards here.
            new XOdeintConst(4, F1, F2, matInput, StartTime, EndTime, dt).Integrate();
        }
    }
}
