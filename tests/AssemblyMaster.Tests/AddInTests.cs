using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Mastercam.Database;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: TestCollectionOrderer("EmptyPartFirst", "AssemblyMaster.Tests")]

// The stand-in part only grows, so the run on an empty part goes before every test that commits solids.
public class EmptyPartFirst : ITestCollectionOrderer
{
    public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
    {
        return testCollections.OrderBy(collection => collection.DisplayName.EndsWith(nameof(AddInOnAnEmptyPartTests)) ? 0 : 1);
    }
}

public class AddInOnAnEmptyPartTests
{
    [Fact]
    public void RunRaisesNoSolidsFound()
    {
        Exception error = Assert.Throws<Exception>(() => new AssemblyMaster().Run(0));
        Assert.StartsWith("Error No Solids Found In Database", error.Message);
    }
}

public class AddInTests
{
    [Fact]
    public void RunReportsEachSolid()
    {
        var block = new SolidGeometry { Name = "Block" };
        var shaft = new SolidGeometry { Name = "Shaft" };
        block.Commit();
        shaft.Commit();
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try
        {
            new AssemblyMaster().Run(0);
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Contains("Solid Id " + block.GetEntityID(), output.ToString());
        Assert.Contains("Solid Id " + shaft.GetEntityID(), output.ToString());
    }
}
