/*
 * Checks an upgrade server for a newer softphone package and downloads it. downloadIpdspInfoFile
 * fetches the ipdsp.info text from the configured URL and parses its INI-style keys into an
 * IpdspInfo. downloadIPDSPInstallationMsi then takes that IpdspInfo's version and download URL,
 * streams the .msi into a temporary file while showing toast progress, and keeps it only if
 * Controller's signature check passes. Both requests set process-wide ServicePointManager options
 * and give each HttpClient a handler running the same certificate check, which falls back to
 * certificates stored per host name or per IPv4 address under a PBX_CTL folder. When that check
 * fails, each download can retry once accepting any certificate.
 */
namespace IPDSPAgent
{
    using log4net;
    using System;
    using System.IO;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Net;
    using System.Net.Http;
    using System.Net.Sockets;
    using System.Reflection;
    using System.Security.Authentication;
    using System.Security.Cryptography.X509Certificates;
    using System.Threading.Tasks;
    using IniParser;
    using IniParser.Model;
    using IniParser.Parser;
    using System.Windows.Forms;
    using System.Net.NetworkInformation;

    using Microsoft.Toolkit.Uwp.Notifications;
    using Windows.UI.Notifications;

    class UpgradeManager
    {
        /// <summary>
        /// Shared by every instance and by the static certificate helpers below.
        /// </summary>
        public static ILog log = LogManager.GetLogger("IPDSPAgent");
        /// <summary>
        /// Static but reassigned by each constructor, so all instances read the resource set loaded
        /// most recently.
        /// </summary>
        internal static System.Resources.ResourceManager resManager = null;
        public const string IPDSP_INFO_FILE = "/ipdsp.info";
        /// <summary>
        /// Milliseconds, so each request may take at most 10 seconds.
        /// </summary>
        public const Int32 REQUEST_TIMEOUT = 10000;

        public const string IPDSP_VERSION = "ipdsp.version";
        public const string IPDSP_DOWNLOAD_URL = "ipdsp.download.url";
        public const string IPDSP_TARGET_SUBNETWORK = "ipdsp.target.subnetwork";
        public const string IPDSP_MAX_TIME_DOWNLOAD = "ipdsp.maximum.time.before.download";
        public const string IPDSP_INSTALL_OPTION = "ipdsp.install.option";
        public const string IPDSP_MAXIMUM_DOWNLOAD_ATTEMPTS = "ipdsp.maximum.download.attempts";

        /// <summary>
        /// Sentinel preset before a lookup, which tells a missing key apart from an empty value.
        /// </summary>
        public const string STR_NOTSET = "NOTSET";
        public const Int32 INT_NOTSET = -100;

        /// <summary>
        /// Base folder URL of the upgrade server; an empty value makes downloadIpdspInfoFile return
        /// null.
        /// </summary>
        String upgradeUrl = "";

        /// <summary>
        /// Keeps the server URL for downloadIpdspInfoFile and loads the localized message set used
        /// by the toast and dialog texts.
        /// </summary>
        public UpgradeManager(String url)
        {
            Controller.log.Info("UpgradeManager constructor " + url);
            upgradeUrl = url;
            resManager = new System.Resources.ResourceManager("IPDSPAgent.dic.Messages", Assembly.GetExecutingAssembly());
        }

