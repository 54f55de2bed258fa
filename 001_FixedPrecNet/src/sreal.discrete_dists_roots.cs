/*
 * Static entry points on sreal that build discrete distribution objects (Poisson, binomial,
 * negative binomial, hypergeometric) and run root finders. Each dynamic overload passes its
 * arguments through t and forwards to the typed overload. The typed overload then constructs the
 * worker object. For the root finders, that overload returns whatever the new solver's Find call
 * yields.
 */
using System ;
using System . Text ;
using System . Collections . Generic ;
using System . Linq ;
using System . Diagnostics ;
using System . Reflection ;
using System . Security . Cryptography ;

namespace FixedPrecNet
{
    public partial class sreal
    {

        #region Distributions
        /// <summary>
        /// Poisson distribution modelled with a mean mu
        /// </summary>
        public static PoissonDistClass dist_poisson(dynamic mu) { return dist_poisson( t( mu ) ) ;}

        /// <summary>
        /// Passes n and p straight to the constructor, with no range checks at this level.
        /// </summary>
        public static BinomialDistClass dist_binomial( float n , float p ) { return new BinomialDistClass( n , p ) ; }

        /// <summary>
        /// Since the arguments are dynamic, this forwarding call is bound at run time and reaches
        /// the float overload when t yields float values.
        /// </summary>
        public static BinomialDistClass dist_binomial( dynamic n , dynamic p ) { return dist_binomial( t( n ) , t( p ) ) ; }

        public static NegBinomialDistClass dist_negbinomial( float r , float p ) { return new NegBinomialDistClass( r , p ) ; }

        public static NegBinomialDistClass dist_negbinomial( dynamic r , dynamic p ) { return dist_negbinomial( t( r ) , t( p ) ) ; }

        /// <summary>
        /// Takes ulong counts, which are passed on as given with no conversion through t.
        /// </summary>
        public static HypergeometricDistClass dist_hypergeometric( ulong r , ulong n , ulong NN ) { return new HypergeometricDistClass( r , n , NN ) ; }

        #endregion

        #region Roots

        public static Tuple < float, float, int > BracketRoot( cb1SRet1S f , dynamic guess , dynamic factor , bool is_rising , int get_digits , uint maxit )
            { return BracketRoot( f , t( guess ) , t( factor ) , is_rising , get_digits , maxit ) ; }

        /// <summary>
        /// Builds a new SBracketRoot on each call, so no solver state carries over between calls.
        /// </summary>
        public static Tuple < float, float, int > BracketRoot( cb1SRet1S f , float guess , float factor , bool is_rising , int get_digits , uint maxit )
            { return new SBracketRoot( f , guess , factor , is_rising , get_digits , maxit ).Find() ; }

        public static Tuple < float, int > NewtonRaphson( cb1SRet1S f , cb1SRet1S df , dynamic guess , dynamic xmin , dynamic xmax , int get_digits , uint maxit )
            { return NewtonRaphson( f , df , t( guess ) , t( xmin ) , t( xmax ) , get_digits , maxit ) ; }

        /// <summary>
        /// Follows the same pattern with SNewtonRaphson, which also receives the derivative df and
        /// the xmin and xmax limits.
        /// </summary>
        public static Tuple < float, int > NewtonRaphson( cb1SRet1S f , cb1SRet1S df , float guess , float xmin , float xmax , int get_digits , uint maxit )
            { return new SNewtonRaphson( f , df , guess , xmin , xmax , get_digits , maxit ).Find() ; }

        #endregion
    }
}
