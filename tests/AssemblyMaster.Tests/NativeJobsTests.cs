using System.IO;
using System.Runtime.InteropServices;
using Mastercam.IO.Interop;
using Xunit;

public class NativeJobsTests
{
    /// <summary>
    /// Faces added here stay in the native library for the rest of the run, so each test uses its
    /// own tags.
    /// </summary>
    [DllImport("libhoststub.so")]
    private static extern void host_add_face(int tag, [MarshalAs(UnmanagedType.U1)] bool planar);

    [DllImport("libhoststub.so")]
    private static extern int SldGetFaceColor(int tag, out byte color);

    private static IParaSolidFace Face(int tag)
    {
        var face = new IParaSolidFace();
        face.SetId(tag);
        return face;
    }

    [Fact]
    public void SetSolidFaceColorColoursOnlyFaces()
    {
        host_add_face(501, true);
        SolidsInterop.SetSolidFaceColor(501, 12);
        SolidsInterop.SetSolidFaceColor(502, 12);

        // 1 means the face is known and 0 means the tag was never added, so colouring 502 left
        // nothing behind.
        Assert.Equal(1, SldGetFaceColor(501, out byte color));
        Assert.Equal(12, color);
        Assert.Equal(0, SldGetFaceColor(502, out color));
    }

    [Fact]
    public void IsSolidFacePlanarOnlyForPlanarFaces()
    {
        host_add_face(601, true);
        host_add_face(602, false);

        Assert.True(SolidsInterop.IsSolidFacePlanar(Face(601)));
        Assert.False(SolidsInterop.IsSolidFacePlanar(Face(602)));
        Assert.False(SolidsInterop.IsSolidFacePlanar(Face(603)));
    }

    [Fact]
    public void ExportStlIFFWritesAndReplacesTheFile()
    {
        // The space and the non-ASCII letter check that the path reaches the export intact.
        string path = Path.Combine(Path.GetTempPath(), "assembly master ü.stl");
        File.WriteAllText(path, "old export");

        IGeometryFactory.ExportStlIFF(path);

        Assert.StartsWith("solid", File.ReadAllText(path));
        File.Delete(path);
    }
}
