using System.Collections.Generic;
using Mastercam.IO.Interop;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class DetectFeaturesTests
{
    /// <summary>
    /// ClassifySurface writes its result through the ref argument, which starts as Unknown. An
    /// empty list of normals gives Unknown.
    /// </summary>
    private static SurfaceClassification Classify(params double[][] normals)
    {
        var classification = SurfaceClassification.Unknown;
        DetectFeatures.ClassifySurface(new List<double[]>(normals), ref classification);
        return classification;
    }

    [Fact]
    public void ClassifySurfaceFollowsTheNormals()
    {
        Assert.Equal(SurfaceClassification.SingleNormalUp, Classify(new[] { 0.0, 0, 1 }));
        Assert.Equal(SurfaceClassification.SingleNormalDown, Classify(new[] { 0.0, 0, -1 }));
        // (0, 0.6, 0.8) is a unit vector tilted off Z, so it counts as upward rather than straight
        // up.
        Assert.Equal(SurfaceClassification.SingleNormalUpWard, Classify(new[] { 0, 0.6, 0.8 }));
        Assert.Equal(SurfaceClassification.SingleNormalDownWard, Classify(new[] { 0, 0.6, -0.8 }));
        Assert.Equal(SurfaceClassification.MultipleNormalsUpSimilar, Classify(new[] { 0.0, 0, 1 }, new[] { 0, 0.1, 0.99 }));
        Assert.Equal(SurfaceClassification.MultipleNormalsUpRound, Classify(new[] { 0.0, 0, 1 }, new[] { 0, 0.9, 0.2 }));
        Assert.Equal(SurfaceClassification.MultipleNormalsDownRound, Classify(new[] { 0.0, 0, -1 }, new[] { 0, 0.9, -0.2 }));
        // Opposite normals on one surface fit no class and give Unknown.
        Assert.Equal(SurfaceClassification.Unknown, Classify(new[] { 0.0, 0, 1 }, new[] { 0.0, 0, -1 }));
        Assert.Equal(SurfaceClassification.Unknown, Classify());
    }
}
