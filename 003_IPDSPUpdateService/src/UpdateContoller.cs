/*
 * Runs msiexec silently to remove an installed product or install one from an MSI file, and turns
 * its exit code into a simple status. removeInstalledVersion finds the installed product through
 * WMI and uninstalls it by its identifying number. launchVersionInstallation installs from a given
 * MSI path with caller-supplied properties. Both methods block until msiexec exits, log through
 * the shared log4net logger and return ReturnCode.S_OK or ReturnCode.S_ERROR, counting exit code
 * 3010 as success.
 */
using log4net;
using log4net.Config;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;

namespace IPDSPUpdateService
{
    public static class UpdateContoller
    {
        /// <summary>
        /// UpdateWSBehavior asks log4net for the same logger name, so both classes write to one
        /// logger.
        /// </summary>
        public static ILog log = LogManager.GetLogger("IPDSPUpdateService");
        public const string LOGGER_NAME = "IPDSPUpdateService";
        public const string MSIEXEC_COMMAND = "msiexec";

       

        /// <summary>
        /// Reads log4net.xml from the folder that holds the running assembly, not from the current
        /// working directory.
        /// </summary>
        public static void initLogs()
        {
            XmlConfigurator.Configure(new FileInfo(Path.GetDirectoryName(
                                        Assembly.GetExecutingAssembly().Location)
                                        + "\\log4net.xml"));
        }

        /// <summary>
        /// Returns S_OK when no product matches, since there is nothing to remove. If several
        /// products share the name, only the first WMI match is uninstalled.
        /// </summary>
        public static int removeInstalledVersion(string version)
        {
            int result = ReturnCode.S_OK;
            try
            {
                log.Info("removeInstalledVersion started");
                // Escapes backslashes and single quotes for the quoted WQL literal, so a quote
                // cannot end the literal early. For example, a'b becomes a\'b.
                string escapedVersion = version.Replace("\\", "\\\\").Replace("'", "\\'");
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(@"SELECT * FROM Win32_Product WHERE Name = 'IP Desktop Softphone " + escapedVersion + "'");
                ManagementObjectCollection resultCol = searcher.Get();
                if (resultCol.Count > 0)
                {
                    log.Info("removeInstalledVersion version found");
                    // IdentifyingNumber is the product code that msiexec /x takes to remove the
                    // package.
                    ManagementObject managementObject = resultCol.OfType<ManagementObject>().First();

                    string command = MSIEXEC_COMMAND;
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.CreateNoWindow = true;
                    startInfo.UseShellExecute = false;
                    startInfo.FileName = command;
                    startInfo.Verb = "runas";
                    string temp = System.Environment.GetEnvironmentVariable("TEMP");
                    // /x uninstalls, /qn runs with no UI, /norestart holds back a reboot and /l*
                    // writes a log under TEMP. DOWNGRADE=1 is passed to the package as a property.
                    startInfo.Arguments = "/x " + " \"" + managementObject["IdentifyingNumber"].ToString() + "\""
                                                + " DOWNGRADE=1" 
                                                + " /qn"
                                                + " /norestart"
                                                + " /l* " + temp + "\\IPdesktopSoftphone.log";

                    log.Info("Uninstalling: " + managementObject["IdentifyingNumber"].ToString());
                    Process process = new Process();
                    process.StartInfo = startInfo;
                    try
                    {
                        if (process.Start())
                        {
                            // Blocks the caller until msiexec finishes, so the result reflects the
                            // completed uninstall.
                            process.WaitForExit();
                            // 0 and 3010 count as success. Any other code, for example 1603, gives
                            // S_ERROR.
                            if (process.ExitCode != ReturnCode.S_OK
                                && process.ExitCode != ReturnCode.ERROR_SUCCESS_REBOOT_REQUIRED)
                            {
                                log.Error(string.Format("Uinstalling Process exit with error code: {0}",
                                        process.ExitCode));
                                result = ReturnCode.S_ERROR;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        log.Error(string.Format("Failed to start process for command {0}: {1}",
                                    command,
                                    ex));
                        result = ReturnCode.S_ERROR;
                    }
                }
            }
            catch (Exception e)
            {
                log.Error(e.InnerException);
                result = ReturnCode.S_ERROR;
            }

            return result;

        }


        /// <summary>
        /// A null or missing msipath fails File.Exists and returns S_ERROR without launching
        /// msiexec. parameters is appended unquoted after the quoted path, so a value like A=1 B=2
        /// reaches msiexec as two properties, and null adds nothing.
        /// </summary>
        public static int launchVersionInstallation(string msipath,string parameters)
        {
            int result = ReturnCode.S_OK;

            if (File.Exists(msipath))
            {
                string command = MSIEXEC_COMMAND;
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.CreateNoWindow = true;
                startInfo.UseShellExecute = false;
                startInfo.Verb = "runas";
                startInfo.FileName = command;
                string temp = System.Environment.GetEnvironmentVariable("TEMP");
                // Uses the same flags and the same TEMP log file as the uninstall, but with /i to
                // install.
                startInfo.Arguments = "/i " + " \"" + msipath + "\" " + parameters 
                                            + " /qn"
                                            + " /norestart"
                                            + " /l* " + temp +  "\\IPdesktopSoftphone.log  "; 

                log.Info("launchVersionInstallation with msi: " + msipath + " and parameters: " + parameters);
                Process process = new Process();
                process.StartInfo = startInfo;
                try
                {
                    // Start and WaitForExit share one try, so a launch failure is logged and
                    // returned as S_ERROR instead of reaching the caller.
                    process.Start();
                    process.WaitForExit();
                    if (process.ExitCode != ReturnCode.S_OK
                        && process.ExitCode != ReturnCode.ERROR_SUCCESS_REBOOT_REQUIRED)
                    {
                        log.Error(string.Format("Installing Process exit with error code: {0}",
                                process.ExitCode));
                        result = ReturnCode.S_ERROR;
                    }
                }
                catch (System.Exception ex)
                {
                    log.Error(string.Format("Failed to start process for command {0}: {1}",
                                command,
                                ex));
                    result = ReturnCode.S_ERROR;
                }
            }
            else
            {
                log.Error("File not found");
                result = ReturnCode.S_ERROR;
             }

            return result;
        }
    
     

    }

    /// <summary>
    /// Status codes returned by the install and uninstall methods. 3010 is the msiexec code for
    /// success with a reboot pending.
    /// </summary>
    public static class ReturnCode
    {
        public const int S_OK = 0;
        public const int S_ERROR = -1;
        public const int ERROR_SUCCESS_REBOOT_REQUIRED = 3010;


    }


}
