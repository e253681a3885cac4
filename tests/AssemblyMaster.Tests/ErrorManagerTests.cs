using System;
using Mastercam.IO.Interop;
using Xunit;

public class ErrorManagerTests
{
    [Fact]
    public void EachErrorRaisesItsMessage()
    {
        // Only the title and the newline after it are checked, so the text after the newline can
        // change.
        Assert.StartsWith("Error checking Parasolid Face\n", Assert.Throws<Exception>(() => ErrorManager.ParaSolidFaceError()).Message);
        Assert.StartsWith("Error checking Solid\n", Assert.Throws<Exception>(() => ErrorManager.SolidError()).Message);
        Assert.StartsWith("Error No Solids Found In Database\n", Assert.Throws<Exception>(() => ErrorManager.NoSolidFoundError()).Message);
    }
}
