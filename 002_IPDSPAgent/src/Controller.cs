/*
 * Runs one upgrade pass. The private constructor reads the settings from the registry once, on the
 * first call to instance(). run() then fetches ipdsp.info through an UpgradeManager and retries
 * the MSI download up to the announced count. Last, installVersion sends the MSI path and options
 * to the update service over a WebSocket and returns its result code. CheckMsiALECerificate is a
 * separate static check of an MSI's signer.
 */
using log4net;
using Microsoft.Win32;
using OpenMcdf;
using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using WebSocketSharp;

namespace IPDSPAgent
{
    /// <summary>
    /// The agent's core: reads its settings from the registry, gets ipdsp.info and the MSI through
    /// UpgradeManager, then asks the update service to install it.
    /// </summary>
    class Controller
    {
        public static ILog log = LogManager.GetLogger("IPDSPAgent");
        public static bool bypassCertCheck = false;
        /// <summary>
        /// The Language setting replaces this in the constructor, so until instance() is first
        /// called it is the current UI culture.
        /// </summary>
        public static CultureInfo culInfo = CultureInfo.CurrentUICulture;
        public const string SETTINGS_KEY = @"SOFTWARE\RenbeZa Enterprise\IP Desktop Softphone\IPDSPAgent";
        /// <summary>
        /// In milliseconds, so installVersion waits up to ten minutes for the service's answer.
        /// </summary>
        public const Int32 INSTALL_TIMEOUT = 600000;

        static Controller _instance = null;
        String upgradeServerUrl = "";
        String updateServiceUrl = "";
        bool downloadProgressNotification = true;

        public static Controller instance()
        {
            if (_instance == null)
            {
                _instance = new Controller();
            }
            return _instance;
        }

        Controller()
        {
            upgradeServerUrl = (string)getSetting("UpgradeServerUrl", "");
            // With no registry value, the update service is reached on loopback port 1452.
            updateServiceUrl = (string)getSetting("UpdateServiceUrl", "ws://127.0.0.1:1452/IPDSPUpdateService");
            // Convert.ToInt32 takes a DWORD or a numeric string, so either 0 or "0" turns the
            // check off.
            bypassCertCheck = Convert.ToInt32(getSetting("BypassCertCheck", 0)) != 0;
            downloadProgressNotification = Convert.ToInt32(getSetting("DownloadProgressNotification", 1)) != 0;
            // An unknown culture name throws CultureNotFoundException, which leaves _instance null
            // and the exception with the caller.
            culInfo = new CultureInfo((string)getSetting("Language", CultureInfo.CurrentUICulture.Name));
        }

        // The machine's value wins over the user's
        static object getSetting(string name, object defaultValue)
        {
            foreach (REGISTRY_SRC src in new[] { REGISTRY_SRC.LOCALMACHINE, REGISTRY_SRC.CURRENTUSER })
            {
                RegistryKey hive = src == REGISTRY_SRC.LOCALMACHINE ? Registry.LocalMachine : Registry.CurrentUser;
                // OpenSubKey gives null for a missing key, so a hive without it falls through to
                // the next one and then to the default.
                using (RegistryKey key = hive.OpenSubKey(SETTINGS_KEY))
                {
                    object val = key == null ? null : key.GetValue(name);
                    if (val != null)
                    {
                        // The raw registry object is returned, and callers cast or convert it
                        // themselves.
                        return val;
                    }
                }
            }
            return defaultValue;
        }

        public bool isDownloadProgressNotificationEnabled()
        {
            return downloadProgressNotification;
        }