        ///<summary>
        /// downloadIpdspInfoFile
        ///</summary>
        /// 
        ///<returns name = "IpdspInfo">ipdsp.info</returns>
        public async Task<IpdspInfo> downloadIpdspInfoFile(Boolean bypass = false)
        {
            UpgradeManager.log.Info("downloadIpdspInfoFile");
            String url = upgradeUrl;
            // No request is attempted without a server URL.
            if (url.Length == 0)
            {
                UpgradeManager.log.Error("Upgrade Server Url empty");
                return null;
            }

            String res = "";
            try
            {
                url = url.TrimEnd('/');
                url += IPDSP_INFO_FILE;

                // This setting is process-wide, so it also applies to every other request the
                // process makes afterwards.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                // With bypass set, the global callback accepts every certificate; otherwise it
                // falls back to the PBX_CTL check.
                if (!bypass)
                {
                    ServicePointManager.ServerCertificateValidationCallback = CertificateValidationCallBack;
                }
                else
                {
                    ServicePointManager.ServerCertificateValidationCallback = (senderX, certificate, chain, sslPolicyErrors) => { return true; };
                }

                // The handler receives the same bypass flag, so both validation paths agree.
                var webClient = new HttpClient(newHandler(bypass));
                webClient.BaseAddress = new Uri(url);
                webClient.DefaultRequestHeaders.Accept.Clear();
                webClient.Timeout = TimeSpan.FromMilliseconds(REQUEST_TIMEOUT);
                // res is empty, so the request goes to BaseAddress itself, the full ipdsp.info
                // URL.
                var webClientResponse = await webClient.GetAsync(res);

                if (webClientResponse.IsSuccessStatusCode)
                {
                    var stringContent = await webClientResponse.Content.ReadAsStringAsync();
                    UpgradeManager.log.Info("ipdsp.info content retreived: " + stringContent);

                    // A non-numeric integer value makes parsing throw, which lands in the general
                    // catch and yields null.
                    IpdspInfo info = parseStringToIpdsInfo(stringContent);
                    UpgradeManager.log.Info("downloadIpdspInfoFile successful");
                    webClient.Dispose();
                    return info;
                }
                else
                {
                    UpgradeManager.log.Error("downloadIpdspInfoFile not successful: " + webClientResponse.StatusCode);
                    webClient.Dispose();
                    return null;
                }
            }
            catch (HttpRequestException e)
            {
                // An untrusted certificate shows up either as an AuthenticationException or as a
                // WebException with TrustFailure status.
                if (e.InnerException is AuthenticationException ||
                    (e.InnerException is WebException && ((WebException)e.InnerException).Status == WebExceptionStatus.TrustFailure))
                {
                    log.Warn("The server certificate is not trusted.");
                    // The retry runs with bypass true, which cannot reach this branch again, so
                    // there is at most one retry.
                    if (Controller.bypassCertCheck && !bypass)
                    {
                        log.Warn("The server certificate is not trusted. but bypassCertCheck is true");
                        return await downloadIpdspInfoFile(true);
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    log.Error("Request failed: " + e.Message);
                    return null;
                }
            }
            catch (Exception e)
            {
                UpgradeManager.log.Error("Error downloadIpdspInfoFile:" + e.ToString());
                return null;
            }
        }

        /// <summary>
        /// Copies the value of a section-less key into outstring; when the key is absent or the
        /// lookup throws, outstring keeps whatever the caller preset.
        /// </summary>
        private void getValuefromKey(IniData data, String key, ref String outstring)
        {
            String val = null;
            try
            {
                if (data.Global.GetKeyData(key) != null)
                {
                    val = data.Global.GetKeyData(key).Value;
                    outstring = val;
                }
            }
            catch (Exception excc)
            {

            }
        }

        /// <summary>
        /// Builds an IpdspInfo from the ipdsp.info text; keys that are missing or rejected leave
        /// IpdspInfo's own defaults in place.
        /// </summary>
        private IpdspInfo parseStringToIpdsInfo(String str)
        {

            IpdspInfo info = new IpdspInfo();
            var parser = new IniDataParser();
            // The file holds plain key=value lines with no [section], and lines starting with #
            // are skipped.
            parser.Configuration.AllowKeysWithoutSection = true;
            parser.Configuration.CommentString = "#";

            IniData data = parser.Parse(str);

            getValuefromKey(data, IPDSP_TARGET_SUBNETWORK, ref info.subnetwork);
            getValuefromKey(data, IPDSP_VERSION, ref info.version);
            getValuefromKey(data, IPDSP_DOWNLOAD_URL, ref info.downloadUrl);

            String tmpVal = "";
            getValuefromKey(data, IPDSP_MAX_TIME_DOWNLOAD, ref tmpVal);
            // tmpVal stays empty when the key is missing, so the default is kept.
            if (tmpVal.Length > 0)
            {
                // Zero or negative values are ignored; a non-numeric value throws here, and
                // nothing in this method catches it.
                if (Convert.ToInt32(tmpVal) > 0)
                {
                    info.maximumTimeBeforeDownload = Convert.ToInt32(tmpVal);
                }
            }

            tmpVal = "";
            getValuefromKey(data, IPDSP_MAXIMUM_DOWNLOAD_ATTEMPTS, ref tmpVal);
            if (tmpVal.Length > 0)
            {
                if (Convert.ToInt32(tmpVal) > 0)
                {
                    info.maximumDownloadAttempts = Convert.ToInt32(tmpVal);
                }
            }

            PropertyInfo[] propertyInfos;
            // Each public property of InstallationOptions maps to a key named after it, e.g. a
            // property Foo is read from ipdsp.install.option.Foo.
            propertyInfos = typeof(IpdspInfo.InstallationOptions).GetProperties();
            foreach (PropertyInfo property in propertyInfos)
            {
                // Reset per property so a value from the previous iteration is not reused.
                tmpVal = STR_NOTSET;
                String key = property.Name;
                getValuefromKey(data, IPDSP_INSTALL_OPTION + "." + key, ref tmpVal);
                try
                {
                    if (!tmpVal.Equals(STR_NOTSET))
                    {
                        // Converts the text to the property's type, e.g. "true" becomes a bool; a
                        // bad value is logged and the property keeps its value.
                        Object val = Convert.ChangeType(tmpVal, property.PropertyType);
                        property.SetValue(info.options, val);
                    }
                }
                catch (Exception e)
                {
                    log.Error(string.Format("Value for property: {0} has bad type, type should be {1}", key, property.PropertyType));
                }
            }

            return info;
        }

        ///<summary>
        /// downloadIPDSPInstallationMsi
        ///</summary>
        /// 
        ///<returns name = "int"> 0:success or -1:failed</returns>
        public async Task<int> downloadIPDSPInstallationMsi(int delay, IpdspInfo info, Boolean bypass = false)
        {

            // Stays an error unless the whole body arrives and the byte count matches
            // Content-Length.
            int res = ReturnCode.S_ERROR;
            // Each download starts a fresh toast sequence.
            toastSeqnumber = 1;
            // The retry after a certificate prompt skips the wait, since the delay already ran in
            // the first call.
            if (!bypass)
            {
                log.Info(string.Format("Try to download after delay: {0} s", delay));
                // delay is in seconds, e.g. 30 waits 30000 ms.
                await Task.Delay(delay * 1000);
            }

            var notify = Controller.instance().isDownloadProgressNotificationEnabled();
            log.Info(string.Format(" Is download notification report enabled? : {0}", notify));

            // The version goes into the file name, so each release gets its own package file.
            var filePath = Environment.GetEnvironmentVariable("LOCALAPPDATA") + @"\RenbeZa Enterprise\IP Desktop Softphone\IPDesktopSoftphone_" + info.version + ".msi";
            // Bytes go to a .tmp file first; the final name only appears after the signature
            // check.
            var filepathtmp = filePath + ".tmp";

            try
            {
                log.Info("Download started at " + System.DateTime.Now.ToString());

                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                if (!bypass)
                {
                    ServicePointManager.ServerCertificateValidationCallback = CertificateValidationCallBack;
                }
                else
                {
                    ServicePointManager.ServerCertificateValidationCallback = (senderX, certificate, chain, sslPolicyErrors) => { return true; };
                }

                using (var webClient = new HttpClient(newHandler(bypass)))
                {
                    // Empty relative URI, so the GET goes to downloadUrl itself.
                    var res_url = "";

                    UInt64 totalBytesRead = 0;

                    webClient.BaseAddress = new Uri(info.downloadUrl);
                    webClient.DefaultRequestHeaders.Accept.Clear();
                    webClient.Timeout = TimeSpan.FromMilliseconds(REQUEST_TIMEOUT);
                    // FileMode.Create truncates any .tmp left by an earlier attempt.
                    using (var fileStream = new FileStream(filepathtmp, FileMode.Create, FileAccess.Write, FileShare.None))
                    {
                        // ResponseHeadersRead returns once headers arrive, so the body is streamed
                        // to disk and not buffered in memory.
                        HttpResponseMessage response = await webClient.GetAsync(res_url, HttpCompletionOption.ResponseHeadersRead);

                        if (response.IsSuccessStatusCode)
                        {
                            // Null when the server sends no Content-Length; the final size check
                            // then fails and res stays an error.
                            var contentLength = response.Content.Headers.ContentLength;

                            // Progress<T> invokes this handler through the context captured here
                            // or the thread pool, so toasts update asynchronously to the loop.
                            IProgress<float> progress = new Progress<float>(percentage =>
                            {
                                NotifyDownloadProgress(info.version, percentage);

                            });
                            using (var stream = await response.Content.ReadAsStreamAsync())
                            {
                                while (true)
                                {
                                    // Reads in chunks of up to 512000 bytes.
                                    byte[] buffer = new byte[512000];
                                    var read = await stream.ReadAsync(buffer, 0, buffer.Length);
                                    // A zero-byte read marks the end of the body.
                                    if (read == 0)
                                        break;

                                    totalBytesRead += (uint)read;
                                    float downloaded = (float)totalBytesRead;
                                    // Fraction from 0 to 1, e.g. 256000 of 1024000 bytes gives
                                    // 0.25; NotifyDownloadProgress treats exactly 1 as finished.
                                    float percentf = (float)(downloaded / (float)(contentLength));
                                    float percent = percentf;

                                    await fileStream.WriteAsync(buffer, 0, read);

                                    // Toasts are sent only when Controller enables download
                                    // progress notification.
                                    if (notify)
                                    {
                                        progress.Report(percent);
                                    }
                                }
                            }
                            // The cast lets the unsigned byte count be compared with the nullable
                            // long header.
                            if ((Int64)totalBytesRead == contentLength)
                            {
                                res = ReturnCode.S_OK;
                            }
                        }
                        else log.Error(string.Format("Error downloadIPDSPInstallationMsi:{0}", response.StatusCode.ToString()));
                    }
                }
            }
            catch (HttpRequestException e)
            {
                // Same trust-failure test as in downloadIpdspInfoFile.
                if (e.InnerException is AuthenticationException ||
                   (e.InnerException is WebException && ((WebException)e.InnerException).Status == WebExceptionStatus.TrustFailure))
                {
                    log.Warn("The server certificate is not trusted.");
                    // Only retries when the user confirms the dialog; otherwise res stays an
                    // error.
                    if (allowUntrustedCertificateByDialog(info.downloadUrl))
                    {
                        // Retries with bypass true and returns its result directly, skipping the
                        // signature check below in this call.
                        return await downloadIPDSPInstallationMsi(delay, info, true);
                    }
                }
                else
                {
                    log.Error("Request failed: " + e.Message);
                    // Resets the toast counter so a later download shows a new toast instead of
                    // updating this one.
                    toastSeqnumber = 1;
                }
            }
            catch (Exception e)
            {
                log.Error("Error downloadIPDSPInstallationMsi:" + e.Message);
                toastSeqnumber = 1;
            }

            // Zero marks success, matching the doc comment's 0:success.
            if (res == 0)
            {
                // The package is only kept when Controller's signature check of the .tmp file
                // passes.
                if (Controller.CheckMsiALECerificate(filepathtmp))
                {
                    log.Info("Downloaded msi signed by Northwind");
                    File.Delete(filePath); // replaces the package of an earlier run
                    // Renames the verified .tmp to the final versioned name.
                    File.Move(filepathtmp, filePath);
                }
                else
                {
                    log.Error("Error downloadIPDSPInstallationMsi: msi not signed by Northwind");
                    res = ReturnCode.S_ERROR;
                }

            }

            return res;
        }


        /// <summary>
        /// Sequence number of the next toast update; 1 means the toast has to be shown, higher
        /// values update it.
        /// </summary>
        uint toastSeqnumber = 1;
        /// <summary>
        /// Shows a progress toast on the first report and updates it by tag and group on later
        /// ones, switching the status text when progress reaches 1.
        /// </summary>
        public void NotifyDownloadProgress(String version, float progress)
        {
            try
            {
                // The progress bar's value and status are bound to data keys, so later updates
                // only need to send new values.
                ToastContentBuilder toast = new ToastContentBuilder();
                toast.AddText(resManager.GetString("DOWNLOAD_NOTIF_HEADER",Controller.culInfo)+"\n IPDesktopSoftphone_"+version+".msi").AddText("\n")
                .AddVisualChild(new AdaptiveProgressBar()
                {
                    Title = resManager.GetString("DOWNLOAD", Controller.culInfo),
                    Value = new BindableProgressBarValue("progressValue"),
                    ValueStringOverride = "",
                    Status = new BindableString("progressStatus")
                }).SetToastScenario(ToastScenario.Reminder);

                ToastNotification toastNotification = new ToastNotification(toast.GetToastContent().GetXml());
                // Tag and group identify the shown toast for the Update call below.
                toastNotification.Tag = "Download Tag" ;
                toastNotification.Group = "test";

                toastNotification.Data = new NotificationData();
                toastNotification.Data.Values["progressValue"] = "0";
                toastNotification.Data.Values["progressStatus"] = resManager.GetString("DOWNLOADING", Controller.culInfo);
                // Initial data for the toast when it is first shown.
                toastNotification.Data.SequenceNumber =1;

                NotificationData data = new NotificationData();
                // Post-increment: the first report after a reset gets sequence 1 and moves the
                // counter to 2.
                data.SequenceNumber = toastSeqnumber++;
                data.Values["progressValue"] = progress.ToString();
                if (progress == 1)
                {
                    data.Values["progressStatus"] = resManager.GetString("DOWNLOAD_SUCCESS", Controller.culInfo);
                }

                // First report: show the toast, already marked successful if the download finished
                // in one chunk.
                if (data.SequenceNumber == 1)
                {
                    if (progress == 1)
                    {
                        toastNotification.Data.Values["progressValue"] = progress.ToString();
                        toastNotification.Data.Values["progressStatus"] = resManager.GetString("DOWNLOAD_SUCCESS", Controller.culInfo);
                    }
                    ToastNotificationManagerCompat.CreateToastNotifier().Show(toastNotification);
                }
                else {
                    // Later reports only send new values, with a rising sequence number so older
                    // updates are not applied over newer ones.
                    ToastNotificationManagerCompat.CreateToastNotifier().Update(data, toastNotification.Tag , toastNotification.Group);
                }

                // Completion resets the counter so the next download opens a new toast.
                if (progress == 1)
                {
                    toastSeqnumber = 1;
                    log.Info("Download successful");
                }
            }
            catch (Exception e)
            {
                // Any failure here is logged and swallowed, so the download itself goes on.
                log.Error("ToastContentBuilder not supported on this platform");
            }
        }


        /// <summary>
        /// True when the folder holds a .cer file whose name starts with "root"; a missing or
        /// unreadable folder gives false.
        /// </summary>
        private static bool pathHasCertificat(String strPath)
        {
            try
            {
                log.Info("pathHasCertificat for ==> " + strPath);
                string[] fileNames = Directory.GetFiles(strPath, "*.cer");
                foreach (string fileName in fileNames)
                {
                    log.Info("pathHasCertificat fileName : " + fileName);
                    if (Path.GetFileName(fileName).StartsWith("root"))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                log.Error("pathHasCertificat exception:" + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Fallback when no folder exists for the host name: tries a folder named after each IPv4
        /// address the host resolves to and returns the first one holding a root certificate, or
        /// null.
        /// </summary>
        private static string loopDirectoryForCertificat(string pbxDtlsPath, string requestHostname)
        {
            try
            {
                log.Info("loop Directory For Certificat in :" + pbxDtlsPath);
                // Only IPv4 addresses are tried; a DNS failure lands in the catch and gives null.
                var dnsIP4 = Dns.GetHostAddresses(requestHostname).Where(ip => ip.AddressFamily == AddressFamily.InterNetwork);
                foreach (var ip in dnsIP4)
                {
                    log.Info("loopDirectoryForCertificat directory @ip=" + ip);
                    var IP = ip.ToString();

                    if (!Directory.Exists(pbxDtlsPath + IP + @"\"))
                    {
                        log.Info("loopDirectoryForCertificat directory didn't exist.");
                        continue;
                    }

                    String pbxCertPath = pbxDtlsPath + IP + @"\";

                    if (pathHasCertificat(pbxCertPath))
                    {
                        return pbxCertPath;
                    }
                }
                return null;
            }
            catch (Exception e)
            {
                log.Error("loopDirectoryForCertificat exception:" + e.Message);
                return null;
            }
        }

        // Mono's HttpClient ignores ServicePointManager's callback: the handler runs the same check
        private static HttpClientHandler newHandler(Boolean bypass)
        {
            var handler = new HttpClientHandler();
            // The host name is passed as sender, which CertificateValidationCallBack reads as a
            // string when sender is not a WebRequest.
            handler.ServerCertificateCustomValidationCallback = (message, certificate, chain, sslPolicyErrors) =>
                bypass || CertificateValidationCallBack(message.RequestUri.Host, certificate, chain, sslPolicyErrors);
            return handler;
        }

        /// <summary>
        /// Accepts certificates the system already trusts; otherwise rebuilds the chain against
        /// .cer files from the host's PBX_CTL folder and accepts only if that chain contains the
        /// folder's root certificate.
        /// </summary>
        private static bool CertificateValidationCallBack(
                    object sender,
                    System.Security.Cryptography.X509Certificates.X509Certificate certificate,
                    System.Security.Cryptography.X509Certificates.X509Chain chain,
                    System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            // If the certificate is a valid, signed certificate, return true.
            if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.None)
            {
                log.Info("CertificateValidation from store successful");
                return true;
            }

            log.Info("Validating certificate using CTL from PBX_CTL directory");

            bool isValid = false;

            // A plain X509Certificate is wrapped so it can be passed to X509Chain.Build.
            X509Certificate2 serverCertificate = certificate as X509Certificate2 ?? new X509Certificate2(certificate);

            var PBX_CTL_directory = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\RenbeZa Enterprise\IpDesktopSoftPhone\PBX_CTL\";

            // sender is a WebRequest when called through ServicePointManager and the host name
            // string when called from newHandler.
            WebRequest request = sender as WebRequest;
            var requestHostname = request != null ? request.RequestUri.Host : (string)sender;

            String pbxDtlsPath = PBX_CTL_directory;

            // First choice is a folder named after the host, e.g. PBX_CTL\pbx.example\.
            PBX_CTL_directory = PBX_CTL_directory + requestHostname + @"\";

            X509Certificate2 rootCetificate = null;

            try
            {
                log.Info("PBX_CTL directory : " + PBX_CTL_directory);

                // The IP-named fallback is only searched when the host folder is missing or lacks
                // a root certificate.
                if (!Directory.Exists(PBX_CTL_directory) || !pathHasCertificat(PBX_CTL_directory))
                {
                    String result = null;
                    log.Info("pbxDtlsPath directory doesn't exist or no cerificate found in this directory.");
                    result = loopDirectoryForCertificat(pbxDtlsPath, requestHostname);
                    if (result != null)
                    {
                        PBX_CTL_directory = result;
                        log.Info("CertificateValidation found in pbxDtlsPath: " + PBX_CTL_directory);
                    }
                }

                // chain
                X509Chain ch = new X509Chain();
                // No revocation check, and an unknown CA does not fail Build, so trust comes from
                // the thumbprint test below.
                ch.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
                ch.ChainPolicy.VerificationFlags =
                           X509VerificationFlags.AllowUnknownCertificateAuthority;

                // If no folder was found, this throws and the catch returns false.
                string[] fileNames = Directory.GetFiles(PBX_CTL_directory, "*.cer");
                foreach (string fileName in fileNames)
                {
                    log.Info("Certificate filename: " + fileName);
                    X509Certificate cert = X509Certificate.CreateFromCertFile(fileName);
                    X509Certificate2 caCertificate = cert as X509Certificate2 ?? new X509Certificate2(cert);
                    ch.ChainPolicy.ExtraStore.Add(caCertificate);
                    // The last file whose name starts with "root" becomes the expected root.
                    if (Path.GetFileName(fileName).StartsWith("root"))
                    {
                        rootCetificate = caCertificate;
                    }
                }
                // Without a root certificate nothing can anchor the chain, so validation fails.
                if (rootCetificate == null)
                {
                    log.Error("No CA certificate in directory");
                    return isValid;
                }

                // If the chain cannot be built, control falls through and false is returned.
                if (ch.Build(serverCertificate))
                {
                    // the PBX roots replace the store's, not the host name check
                    isValid = (sslPolicyErrors & System.Net.Security.SslPolicyErrors.RemoteCertificateNameMismatch) == 0
                        && ch.ChainElements.Cast<X509ChainElement>().Any(x => x.Certificate.Thumbprint == rootCetificate.Thumbprint);
                    log.Info(string.Format("Validation result: {0}", isValid));
                    return isValid;
                }
            }
            catch (Exception e)
            {
                log.Error(string.Format("can not access files in {0}, {1}", PBX_CTL_directory, e));
                return isValid;
            }

            return isValid;
        }

        /// <summary>
        /// Returns true only when bypassCertCheck is set and the user presses OK; with it unset no
        /// dialog is shown and false is returned.
        /// </summary>
        public Boolean allowUntrustedCertificateByDialog(String uri)
        {
            Boolean res = false;


            if (Controller.bypassCertCheck)
            {
                String caption = resManager.GetString("TITLE", Controller.culInfo);
                // The message names the download URL so the user sees which server is untrusted.
                if (System.Windows.Forms.MessageBox.Show(resManager.GetString("DOWNLOAD", Controller.culInfo) + " " + uri + "\n\n" + resManager.GetString("ST_CERT_DESC", Controller.culInfo),
                                                                          caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    log.Warn(string.Format("Untrusted certifcate trusted by user: with BypassCertCheck set to : {0}", Controller.bypassCertCheck));
                    res = true;
                }
                // Mono's MessageBox leaves a WinForms context on this pool thread, which nothing runs: the awaits after it must not post to it
                System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            }
            return res;
        }

    }
}
