/*
 * Static factories on sreal that build distribution objects from their parameters. Float overloads
 * call the constructors directly, while dynamic overloads first pass each argument through sreal.t
 * and then hand the results on, mostly to the matching float overload.
 */
using System.Numerics;


namespace FixedPrecNet {
public partial class sreal{
   /// <summary>
   /// Holtsmark has only a dynamic form, so the converted values go straight to the constructor.
   /// </summary>
   public static HoltsmarkDistClass dist_holtsmark(dynamic a, dynamic b) {
         return new HoltsmarkDistClass(sreal.t(a), sreal.t(b));
      }
   public static LandauDistClass dist_landau(float a, float b) {
         return new LandauDistClass(a, b);
      }
   /// <summary>
   /// Which dist_landau overload receives the converted values depends on the type sreal.t returns.
   /// </summary>
   public static LandauDistClass dist_landau(dynamic a, dynamic b) {
         return sreal.dist_landau(sreal.t(a), sreal.t(b));
      }
   public static MapAiryDistClass dist_mapairy(float a, float b) {
         return new MapAiryDistClass(a, b);
      }
   public static MapAiryDistClass dist_mapairy(dynamic a, dynamic b) {
         return sreal.dist_mapairy(sreal.t(a), sreal.t(b));
      }
   public static Saspoint5DistClass dist_saspoint5(float a, float b) {
         return new Saspoint5DistClass(a, b);
      }
   public static Saspoint5DistClass dist_saspoint5(dynamic a, dynamic b) {
         return sreal.dist_saspoint5(sreal.t(a), sreal.t(b));
      }
   public static BernoulliDistClass dist_bernoulli(float p) {
         return new BernoulliDistClass(p);
      }
   public static BernoulliDistClass dist_bernoulli(dynamic p) {
         return sreal.dist_bernoulli(sreal.t(p));
      }
   public static GeometricDistClass dist_geometric(float p) {
         return new GeometricDistClass(p);
      }
   public static GeometricDistClass dist_geometric(dynamic p) {
         return sreal.dist_geometric(sreal.t(p));
      }
   /// <summary>
   /// Poisson has only this float form, taking the single mean mu directly.
   /// </summary>
   public static PoissonDistClass dist_poisson(float mu) {
         return new PoissonDistClass(mu);
      }
}

}
