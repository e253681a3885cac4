/*
 * Holds a machine profile as 22 string fields and moves it between four forms: live values
 * gathered concurrently from SystemInfo, a "Label: value" text block, a binary file of
 * length-prefixed strings, and per-field AES ciphertext in Base64. InitSystemDetails fills the
 * fields, AppendToString renders them as text, ParseFromString reads that same text back, and
 * LoadFromBinaryFile builds an instance from a file. EncryptAll and DecryptAll rewrite every field
 * in place with one static key, so a caller must know whether an instance holds plain or encrypted
 * text and decrypt exactly as many times as it encrypted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace WebApi
{
    internal class SystemDetails
    {
        /// <summary>
        /// Read once when the class is first used and shared by every instance.
        /// ConvertIntArrayToByteArray turns it into 4 bytes per int, and AES accepts only 16, 24 or
        /// 32 byte keys, so this array must hold 4, 6 or 8 ints or setting Aes.Key throws.
        /// </summary>
        private static int[] EncryptionKey = ApiEndPointsManaged.GetEncryptionKey();
        public string Organization;

        public string RegisteredUserEmail;

        public string UserName;

        public string MachineName;

        public string DeviceId;

        public string TotalPhysicalMemory;

        public string FreePhysicalMemory;

        public string CPUId;

        public string GPUInfo;

        public string LastBootUpTime;

        public string WindowsDirectory;

        public string SystemArchitecture;

        public string SystemDirectory;

        public string Locale;

        public string MotherboardSerialNumber;

        public string OSVersionAndName;

        public string ProcessorId;

        /// <summary>
        /// InitSystemDetails sets this to the local time 31 days after the call, not to the moment
        /// the profile was gathered.
        /// </summary>
        public string Date;

        public string LicenseNumber;

        // Assembly Information
        public string AssemblyName;

        public string AssemblyVersion;

        /// <summary>
        /// Kept as text rather than a bool so it can be encrypted, rendered and parsed like every
        /// other field; InitSystemDetails leaves it alone.
        /// </summary>
        public string UpdateAvailable;

        /// <summary>
        /// Every field starts as an empty string so rendering and encryption never meet null,
        /// except UpdateAvailable, which starts as "false".
        /// </summary>
        public SystemDetails()
        {
            Organization = "";
            RegisteredUserEmail = "";
            UserName = "";
            MachineName = "";
            DeviceId = "";
            TotalPhysicalMemory = "";
            FreePhysicalMemory = "";
            CPUId = "";
            GPUInfo = "";
            LastBootUpTime = "";
            WindowsDirectory = "";
            SystemArchitecture = "";
            SystemDirectory = "";
            Locale = "";
            MotherboardSerialNumber = "";
            OSVersionAndName = "";
            ProcessorId = "";
            Date = "";
            LicenseNumber = "";

            // Assembly Information
            AssemblyName = "";
            AssemblyVersion = "";
            UpdateAvailable = "false";
        }

        /// <summary>
        /// Reads the text made by AppendToString back into the fields; labels here must match the
        /// labels there exactly, and unknown labels are ignored. A label seen twice keeps its last
        /// value, and a field whose label is absent keeps its current value.
        /// </summary>
        public void ParseFromString(string input)
        {
            // Splitting on both "\r" and "\n" and dropping empty entries handles LF and CRLF line
            // ends alike, since the empty piece between "\r" and "\n" is discarded.
            string[] lines = input.Split(new string[2] { "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < lines.Length; i++)
            {
                // The count of 2 splits only at the first ": ", so "Device Id: AB: CD" gives name
                // "Device Id" and value "AB: CD". Because empty entries are removed, a line such
                // as "Locale: " yields one piece and is skipped, so an empty field does not
                // survive a round trip and the target keeps its prior value.
                string[] pair = lines[i].Split(new string[1] { ": " }, 2, StringSplitOptions.RemoveEmptyEntries);
                if (pair.Length != 2)
                {
                    continue;
                }

                string name = pair[0];
                string value = pair[1];
                if (name == "Date")
                {
                    Date = value;
                }
                else if (name == "License Number")
                {
                    LicenseNumber = value;
                }
                else if (name == "Organization Name")
                {
                    Organization = value;
                }
                else if (name == "Email Name")
                {
                    RegisteredUserEmail = value;
                }
                else if (name == "User Name")
                {
                    UserName = value;
                }
                else if (name == "Machine Name")
                {
                    MachineName = value;
                }
                else if (name == "Device Id")
                {
                    DeviceId = value;
                }
                else if (name == "Total Physical Memory")
                {
                    TotalPhysicalMemory = value;
                }
                else if (name == "Free Physical Memory")
                {
                    FreePhysicalMemory = value;
                }
                else if (name == "CPU ID")
                {
                    CPUId = value;
                }
                else if (name == "GPU Info")
                {
                    GPUInfo = value;
                }
                else if (name == "Last Boot Up Time")
                {
                    LastBootUpTime = value;
                }
                else if (name == "Windows Directory")
                {
                    WindowsDirectory = value;
                }
                else if (name == "System Architecture")
                {
                    SystemArchitecture = value;
                }
                else if (name == "System Directory")
                {
                    SystemDirectory = value;
                }
                else if (name == "Locale")
                {
                    Locale = value;
                }
                else if (name == "Motherboard Serial Number")
                {
                    MotherboardSerialNumber = value;
                }
                else if (name == "OS & Version Name")
                {
                    OSVersionAndName = value;
                }
                else if (name == "Processor ID")
                {
                    ProcessorId = value;
                }
                else if (name == "Assembly Name")
                {
                    AssemblyName = value;
                }
                else if (name == "Assembly Version")
                {
                    AssemblyVersion = value;
                }
                else if (name == "Update Available")
                {
                    UpdateAvailable = value;
                }
            }
        }

        /// <summary>
        /// Queries the 19 SystemInfo values in parallel on the thread pool and waits for all of
        /// them. If any query throws, WaitAll throws an AggregateException before any field is
        /// assigned, so the instance is left as it was.
        /// </summary>
        public void InitSystemDetails(string licenseNumber)
        {
            var tasks = new List<Task<string>>();
            tasks.Add(Task.Run(SystemInfo.GetOrganization));
            tasks.Add(Task.Run(SystemInfo.GetRegisteredUserEmail));
            tasks.Add(Task.Run(SystemInfo.GetUserName));
            tasks.Add(Task.Run(SystemInfo.GetMachineName));
            tasks.Add(Task.Run(SystemInfo.GetDeviceId));
            tasks.Add(Task.Run(SystemInfo.GetTotalVisibleMemorySize));
            tasks.Add(Task.Run(SystemInfo.GetFreePhysicalMemory));
            tasks.Add(Task.Run(SystemInfo.GetCPUId));
            tasks.Add(Task.Run(SystemInfo.GetGPUInfo));
            tasks.Add(Task.Run(SystemInfo.GetLastBootUpTime));
            tasks.Add(Task.Run(SystemInfo.GetWindowsDirectory));
            tasks.Add(Task.Run(SystemInfo.GetSystemArchitecture));
            tasks.Add(Task.Run(SystemInfo.GetSystemDirectory));
            tasks.Add(Task.Run(SystemInfo.GetLocale));
            tasks.Add(Task.Run(SystemInfo.GetMotherboardSerialNumber));
            tasks.Add(Task.Run(SystemInfo.GetOSVersionAndName));
            tasks.Add(Task.Run(SystemInfo.GetProcessorId));
            tasks.Add(Task.Run(SystemInfo.GetAssemblyName));
            tasks.Add(Task.Run(SystemInfo.GetAssemblyVersion));

            // Results are read back by position, so each index below must match the order of the
            // Add calls above; inserting a query in the middle shifts every later field.
            var tasksArray = tasks.ToArray();
            Task.WaitAll(tasksArray);

            Organization = tasksArray[0].Result;
            RegisteredUserEmail = tasksArray[1].Result;
            UserName = tasksArray[2].Result;
            MachineName = tasksArray[3].Result;
            DeviceId = tasksArray[4].Result;
            // Both memory values get the unit appended as text, so 8589934592 becomes "8589934592
            // bytes".
            TotalPhysicalMemory = tasksArray[5].Result + " bytes";
            FreePhysicalMemory = tasksArray[6].Result + " bytes";
            CPUId = tasksArray[7].Result;
            GPUInfo = tasksArray[8].Result;
            LastBootUpTime = tasksArray[9].Result;
            WindowsDirectory = tasksArray[10].Result;
            SystemArchitecture = tasksArray[11].Result;
            SystemDirectory = tasksArray[12].Result;
            Locale = tasksArray[13].Result;
            MotherboardSerialNumber = tasksArray[14].Result;
            OSVersionAndName = tasksArray[15].Result;
            ProcessorId = tasksArray[16].Result;
            AssemblyName = tasksArray[17].Result;
            AssemblyVersion = tasksArray[18].Result;

            // Formatted with a 24-hour clock and no time zone, for example a call at 2:05:09 PM on
            // the 1st of a 30-day month gives 14:05:09 on the 2nd of the month after next, in
            // local time.
            Date = DateTime.Now.AddDays(31.0).ToString("yyyy-MM-dd HH:mm:ss");
            LicenseNumber = licenseNumber;
        }

        /// <summary>
        /// Emits all 22 fields as "Label: value" lines, each ended by Environment.NewLine, in the
        /// order and with the labels ParseFromString expects. Fields are written as they stand, so
        /// after EncryptAll the values are Base64 text.
        /// </summary>
        public string AppendToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("Date: " + Date);
            stringBuilder.AppendLine("License Number: " + LicenseNumber);
            stringBuilder.AppendLine("Organization Name: " + Organization);
            stringBuilder.AppendLine("Email Name: " + RegisteredUserEmail);
            stringBuilder.AppendLine("User Name: " + UserName);
            stringBuilder.AppendLine("Machine Name: " + MachineName);
            stringBuilder.AppendLine("Device Id: " + DeviceId);
            stringBuilder.AppendLine("Total Physical Memory: " + TotalPhysicalMemory);
            stringBuilder.AppendLine("Free Physical Memory: " + FreePhysicalMemory);
            stringBuilder.AppendLine("CPU ID: " + CPUId);
            stringBuilder.AppendLine("GPU Info: " + GPUInfo);
            stringBuilder.AppendLine("Last Boot Up Time: " + LastBootUpTime);
            stringBuilder.AppendLine("Windows Directory: " + WindowsDirectory);
            stringBuilder.AppendLine("System Architecture: " + SystemArchitecture);
            stringBuilder.AppendLine("System Directory: " + SystemDirectory);
            stringBuilder.AppendLine("Locale: " + Locale);
            stringBuilder.AppendLine("Motherboard Serial Number: " + MotherboardSerialNumber);
            stringBuilder.AppendLine("OS & Version Name: " + OSVersionAndName);
            stringBuilder.AppendLine("Processor ID: " + ProcessorId);
            stringBuilder.AppendLine("Assembly Name: " + AssemblyName);
            stringBuilder.AppendLine("Assembly Version: " + AssemblyVersion);
            stringBuilder.AppendLine("Update Available: " + UpdateAvailable);
            var result = stringBuilder.ToString();
            // Keeps this instance reachable until the string has been built.
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Runs EncryptAllAsync on a thread-pool thread and blocks the caller until it finishes;
        /// any exception from it arrives wrapped in an AggregateException from Wait.
        /// </summary>
        public void EncryptAll()
        {
            Task.Run(EncryptAllAsync).Wait();
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Runs synchronously despite its name. Each field is replaced by EncryptString's Base64
        /// output, so calling it twice encrypts the ciphertext again and needs two DecryptAll calls
        /// to undo. A fresh IV per field means the same plain value encrypts differently each time.
        /// </summary>
        public void EncryptAllAsync()
        {
            // Use EncryptString() to encrypt all strings!
            Date = EncryptString(Date);
            LicenseNumber = EncryptString(LicenseNumber);
            Organization = EncryptString(Organization);
            RegisteredUserEmail = EncryptString(RegisteredUserEmail);
            UserName = EncryptString(UserName);
            MachineName = EncryptString(MachineName);
            DeviceId = EncryptString(DeviceId);
            TotalPhysicalMemory = EncryptString(TotalPhysicalMemory);
            FreePhysicalMemory = EncryptString(FreePhysicalMemory);
            CPUId = EncryptString(CPUId);
            GPUInfo = EncryptString(GPUInfo);
            LastBootUpTime = EncryptString(LastBootUpTime);
            WindowsDirectory = EncryptString(WindowsDirectory);
            SystemArchitecture = EncryptString(SystemArchitecture);
            SystemDirectory = EncryptString(SystemDirectory);
            Locale = EncryptString(Locale);
            MotherboardSerialNumber = EncryptString(MotherboardSerialNumber);
            OSVersionAndName = EncryptString(OSVersionAndName);
            ProcessorId = EncryptString(ProcessorId);
            AssemblyName = EncryptString(AssemblyName);
            AssemblyVersion = EncryptString(AssemblyVersion);
            UpdateAvailable = EncryptString(UpdateAvailable);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Blocks on DecryptAllAsync on the thread pool; a field that is not valid Base64 or was
        /// encrypted with another key makes the whole call fail with an AggregateException, leaving
        /// earlier fields already decrypted.
        /// </summary>
        public void DecryptAll()
        {
            Task.Run(DecryptAllAsync).Wait();
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Undoes EncryptAllAsync field by field in the same fixed order; it assumes every field
        /// currently holds EncryptString output.
        /// </summary>
        public void DecryptAllAsync()
        {
            // Use DecryptString() to decrypt all strings!
            Date = DecryptString(Date);
            LicenseNumber = DecryptString(LicenseNumber);
            Organization = DecryptString(Organization);
            RegisteredUserEmail = DecryptString(RegisteredUserEmail);
            UserName = DecryptString(UserName);
            MachineName = DecryptString(MachineName);
            DeviceId = DecryptString(DeviceId);
            TotalPhysicalMemory = DecryptString(TotalPhysicalMemory);
            FreePhysicalMemory = DecryptString(FreePhysicalMemory);
            CPUId = DecryptString(CPUId);
            GPUInfo = DecryptString(GPUInfo);
            LastBootUpTime = DecryptString(LastBootUpTime);
            WindowsDirectory = DecryptString(WindowsDirectory);
            SystemArchitecture = DecryptString(SystemArchitecture);
            SystemDirectory = DecryptString(SystemDirectory);
            Locale = DecryptString(Locale);
            MotherboardSerialNumber = DecryptString(MotherboardSerialNumber);
            OSVersionAndName = DecryptString(OSVersionAndName);
            ProcessorId = DecryptString(ProcessorId);
            AssemblyName = DecryptString(AssemblyName);
            AssemblyVersion = DecryptString(AssemblyVersion);
            UpdateAvailable = DecryptString(UpdateAvailable);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Expects exactly 22 strings, each in BinaryReader's length-prefixed form, in the order
        /// read below; the read order defines the file layout. FileMode.Open throws if the file is
        /// missing, and a shorter file throws EndOfStreamException. The values are returned as
        /// stored, with no decryption.
        /// </summary>
        public static SystemDetails LoadFromBinaryFile(string filePath)
        {
            var systemDetails = new SystemDetails();
            using (var reader = new BinaryReader(File.Open(filePath, FileMode.Open)))
            {
                systemDetails.Organization = reader.ReadString();
                systemDetails.RegisteredUserEmail = reader.ReadString();
                systemDetails.UserName = reader.ReadString();
                systemDetails.MachineName = reader.ReadString();
                systemDetails.DeviceId = reader.ReadString();
                systemDetails.TotalPhysicalMemory = reader.ReadString();
                systemDetails.FreePhysicalMemory = reader.ReadString();
                systemDetails.CPUId = reader.ReadString();
                systemDetails.GPUInfo = reader.ReadString();
                systemDetails.LastBootUpTime = reader.ReadString();
                systemDetails.WindowsDirectory = reader.ReadString();
                systemDetails.SystemArchitecture = reader.ReadString();
                systemDetails.SystemDirectory = reader.ReadString();
                systemDetails.Locale = reader.ReadString();
                systemDetails.MotherboardSerialNumber = reader.ReadString();
                systemDetails.OSVersionAndName = reader.ReadString();
                systemDetails.ProcessorId = reader.ReadString();
                systemDetails.Date = reader.ReadString();
                systemDetails.LicenseNumber = reader.ReadString();
                systemDetails.AssemblyName = reader.ReadString();
                systemDetails.AssemblyVersion = reader.ReadString();
                systemDetails.UpdateAvailable = reader.ReadString();
            }

            return systemDetails;
        }

        /// <summary>
        /// Copies the raw memory of the ints, so byte order follows the platform; on a
        /// little-endian machine the int 1 becomes 01 00 00 00. The output is always 4 times the
        /// input length.
        /// </summary>
        private static byte[] ConvertIntArrayToByteArray(int[] intArray)
        {
            var byteArray = new byte[intArray.Length * 4];
            Buffer.BlockCopy(intArray, 0, byteArray, 0, byteArray.Length);
            return byteArray;
        }

        /// <summary>
        /// Produces Base64 of the IV followed by the ciphertext, using the Aes defaults of CBC mode
        /// and PKCS7 padding. The plain text is written as UTF-8 without a byte order mark and
        /// padded up to the next 16-byte block. For "false", 5 bytes pad to 16, plus a 16-byte IV
        /// make 32 bytes, which Base64 renders as 44 characters. An empty string still gives one
        /// padding block and so also 44 characters.
        /// </summary>
        private static string EncryptString(string plainText)
        {
            using (var aes = Aes.Create())
            {
                aes.Key = ConvertIntArrayToByteArray(EncryptionKey);
                aes.GenerateIV(); // Generate a random initialization vector (IV)

                var encryptor = aes.CreateEncryptor();
                byte[] encryptedBytes;

                using (var memoryStream = new MemoryStream())
                using (var cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                using (var streamWriter = new StreamWriter(cryptoStream))
                {
                    streamWriter.Write(plainText);
                    // The writer's buffer must reach the CryptoStream before FlushFinalBlock,
                    // which adds the padding and writes the last block; reading the MemoryStream
                    // before both steps would lose data.
                    streamWriter.Flush();
                    cryptoStream.FlushFinalBlock();

                    var ivBytes = aes.IV;
                    encryptedBytes = memoryStream.ToArray();

                    var ivLength = ivBytes.Length;
                    var combinedBytes = new byte[encryptedBytes.Length + ivLength];

                    // The IV goes first so DecryptString can cut it off at a fixed length without
                    // a separate length field.
                    Buffer.BlockCopy(ivBytes, 0, combinedBytes, 0, ivLength);
                    Buffer.BlockCopy(encryptedBytes, 0, combinedBytes, ivBytes.Length, encryptedBytes.Length);

                    return Convert.ToBase64String(combinedBytes);
                }
            }
        }

        /// <summary>
        /// Reverses EncryptString: decodes Base64, takes the first block as the IV and decrypts the
        /// rest with the shared key. Input that is not Base64 throws FormatException, and a wrong
        /// key or altered bytes usually fail on the padding check with a CryptographicException.
        /// </summary>
        private static string DecryptString(string cipherText)
        {
            var combinedBytes = Convert.FromBase64String(cipherText);

            using (var aes = Aes.Create())
            {
                aes.Key = ConvertIntArrayToByteArray(EncryptionKey);

                // BlockSize is in bits, so AES's 128 bits gives a 16-byte IV, matching the aes.IV
                // length EncryptString wrote. Decoded input shorter than 16 bytes makes the array
                // size below negative and throws.
                var ivLength = aes.BlockSize / 8;
                var ivBytes = new byte[ivLength];
                var encryptedBytes = new byte[combinedBytes.Length - ivLength];

                Buffer.BlockCopy(combinedBytes, 0, ivBytes, 0, ivLength);
                Buffer.BlockCopy(combinedBytes, ivBytes.Length, encryptedBytes, 0, encryptedBytes.Length);

                aes.IV = ivBytes;

                var decryptor = aes.CreateDecryptor();

                // StreamReader decodes the decrypted bytes as UTF-8 by default, matching how
                // EncryptString's StreamWriter wrote them.
                using (var memoryStream = new MemoryStream(encryptedBytes))
                using (var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                using (var streamReader = new StreamReader(cryptoStream))
                    return streamReader.ReadToEnd();
            }
        }
    }
}
