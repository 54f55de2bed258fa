/*
 * Routes every distribution query through one virtual BaseDist entry point. Each public method
 * stores a numeric code in the thread-static target field and then calls BaseDist, so an
 * implementation of BaseDist can tell which quantity was asked for only by reading target. Methods
 * that take no input pass the shared nil value instead.
 */
namespace FixedPrecNet
{
    public partial class ereal
    {
        #region DistributionsSection
        public partial class BaseDistClass
        {
            internal static Extended nil = zero;
            /// <summary>
            /// Per-thread selector read by BaseDist, with codes 2 to 19 written by the public
            /// methods. Because the field is ThreadStatic, the initializer value of 1 applies only
            /// on the thread that runs the static initialization; on any other thread it starts at
            /// 0 until a method sets it.
            /// </summary>
            [System.ThreadStatic] internal static int target = 1;
            /// <summary>
            /// The base version ignores both its argument and target and returns a
            /// default-constructed Extended, so every query on a plain BaseDistClass yields that
            /// value.
            /// </summary>
            virtual internal Extended BaseDist(Extended xqp)
            {
                return new Extended();
            }
            /// <summary>
            /// Builds a new ereal on every read, so no state is shared between accesses.
            /// </summary>
            public static ereal ctx { get { return new ereal();  } }
            public Extended cdf(Extended x) {  target = 2; return BaseDist(x); }
            /// <summary>
            /// Each dynamic overload first converts its argument with ereal.t and then follows the
            /// same path, with the same code, as its Extended twin.
            /// </summary>
            public Extended cdf(dynamic x) { target = 2; return  (Extended)BaseDist(ereal.t(x)); }
            public Extended sf(Extended x) { target = 3; return BaseDist(x); }
            public Extended sf(dynamic x) { target = 3; return (Extended)BaseDist(ereal.t(x)); }
            public Extended hf(Extended x) { target = 4; return BaseDist(x); }
            public Extended hf(dynamic x) { target = 4; return (Extended)BaseDist(ereal.t(x)); }
            public Extended chf(Extended x) { target = 5; return BaseDist(x); }
            public Extended chf(dynamic x) { target = 5; return (Extended)BaseDist(ereal.t(x)); }
            public Extended qtf(Extended q) { target = 6; return BaseDist(q); }
            public Extended qtf(dynamic q) { target = 6; return (Extended)BaseDist(ereal.t(q)); }
            public Extended isf(Extended q) { target = 7; return BaseDist(q); }
            public Extended isf(dynamic q) { target = 7; return (Extended)BaseDist(ereal.t(q)); }
            /// <summary>
            /// These methods need no input, so nil fills BaseDist's parameter, and codes 8 to 19
            /// alone select the quantity.
            /// </summary>
            public Extended mean() { target = 8; return BaseDist(nil); }
            public Extended median() { target = 9; return BaseDist(nil); }
            public Extended mode() { target = 10; return BaseDist(nil); }
            public Extended variance() { target = 11; return BaseDist(nil); }
            public Extended stdev() { target = 12; return BaseDist(nil); }
            public Extended skewness() { target = 13; return BaseDist(nil); }
            public Extended kurtosis() { target = 14; return BaseDist(nil); }
            public Extended kurtosis_excess() { target = 15; return BaseDist(nil); }
            public Extended support_lower_endpoint() { target = 16; return BaseDist(nil); }
            public Extended support_upper_endpoint() { target = 17; return BaseDist(nil); }
            public Extended range_lower_endpoint() { target = 18; return BaseDist(nil); }
            public Extended range_upper_endpoint() { target = 19; return BaseDist(nil); }
        }
        #endregion
    }

}
