//---------------------------------------------------------------------------
/// Header-only library of binary & Decimal fixed-precision one- and 
///    multi-dimensional data and scientific types.
///    Built on C# 6.0.
//---------------------------------------------------------------------------

namespace FixedPrecNet
{
   using System;
   using System.Numerics;

   public partial class sreal {
      //----------------------------------------------------------------------
      public partial class BaseDistClass {
         #region = = = = = =  Distribution based Methods   
         /// <summary>
         /// Sets the thread-static menu number to 3, then converts the dynamic argument with
         /// sreal.t so that BaseDist always receives a float; sf has no float overload.
         /// </summary>
         public float sf(dynamic x) {
            target = 3;
            return BaseDist(sreal.t(x));
         }
         /// <summary>
         /// Each float overload passes its argument straight to BaseDist without conversion. Its
         /// dynamic twin sets the same number, 4, so both routes select the same entry.
         /// </summary>
         public float hf(float x) {
            target = 4;
            return BaseDist(x);
         }
         public float hf(dynamic x) {
            target = 4;
            return BaseDist(sreal.t(x));
         }
         /// <summary>
         /// Writes the number 5 just before the call. Because target is thread-static, a call on
         /// another thread cannot change it between the write and BaseDist.
         /// </summary>
         public float chf(float x) {
            target = 5;
            return BaseDist(x);
         }
         public float chf(dynamic x) {
            target = 5;
            return BaseDist(sreal.t(x));
         }
         /// <summary>
         /// The quantile overloads take a probability q rather than a point x and use menu number
         /// 6.
         /// </summary>
         public float qtf(float q) {
            target = 6;
            return BaseDist(q);
         }
         public float qtf(dynamic q) {
            target = 6;
            return BaseDist(sreal.t(q));
         }
         /// <summary>
         /// Menu number 7, set the same way as for qtf but with a separate entry.
         /// </summary>
         public float isf(float q) {
            target = 7;
            return BaseDist(q);
         }
         public float isf(dynamic q) {
            target = 7;
            return BaseDist(sreal.t(q));
         }
         #endregion

         #region =  Moments 
         /// <summary>
         /// Moments take no input, so each one passes nil (0.0f) as a placeholder and relies on
         /// target alone. The numbers run 8 through 19 in declaration order.
         /// </summary>
         public float mean() { target = 8; return BaseDist(nil); }
         public float median() { target = 9; return BaseDist(nil); }
         public float mode() { target = 10; return BaseDist(nil); }
         public float variance() { target = 11; return BaseDist(nil); }
         public float stdev() { target = 12; return BaseDist(nil); }
         public float skewness() { target = 13; return BaseDist(nil); }
         public float kurtosis() { target = 14; return BaseDist(nil); }
         public float kurtosis_excess() { target = 15; return BaseDist(nil); }
         public float support_lower_endpoint() { target = 16; return BaseDist(nil); }
         public float support_upper_endpoint() { target = 17; return BaseDist(nil); }
         public float range_lower_endpoint() { target = 18; return BaseDist(nil); }
         public float range_upper_endpoint() { target = 19; return BaseDist(nil); }
         #endregion

         /// engages switch in lead routine inplace of conflict
         internal static float nil = 0.0f;

         /// records the menu number to engage in lead routine
         [System.ThreadStatic] internal static int target = 1;
      } // BaseDistClass

      /// Continuous Distribution Routines
      public class BaseDistContClass : BaseDistClass {
         /// <summary>
         /// Always returns true, while the discrete subclass returns false. This tells the two
         /// families apart, since pdf and pmf share menu number 1.
         /// </summary>
         public bool IsContinuous() { return true; }

         #region - = - = -  Continuous Prob Functions - = - = -  
         public float pdf(float x) {
            target = 1;
            return BaseDist(x);
         }
         /// <summary>
         /// Converts the dynamic input with sreal.t before delegating, like the base-class
         /// overloads.
         /// </summary>
         public float pdf(dynamic x) {
            target = 1;
            return BaseDist(sreal.t(x));
         }
         #endregion
      } // BaseDistContClass

      /// Discrete Distribution Routines
      public partial class BaseDistDiscreteClass : BaseDistClass {
         public bool IsContinuous() { return false; }

         #region = - = - =  Discrete Prob Functions  - = - = - 
         /// <summary>
         /// Only a float overload exists here, unlike pdf, which also accepts dynamic.
         /// </summary>
         public float pmf(float x) {
            target = 1;
            return BaseDist(x);
         }
         #endregion
      } // BaseDistDiscreteClass
   } // sreal
}
