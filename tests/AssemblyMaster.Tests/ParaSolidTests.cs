using System;
using System.IO;
using Mastercam.IO.Interop;
using Xunit;

public class ParaSolidTests
{
    /// <summary>
    /// The original writer is restored even if report throws, so later tests still print to the
    /// console.
    /// </summary>
    internal static string Logged(Action report)
    {
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try
        {
            report();
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }

    [Fact]
    public void SolidIsValidOnlyWithAPositiveIdAndReportsIt()
    {
        var solid = new IParaSolid();
        Assert.False(solid.ValidateSolid());
        // Zero is rejected and the solid stays invalid. Only positive ids are accepted.
        Assert.False(solid.SetId(0));
        Assert.True(solid.SetId(12));
        Assert.True(solid.ValidateSolid());
        Assert.Contains("Solid Id 12", Logged(solid.ReportSolidId));
    }

    [Fact]
    public void FaceIsValidOnlyWithAPositiveIdAndReportsIt()
    {
        var face = new IParaSolidFace();
        Assert.False(face.SetId(-3));
        Assert.False(face.ValidateSolid());
        Assert.True(face.SetId(40));
        Assert.True(face.ValidateSolid());
        Assert.Contains("Solid Face Id 40", Logged(face.ReportSolidFaceId));
    }
}
