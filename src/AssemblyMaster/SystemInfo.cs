using System;
using System.Management;
using System.Net;

namespace WebApi
{
    class SystemInfo
    {
        public static string GetMachineName()
        {
            // Note: This method returns the name of the machine (PC) itself
            return Environment.MachineName;
        }
    
        public static string GetCPUId()
        {
            ManagementObjectCollection mbsList = new ManagementObjectSearcher("SELECT * FROM Win32_Processor").Get();
            foreach (ManagementObject mo in mbsList)
            {
                return mo["ProcessorId"].ToString();
            }
            return string.Empty;
        }

        public static string GetMotherboardSerialNumber()
        {
            ManagementObjectCollection mbsList = new ManagementObjectSearcher("SELECT * FROM Win32_Baseboard").Get();
            foreach (ManagementObject mo in mbsList)
            {
                return mo["SerialNumber"].ToString();
            }
            return string.Empty;
        }
        public static string GetGPUInfo()
        {
            ManagementObjectCollection moc = new ManagementObjectSearcher("SELECT * FROM Win32_VideoController").Get();
            foreach (ManagementObject mo in moc)
            {
                string gpuName = mo["Name"].ToString();
                string driverVersion = mo["DriverVersion"] == null ? "Not Available" : mo["DriverVersion"].ToString();
                return "GPU Name: " + gpuName + ", Driver Version: " + driverVersion;
            }
            return string.Empty;
        }


        public static string GetAssemblyName()
        {
            return System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
        }

        public static string GetAssemblyVersion()
        {
            return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        public static string GetNetworkAdapterInfo()
        {
            string info = string.Empty;
            ManagementObjectCollection moc = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration WHERE IPEnabled = 'TRUE'").Get();
            
            foreach (ManagementObject mo in moc)
            {
                string macAddress = mo["MACAddress"] == null ? "N/A" : mo["MACAddress"].ToString();
                string[] ipAddresses = (string[])mo["IPAddress"];
                info += "MAC Address: " + macAddress;
                if (ipAddresses != null)
                {
                    info += ", IP Address(es): " + string.Join(", ", ipAddresses);
                }
                info += Environment.NewLine;
            }
            return info;
        }
        
        public static string GetUserName()
        {
            return Environment.UserName;
        }

        public static string GetDeviceId()
        {
            string deviceID = string.Empty;
            System.Management.ManagementClass mc = new System.Management.ManagementClass("Win32_ComputerSystemProduct");
            System.Management.ManagementObjectCollection moc = mc.GetInstances();

            foreach (System.Management.ManagementObject mo in moc)
            {
                deviceID = mo.Properties["UUID"].Value.ToString();
                break;
            }

            return deviceID;
        }

        public static string GetRegisteredUserEmail()
        {
            string registeredUser = string.Empty;
            System.Management.ManagementClass mc = new System.Management.ManagementClass("Win32_OperatingSystem");
            System.Management.ManagementObjectCollection instances = mc.GetInstances();

            foreach (System.Management.ManagementObject instance in instances)
            {
                registeredUser = instance["RegisteredUser"] == null ? "Not Available" : instance["RegisteredUser"].ToString();
                break;
            }

            return registeredUser;
        }

        public static string GetOrganization()
        {
            string organization = string.Empty;
            System.Management.ManagementClass mc = new System.Management.ManagementClass("Win32_OperatingSystem");
            System.Management.ManagementObjectCollection instances = mc.GetInstances();

            foreach (System.Management.ManagementObject instance in instances)
            {
                organization = instance["Organization"] == null ? "Not Available" : instance["Organization"].ToString();
                break;
            }

            return organization;
        }

        public static string GetOSVersionAndName()
        {
            // Get the OS version
            string version = GetWmiPropertyValue("Win32_OperatingSystem", "Version");

            // Get the OS name
            string osName = GetWmiPropertyValue("Win32_OperatingSystem", "Caption");

            // Combine the OS name and version
            return osName + " - " + version;
        }

        public static string GetSystemDirectory()
        {
            // Example: Get the system directory
            return GetWmiPropertyValue("Win32_OperatingSystem", "SystemDirectory");
        }

        public static string GetWindowsDirectory()
        {
            // Example: Get the windows directory
            return GetWmiPropertyValue("Win32_OperatingSystem", "WindowsDirectory");
        }

        public static string GetLastBootUpTime()
        {
            // Example: Get the last boot up time
            return GetWmiPropertyValue("Win32_OperatingSystem", "LastBootUpTime");
        }

        public static string GetTotalVisibleMemorySize()
        {
            // Example: Get the total visible memory size
            return GetWmiPropertyValue("Win32_OperatingSystem", "TotalVisibleMemorySize");
        }

        public static string GetFreePhysicalMemory()
        {
            return GetWmiPropertyValue("Win32_OperatingSystem", "FreePhysicalMemory");
        }

        public static string GetLocale()
        {
            return GetWmiPropertyValue("Win32_OperatingSystem", "Locale");
        }

        public static string GetSystemArchitecture()
        {
            return GetWmiPropertyValue("Win32_OperatingSystem", "OSArchitecture");
        }

        public static string GetCurrentTimeZone()
        {
            return GetWmiPropertyValue("Win32_OperatingSystem", "CurrentTimeZone");
        }

        public static string GetProcessorId()
        {
            try
            {
                foreach (ManagementObject mo in new ManagementObjectSearcher("SELECT ProcessorId FROM Win32_Processor").Get())
                {
                    return mo["ProcessorId"].ToString();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error retrieving Processor ID: " + ex.Message);
            }
            return string.Empty;
        }
        
        private static string GetWmiPropertyValue(string wmiClass, string property)
        {
            string value = string.Empty;
            foreach (ManagementObject mo in new ManagementObjectSearcher("SELECT " + property + " FROM " + wmiClass).Get())
            {
                value = mo[property] == null ? "Not Available" : mo[property].ToString();
                break;
            }

            return value;
        }
    }
}
