// Stand-in for System.Management's WMI query of Win32_Product (Windows Installer's product list),
// which Mono cannot run. It answers from the record that the msiexec stand-in beside this file
// keeps: one installed product a line, "ProductCode<TAB>ProductName<TAB>ProductVersion".
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        // SELECT * FROM Win32_Product WHERE Name = '<name>' (\\ and \' escaped), matched without case as WQL does
        public ManagementObjectCollection Get()
        {
            Match m = Regex.Match(queryString, @"^SELECT \* FROM Win32_Product WHERE Name = '((?:[^'\\]|\\.)*)'$", RegexOptions.IgnoreCase);
            if (!m.Success)
                throw new NotSupportedException("Query not answered by the stand-in: " + queryString);
            string name = Regex.Replace(m.Groups[1].Value, @"\\(.)", "$1");
            var products = new ManagementObjectCollection();
            string record = Environment.GetEnvironmentVariable("MSIEXEC_PRODUCTS") ?? Path.Combine(Path.GetTempPath(), "msiexec.products");
            if (File.Exists(record))
            {
                foreach (string line in File.ReadAllLines(record))
                {
                    string[] f = line.Split('\t');
                    if (f.Length == 3 && string.Equals(f[1], name, StringComparison.OrdinalIgnoreCase))
                        products.Add(new ManagementObject { { "IdentifyingNumber", f[0] }, { "Name", f[1] }, { "Version", f[2] } });
                }
            }
            return products;
        }
    }

    public class ManagementObjectCollection : List<ManagementObject> { }

    public class ManagementObject : Dictionary<string, object> { }
}
