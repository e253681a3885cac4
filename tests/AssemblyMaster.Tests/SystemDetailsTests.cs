using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using WebApi;
using Xunit;

public class SystemDetailsTests
{
    /// <summary>
    /// Every public instance field is handled as a string, so these round-trip tests also cover
    /// fields added later.
    /// </summary>
    private static readonly FieldInfo[] Fields = typeof(SystemDetails).GetFields(BindingFlags.Public | BindingFlags.Instance);

    private static SystemDetails Filled()
    {
        var details = new SystemDetails();
        foreach (FieldInfo field in Fields)
        {
            // Each field gets a distinct value built from its name, so a field read into the wrong
            // place shows up as a mismatch.
            field.SetValue(details, field.Name + " value");
        }
        return details;
    }

    private static void AssertFilled(SystemDetails details)
    {
        foreach (FieldInfo field in Fields)
        {
            Assert.Equal(field.Name + " value", field.GetValue(details));
        }
    }

    [Fact]
    public void ParseFromStringReadsWhatAppendToStringWrites()
    {
        var parsed = new SystemDetails();
        parsed.ParseFromString(Filled().AppendToString());
        AssertFilled(parsed);
    }

    [Fact]
    public void DecryptAllRestoresWhatEncryptAllChanged()
    {
        var details = Filled();
        details.EncryptAll();
        foreach (FieldInfo field in Fields)
        {
            // EncryptAll has to change every field, not only some of them.
            Assert.NotEqual(field.Name + " value", field.GetValue(details));
        }
        details.DecryptAll();
        AssertFilled(details);
    }

    [Fact]
    public void LoadFromBinaryFileReadsTheFieldsInFileOrder()
    {
        // BinaryWriter writes each string with a length prefix in exactly this order.
        // LoadFromBinaryFile has to read the fields in this same order.
        string[] order = { "Organization", "RegisteredUserEmail", "UserName", "MachineName", "DeviceId", "TotalPhysicalMemory",
            "FreePhysicalMemory", "CPUId", "GPUInfo", "LastBootUpTime", "WindowsDirectory", "SystemArchitecture", "SystemDirectory",
            "Locale", "MotherboardSerialNumber", "OSVersionAndName", "ProcessorId", "Date", "LicenseNumber", "AssemblyName",
            "AssemblyVersion", "UpdateAvailable" };
        string path = Path.GetTempFileName();
        using (var writer = new BinaryWriter(File.Create(path)))
        {
            foreach (string name in order)
            {
                writer.Write(name + " value");
            }
        }

        AssertFilled(SystemDetails.LoadFromBinaryFile(path));
        File.Delete(path);
    }

    [Fact]
    public void InitSystemDetailsGathersThisMachine()
    {
        var details = new SystemDetails();
        details.InitSystemDetails("AM-1234");

        Assert.Equal(Environment.MachineName, details.MachineName);
        Assert.Equal(Environment.UserName, details.UserName);
        Assert.Equal("AM-1234", details.LicenseNumber);
        Assert.Matches(@"^[1-9]\d* bytes$", details.TotalPhysicalMemory);
        Assert.Matches(@"^[1-9]\d* bytes$", details.FreePhysicalMemory);
        Assert.Matches(@"^[0-9A-F]{16}$", details.CPUId);
        // The expected form is 14 digits, a dot, six digits, then a sign and a three-digit offset.
        Assert.Matches(@"^\d{14}\.\d{6}[+-]\d{3}$", details.LastBootUpTime);
        Assert.Matches(@"^.+ - .+$", details.OSVersionAndName);
        Assert.Equal("AssemblyMaster", details.AssemblyName);
        DateTime date = DateTime.ParseExact(details.Date, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        // Date is about 31 days after now, not the current time. The 0.1-day window covers the
        // seconds dropped by the format and the time the test takes.
        Assert.InRange((date - DateTime.Now).TotalDays, 30.9, 31.0);
        Assert.Contains("Machine Name: " + Environment.MachineName, details.AppendToString());
    }
}
