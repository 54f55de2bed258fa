/*
 * Declares callback signatures for five precisions: double, float, Quadruple, Octuple and
 * Extended, each paired with its own vector and matrix types. Each name encodes the shape: after
 * the precision, the digits count the scalar (S), vector (V) and matrix (M) parameters in the
 * order they appear. A 1S placed right after cb marks a callback that returns one scalar instead
 * of void. The last delegate is marked for Cdecl marshalling, so native code can call it, with
 * both doubles passed by reference.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;


namespace FixedPrecNet
{
    ///////////////////////////   DOUBLE  ///////////////////////////////////

    public delegate void cbDouble1S1V(double t, DoubleVec matX);

    /// <summary>
    /// Takes one vector and returns nothing, so any result must come through that vector or outside
    /// state.
    /// </summary>
    public delegate void cbDouble1V(DoubleVec matX);

    public delegate void cbDouble2V(DoubleVec x, DoubleVec y);

    /// <summary>
    /// Maps a whole vector to one double; the leading 1S in the name marks this scalar return.
    /// </summary>
    public delegate double cb1SDouble1V(DoubleVec x);

    public delegate void cbDouble2M(DoubleMat matX, DoubleMat matY);

    public delegate void cbDouble1S2V(double t, DoubleVec matX, DoubleVec matY);

    /// <summary>
    /// The name lists the vector before the matrix, matching the parameter order.
    /// </summary>
    public delegate void cbDouble1V1M(DoubleVec x, DoubleMat y);


    ///////////////////////////   QUAD  ///////////////////////////////////

    public delegate void cbQuadruple1S1V(Quadruple t, QuadrupleVec matX);

    public delegate void cbQuadruple1S2V(Quadruple t, QuadrupleVec matX, QuadrupleVec matY);

    public delegate void cbQuadruple2V(QuadrupleVec x, QuadrupleVec y);

    /// <summary>
    /// There is a scalar-to-scalar form for Quadruple, Octuple, Single and Extended, but none among
    /// the double delegates above.
    /// </summary>
    public delegate Quadruple cb1SQuadruple1S(Quadruple x);

    public delegate Quadruple cb1SQuadruple1V(QuadrupleVec x);

    public delegate void cbQuadruple2M(QuadrupleMat matX, QuadrupleMat matY);

    public delegate void cbQuadruple1V1M(QuadrupleVec x, QuadrupleMat y);


    ///////////////////////////   OCT  ///////////////////////////////////

    public delegate void cbOctuple1S1V(Octuple t, OctupleVec matX);

    public delegate void cbOctuple1S2V(Octuple t, OctupleVec matX, OctupleVec matY);

    public delegate void cbOctuple2V(OctupleVec x, OctupleVec y);

    public delegate Octuple cb1SOctuple1S(Octuple x);

    public delegate Octuple cb1SOctuple1V(OctupleVec x);

    public delegate void cbOctuple2M(OctupleMat matX, OctupleMat matY);

    public delegate void cbOctuple1V1M(OctupleVec x, OctupleMat y);


    ///////////////////////////   SINGLE  ///////////////////////////////////

    public delegate void cbSingle1S1V(float t, SingleVec x);

    /// <summary>
    /// Single scalars use the built-in float, while vectors and matrices use the Single wrapper
    /// types.
    /// </summary>
    public delegate void cbSingle1S2V(float t, SingleVec x, SingleVec y);

    public delegate void cbSingle2V(SingleVec x, SingleVec y);

    public delegate float cb1SSingle1S(float x);

    public delegate float cb1SSingle1V(SingleVec x);

    public delegate void cbSingle2M(SingleMat x, SingleMat y);

    public delegate void cbSingle1V1M(SingleVec x, SingleMat y);

    ///////////////////////////   EXTENDED  ///////////////////////////////////

    public delegate void cbExtended1S1V(Extended t, ExtendedVec x);

    public delegate void cbExtended1S2V(Extended t, ExtendedVec x, ExtendedVec y);

    public delegate void cbExtended2V(ExtendedVec x, ExtendedVec y);

    public delegate Extended cb1SExtended1S(Extended x);

    public delegate Extended cb1SExtended1V(ExtendedVec x);

    public delegate void cbExtended2M(ExtendedMat x, ExtendedMat y);

    public delegate void cbExtended1V1M(ExtendedVec x, ExtendedMat y);


    ///////////////////////////   OTHER   /////////////////////////////////////////

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate void cb2RefDouble(ref double x, ref double result);


} //--- namespace
