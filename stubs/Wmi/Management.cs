// Stand-in for WMI (System.Management), which Mono leaves unimplemented. A query of Win32_DiskDrive
// (or Win32_PhysicalMedia) lists this machine's disks from Linux sysfs with the serial number the
// kernel or udev reports for each; a disk that shows none has a null SerialNumber.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Management
{
    /// <summary>
    /// A scope other than root\CIMV2 throws NotSupportedException in this stub's constructor,
    /// whereas System.Management stores the scope and throws ManagementException only when the
    /// query runs.
    /// </summary>
    public class ManagementObjectSearcher
    {
        private readonly string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        // Only the root\CIMV2 namespace exists here.
        public ManagementObjectSearcher(string scope, string queryString)
        {
            if (!string.Equals(scope, "root\\CIMV2", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Invalid namespace: " + scope);
            this.queryString = queryString;
        }

        public ManagementObjectCollection Get()
        {
            // Only "SELECT * FROM" one class parses here, with no property list or WHERE clause,
            // both of which WMI Query Language accepts; a query that does not parse throws
            // NotSupportedException here instead of ManagementException.
            Match m = Regex.Match(queryString ?? "", @"^\s*SELECT\s+\*\s+FROM\s+(\w+)\s*$", RegexOptions.IgnoreCase);
            if (!m.Success)
                throw new NotSupportedException("Invalid query: " + queryString);
            string className = m.Groups[1].Value;
            if (!className.Equals("Win32_DiskDrive", StringComparison.OrdinalIgnoreCase) &&
                !className.Equals("Win32_PhysicalMedia", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Invalid class: " + className);

            var disks = new List<ManagementObject>();
            if (Directory.Exists("/sys/block"))
            {
                var names = new List<string>(Directory.GetDirectories("/sys/block"));
                names.Sort(StringComparer.Ordinal);
                foreach (string dir in names)
                {
                    // Virtual block devices (loop, zram, ram, dm-, md) have no device link; SCSI type 5
                    // is a CD/DVD drive, which WMI lists as Win32_CDROMDrive.
                    if (!Directory.Exists(Path.Combine(dir, "device")) || ReadText(Path.Combine(dir, "device", "type")) == "5")
                        continue;
                    // Each object in this stub holds SerialNumber alone, where the WMI classes
                    // carry many more properties.
                    var properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    properties["SerialNumber"] = ReadSerial(dir);
                    disks.Add(new ManagementObject(properties));
                }
            }
            return new ManagementObjectCollection(disks);
        }

        private static string ReadSerial(string dir)
        {
            // NVMe and SCSI/USB: device/serial; virtio: serial.
            foreach (string file in new[] { Path.Combine(dir, "device", "serial"), Path.Combine(dir, "serial") })
            {
                string text = ReadText(file);
                if (!string.IsNullOrEmpty(text))
                    return text;
            }
            // SCSI/SATA: VPD page 80 (unit serial number): 4 header bytes, then the serial.
            try
            {
                string vpd = Path.Combine(dir, "device", "vpd_pg80");
                if (File.Exists(vpd))
                {
                    byte[] page = File.ReadAllBytes(vpd);
                    if (page.Length > 4)
                    {
                        string text = Encoding.ASCII.GetString(page, 4, Math.Min(page[3], page.Length - 4)).Trim('\0', ' ');
                        if (text.Length > 0)
                            return text;
                    }
                }
            }
            catch (Exception)
            {
            }
            // ATA disks: the serial udev read from the drive (ID_SERIAL_SHORT).
            string dev = ReadText(Path.Combine(dir, "dev"));
            if (!string.IsNullOrEmpty(dev))
            {
                string udev = "/run/udev/data/b" + dev;
                try
                {
                    if (File.Exists(udev))
                    {
                        foreach (string line in File.ReadAllLines(udev))
                        {
                            if (line.StartsWith("E:ID_SERIAL_SHORT="))
                                return line.Substring("E:ID_SERIAL_SHORT=".Length).Trim();
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            return null;
        }

        private static string ReadText(string file)
        {
            try
            {
                return File.Exists(file) ? File.ReadAllText(file).Trim('\0', ' ', '\n', '\r', '\t') : null;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            get
            {
                // A name missing from the dictionary throws KeyNotFoundException in this stub,
                // where System.Management throws ManagementException.
                return properties[propertyName];
            }
        }
    }
}
