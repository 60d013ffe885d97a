using System;
using System.Collections.Generic;
using System.Reflection;

namespace IPDSPAgent
{
    /// <summary>
    /// What the upgrade server's ipdsp.info announces: the version, where to download it and how to
    /// install it.
    /// </summary>
    public class IpdspInfo
    {
        public string subnetwork = "";
        public string version = "";
        public string downloadUrl = "";
        public int maximumTimeBeforeDownload = 0; /* seconds */
        public int maximumDownloadAttempts = 1;
        public InstallationOptions options = new InstallationOptions();

        /// <summary>
        /// MSI public properties, read from the ipdsp.install.option.&lt;name&gt; keys; those left
        /// NOTSET stay out of the install parameters.
        /// </summary>
        public class InstallationOptions
        {
            public string INSTALLDIR { get; set; } = UpgradeManager.STR_NOTSET;
            public int ALLUSERS { get; set; } = UpgradeManager.INT_NOTSET;

            public string toParameters()
            {
                List<string> parameters = new List<string>();
                foreach (PropertyInfo property in GetType().GetProperties())
                {
                    object val = property.GetValue(this);
                    if (!val.Equals(UpgradeManager.STR_NOTSET) && !val.Equals(UpgradeManager.INT_NOTSET))
                    {
                        parameters.Add(property.Name + "=\"" + val + "\"");
                    }
                }
                return String.Join(" ", parameters);
            }
        }
    }
}
