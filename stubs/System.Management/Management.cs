// Stand-in for WMI (System.Management), Windows' management service, which Linux does not have:
// only what SystemInfo calls. It answers WQL queries on the Win32 classes SystemInfo reads from this
// machine's own facts (/proc, /sys, /etc/os-release, its network interfaces, Environment), in WMI's
// units and formats. A class the machine has no instance of yields no objects; a property with no value is null.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }

        public PropertyDataCollection Properties
        {
            get { return new PropertyDataCollection(this); }
        }
    }

    public class PropertyDataCollection
    {
        private readonly ManagementObject owner;

        internal PropertyDataCollection(ManagementObject owner)
        {
            this.owner = owner;
        }

        public PropertyData this[string propertyName]
        {
            get { return new PropertyData(owner[propertyName]); }
        }
    }

    public class PropertyData
    {
        internal PropertyData(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }

    public class ManagementObjectCollection : IEnumerable<ManagementObject>
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(IEnumerable<ManagementObject> objects)
        {
            this.objects = objects.ToList();
        }

        public IEnumerator<ManagementObject> GetEnumerator()
        {
            return objects.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ManagementClass
    {
        private readonly string className;

        public ManagementClass(string className)
        {
            this.className = className;
        }

        public ManagementObjectCollection GetInstances()
        {
            return new ManagementObjectCollection(Win32Classes.Instances(className).Select(p => new ManagementObject(p)));
        }
    }

    public class ManagementObjectSearcher
    {
        private static readonly Regex Wql = new Regex(@"^\s*SELECT\s+(.+?)\s+FROM\s+(\w+)(?:\s+WHERE\s+(\w+)\s*=\s*'?([^']*)'?)?\s*$", RegexOptions.IgnoreCase);
        private readonly string query;

        public ManagementObjectSearcher(string query)
        {
            this.query = query;
        }

        public ManagementObjectCollection Get()
        {
            Match match = Wql.Match(query);
            if (!match.Success)
            {
                throw new ArgumentException("Invalid query: " + query);
            }
            var instances = Win32Classes.Instances(match.Groups[2].Value);
            if (match.Groups[3].Success)
            {
                instances = instances.Where(p => string.Equals(Convert.ToString(p[match.Groups[3].Value], CultureInfo.InvariantCulture), match.Groups[4].Value, StringComparison.OrdinalIgnoreCase));
            }
            string[] selected = match.Groups[1].Value.Split(',').Select(s => s.Trim()).ToArray();
            if (selected[0] != "*")
            {
                instances = instances.Select(p => selected.ToDictionary(s => s, s => p[s], StringComparer.OrdinalIgnoreCase));
            }
            return new ManagementObjectCollection(instances.Select(p => new ManagementObject(p)));
        }
    }

    internal static class Win32Classes
    {
        internal static IEnumerable<Dictionary<string, object>> Instances(string className)
        {
            switch (className.ToLowerInvariant())
            {
                case "win32_processor":
                    return new[] { Instance("ProcessorId", ProcessorId(ProcFile("/proc/cpuinfo", ':'))) };
                case "win32_baseboard":
                    return InstanceIfKnown("SerialNumber", ReadFact("/sys/class/dmi/id/board_serial"));
                case "win32_videocontroller":
                    return VideoControllers();
                case "win32_networkadapterconfiguration":
                    return NetworkAdapters();
                case "win32_computersystemproduct":
                    return InstanceIfKnown("UUID", ReadFact("/sys/class/dmi/id/product_uuid")?.ToUpperInvariant());
                case "win32_operatingsystem":
                    return new[] { OperatingSystem() };
                default:
                    return NoInstance();
            }
        }

        private static IEnumerable<Dictionary<string, object>> NoInstance()
        {
            return new Dictionary<string, object>[0];
        }

        // A class whose one identifying fact this machine does not give has no instance here.
        private static IEnumerable<Dictionary<string, object>> InstanceIfKnown(string property, string value)
        {
            return value == null ? NoInstance() : new[] { Instance(property, value) };
        }

        private static Dictionary<string, object> Instance(params object[] namesAndValues)
        {
            var properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                properties[(string)namesAndValues[i]] = namesAndValues[i + 1];
            }
            return properties;
        }

        private static string ReadFact(string path)
        {
            try
            {
                string value = File.ReadAllText(path).Trim();
                return value.Length == 0 ? null : value;
            }
            catch (Exception)
            {
                return null;
            }
        }

        // "name<separator> value" lines, as in /proc/cpuinfo, /proc/meminfo and /etc/os-release (first occurrence wins).
        private static Dictionary<string, string> ProcFile(string path, char separator)
        {
            var values = new Dictionary<string, string>();
            string text = ReadFact(path) ?? "";
            foreach (string line in text.Split('\n'))
            {
                int at = line.IndexOf(separator);
                if (at > 0 && !values.ContainsKey(line.Substring(0, at).Trim()))
                {
                    values[line.Substring(0, at).Trim()] = line.Substring(at + 1).Trim().Trim('"');
                }
            }
            return values;
        }

        // The processor's identification register as WMI shows it: CPUID leaf 1 (EDX features, EAX signature) on x86, MIDR on ARM.
        private static string ProcessorId(Dictionary<string, string> cpu)
        {
            if (cpu.ContainsKey("CPU implementer"))
            {
                long midr = Convert.ToInt64(cpu["CPU implementer"], 16) << 24 | Convert.ToInt64(cpu["CPU variant"], 16) << 20
                    | 0xFL << 16 | Convert.ToInt64(cpu["CPU part"], 16) << 4 | long.Parse(cpu["CPU revision"]);
                return midr.ToString("X16");
            }
            if (cpu.ContainsKey("cpu family"))
            {
                int family = int.Parse(cpu["cpu family"]), model = int.Parse(cpu["model"]), stepping = int.Parse(cpu["stepping"]);
                long eax = stepping | (model & 0xF) << 4 | Math.Min(family, 15) << 8 | (model >> 4) << 16 | Math.Max(family - 15, 0) << 20;
                string[] edxBits = { "fpu", "vme", "de", "pse", "tsc", "msr", "pae", "mce", "cx8", "apic", "", "sep", "mtrr", "pge", "mca", "cmov",
                    "pat", "pse36", "pn", "clflush", "", "dts", "acpi", "mmx", "fxsr", "sse", "sse2", "ss", "ht", "tm", "ia64", "pbe" };
                var flags = new HashSet<string>(cpu["flags"].Split(' '));
                long edx = 0;
                for (int bit = 0; bit < edxBits.Length; bit++)
                {
                    edx |= flags.Contains(edxBits[bit]) ? 1L << bit : 0;
                }
                return (edx << 32 | eax).ToString("X16");
            }
            return null;
        }

        private static IEnumerable<Dictionary<string, object>> VideoControllers()
        {
            if (!Directory.Exists("/sys/class/drm"))
            {
                return NoInstance();
            }
            return Directory.GetDirectories("/sys/class/drm", "card*").Where(card => Regex.IsMatch(Path.GetFileName(card), @"^card\d+$"))
                .Select(card => ProcFile(card + "/device/uevent", '=')).Where(device => device.ContainsKey("DRIVER")).Select(device =>
                    Instance("Name", device["DRIVER"], "DriverVersion", ReadFact("/sys/module/" + device["DRIVER"] + "/version") ?? ReadFact("/proc/sys/kernel/osrelease")));
        }

        private static IEnumerable<Dictionary<string, object>> NetworkAdapters()
        {
            return NetworkInterface.GetAllNetworkInterfaces().Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback).Select(n =>
            {
                var addresses = n.GetIPProperties().UnicastAddresses.Select(a => a.Address)
                    .OrderBy(a => a.AddressFamily == AddressFamily.InterNetwork ? 0 : 1).Select(a => a.ToString().Split('%')[0]).ToArray();
                bool enabled = n.OperationalStatus == OperationalStatus.Up && addresses.Length > 0;
                byte[] mac = n.GetPhysicalAddress().GetAddressBytes();
                return Instance("IPEnabled", enabled, "IPAddress", enabled ? addresses : null,
                    "MACAddress", mac.Length == 0 ? null : string.Join(":", mac.Select(b => b.ToString("X2"))));
            });
        }

        private static Dictionary<string, object> OperatingSystem()
        {
            var memory = ProcFile("/proc/meminfo", ':');
            double uptime = double.Parse((ReadFact("/proc/uptime") ?? "0").Split(' ')[0], CultureInfo.InvariantCulture);
            DateTime boot = DateTime.Now.AddSeconds(-uptime);
            int offset = (int)TimeZoneInfo.Local.GetUtcOffset(boot).TotalMinutes;
            return Instance(
                "RegisteredUser", null,
                "Organization", null,
                "Version", ReadFact("/proc/sys/kernel/osrelease"),
                "Caption", ProcFile("/etc/os-release", '=').TryGetValue("PRETTY_NAME", out string caption) ? caption : null,
                "SystemDirectory", Environment.SystemDirectory.Length == 0 ? null : Environment.SystemDirectory,
                "WindowsDirectory", null,
                "LastBootUpTime", boot.ToString("yyyyMMddHHmmss.ffffff", CultureInfo.InvariantCulture) + (offset < 0 ? "-" : "+") + Math.Abs(offset).ToString("000"),
                "TotalVisibleMemorySize", Kilobytes(memory, "MemTotal"),
                "FreePhysicalMemory", Kilobytes(memory, "MemAvailable"),
                "Locale", CultureInfo.CurrentCulture.LCID.ToString("X4"),
                "OSArchitecture", Environment.Is64BitOperatingSystem ? "64-bit" : "32-bit",
                "CurrentTimeZone", (short)TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalMinutes);
        }

        private static object Kilobytes(Dictionary<string, string> memory, string name)
        {
            return memory.TryGetValue(name, out string value) ? (object)ulong.Parse(value.Split(' ')[0]) : null;
        }
    }
}
