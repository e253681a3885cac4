using System;
using System.Collections.Generic;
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
        // OrderBy is stable, so the other collections keep their discovered order. Any collection
        // whose display name ends with this class name also sorts first.
        return testCollections.OrderBy(collection => collection.DisplayName.EndsWith(nameof(AddInOnAnEmptyPartTests)) ? 0 : 1);
    }
}

public class AddInOnAnEmptyPartTests
{
    [Fact]
    public void RunRaisesNoSolidsFound()
    {
        // This passes only while nothing has been committed yet, which is why the orderer above
        // runs this collection first.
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
        string output = ParaSolidTests.Logged(() => new AssemblyMaster().Run(0));

        Assert.Contains("Solid Id " + block.GetEntityID(), output);
        Assert.Contains("Solid Id " + shaft.GetEntityID(), output);
    }
}
