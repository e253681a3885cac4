namespace Mastercam.IO.Interop
{
    public enum SurfaceClassification
    {
        Unknown,
        SingleNormalUp,
        SingleNormalDown,
        SingleNormalUpWard,
        SingleNormalDownWard,
        MultipleNormalsUpSimilar,
        MultipleNormalsUpRound,
        MultipleNormalsDownRound
    }
}