        public async Task<int> run()
        {
            log.Info("IPDSPAgent started, upgrade server: " + upgradeServerUrl);
            UpgradeManager upgradeManager = new UpgradeManager(upgradeServerUrl);
            IpdspInfo info = await upgradeManager.downloadIpdspInfoFile();
            if (info == null)
            {
                log.Error("No ipdsp.info");
                return ReturnCode.S_ERROR;
            }
            log.Info(string.Format("ipdsp.info: version {0}, download url {1}, subnetwork {2}, options {3}",
                        info.version, info.downloadUrl, info.subnetwork, info.options.toParameters()));

            int result = ReturnCode.S_ERROR;
            // Next excludes its bound, so the + 1 lets the delay reach the maximum: a maximum of
            // 300 gives 0 to 300. One delay is drawn and passed to every attempt.
            int delay = new Random().Next(info.maximumTimeBeforeDownload + 1);
            // The loop stops at the first S_OK. A maximumDownloadAttempts of 0 runs no attempt and
            // reports a failed download.
            for (int attempt = 0; attempt < info.maximumDownloadAttempts && result != ReturnCode.S_OK; attempt++)
            {
                result = await upgradeManager.downloadIPDSPInstallationMsi(delay, info);
            }
            if (result != ReturnCode.S_OK)
            {
                log.Error("Download of version " + info.version + " failed");
                return result;
            }
            // Built from the per-user LOCALAPPDATA folder plus the version, so version 2.1 ends in
            // IPDesktopSoftphone_2.1.msi.
            var msifile = Environment.GetEnvironmentVariable("LOCALAPPDATA") + @"\RenbeZa Enterprise\IP Desktop Softphone\IPDesktopSoftphone_" + info.version + ".msi";
            return installVersion(info, msifile);
        }

        // Sends INSTALL to the update service and waits for its answer
        int installVersion(IpdspInfo info, string msifile)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            UpdateMessage um = new UpdateMessage();
            um.actionType = (int)ActionType.INSTALL;
            um.version = info.version;
            um.msifile = msifile;
            um.parameters = info.options.toParameters();
            // Starts as S_ERROR, so a timeout or a close with no answer returns an error.
            um.actionResult = ReturnCode.S_ERROR;

            ManualResetEvent answered = new ManualResetEvent(false);
            using (WebSocket ws = new WebSocket(updateServiceUrl))
            {
                // The answer replaces um whole, so its actionResult is what the method returns.
                ws.OnMessage += (sender, e) => { um = serializer.Deserialize<UpdateMessage>(e.Data); answered.Set(); };
                // A close also ends the wait, even if no answer came.
                ws.OnClose += (sender, e) => answered.Set();
                ws.Connect();
                // The outcome of Connect is read from ReadyState, and any state but Open ends with
                // S_ERROR.
                if (ws.ReadyState != WebSocketState.Open)
                {
                    log.Error("Update service not reachable: " + updateServiceUrl);
                    return ReturnCode.S_ERROR;
                }
                log.Info("Install request: " + msifile + " " + um.parameters);
                ws.Send(serializer.Serialize(um));
                // Whether this timed out shows only in um: with no answer it still holds S_ERROR.
                answered.WaitOne(INSTALL_TIMEOUT);
            }
            log.Info(string.Format("Install result = {0}", um.actionResult));
            return um.actionResult;
        }

        /// <summary>
        /// True when the MSI's Authenticode signature (PKCS#7 in its \x05DigitalSignature stream)
        /// names Northwind as its signer.
        /// </summary>
        public static bool CheckMsiALECerificate(string path)
        {
            try
            {
                // An MSI is a compound file, and its signature lives in a stream whose name starts
                // with the 0x05 character.
                using (RootStorage msi = RootStorage.OpenRead(path))
                using (CfbStream signature = msi.OpenStream("\u0005DigitalSignature"))
                {
                    MemoryStream pkcs7 = new MemoryStream();
                    signature.CopyTo(pkcs7);
                    SignedCms cms = new SignedCms();
                    cms.Decode(pkcs7.ToArray());
                    X509Certificate2 signer = cms.SignerInfos[0].Certificate;
                    log.Info("msi signer: " + signer.Subject);
                    // Only the first signer is checked. Its subject simple name (false means
                    // subject, not issuer) must match exactly, case included.
                    return signer.GetNameInfo(X509NameType.SimpleName, false) == "Northwind";
                }
            }
            catch (Exception e)
            {
                // Any failure, such as a missing stream, bad PKCS#7 or no signer, gives false.
                log.Error("CheckMsiALECerificate: " + e.Message);
                return false;
            }
        }
    }
}
