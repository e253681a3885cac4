using System.Collections.Generic;
using Mastercam.Database;
using Mastercam.IO.Interop;
using Xunit;

public class SolidsInteropTests
{
    /// <summary>
    /// Each point is {x, y, z} with x and y fixed, so only Z differs between sets.
    /// </summary>
    private static List<List<double>> Points(params double[] zValues)
    {
        var points = new List<List<double>>();
        foreach (double z in zValues)
        {
            points.Add(new List<double> { 1, 2, z });
        }
        return points;
    }

    [Fact]
    public void CheckZOverlapComparesTheZRanges()
    {
        // The Z ranges [0,5] and [4,9] share 4 to 5, while [0,5] and [6,9] share nothing. An empty
        // set has no range and counts as no overlap.
        Assert.True(SolidsInterop.CheckZOverlap(Points(0, 5, 2), Points(4, 9)));
        Assert.False(SolidsInterop.CheckZOverlap(Points(0, 5, 2), Points(6, 9)));
        Assert.False(SolidsInterop.CheckZOverlap(Points(), Points(4, 9)));
    }

    [Fact]
    public void AreNormalsEqualAllowsOneMillionth()
    {
        // A difference of 5e-7 in one component passes. A difference of 1e-3 fails.
        Assert.True(SolidsInterop.AreNormalsEqual(new[] { 0, 0, 1.0 }, new[] { 0, 0, 1.0000005 }));
        Assert.False(SolidsInterop.AreNormalsEqual(new[] { 0, 0, 1.0 }, new[] { 0, 0.001, 1.0 }));
    }

    [Fact]
    public void GetSolidNameManagedFindsTheSolidById()
    {
        var block = new SolidGeometry { Name = "Block" };
        var shaft = new SolidGeometry { Name = "Shaft" };
        block.Commit();
        shaft.Commit();

        Assert.Equal("Shaft", SolidsInterop.GetSolidNameManaged(shaft.GetEntityID()));
        Assert.Equal("Block", SolidsInterop.GetSolidNameManaged(block.GetEntityID()));
        Assert.Null(SolidsInterop.GetSolidNameManaged(-1));
    }
}
