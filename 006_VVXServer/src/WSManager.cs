/*
 * Hosts a WebSocket server that pushes data from this program to clients connected on one
 * configured service path. initWSManager reads the port, the security flag, the certificate name,
 * the store index and the path from Settings. When TLS is on, it attaches a certificate from the
 * machine store, or a freshly made self-signed one, and then starts the server. Any failure during
 * startup shuts the application down through WSApplicationContext.AutoStop. The send methods
 * broadcast strings, byte arrays or whole file contents to every session on that path, and they do
 * nothing while no server exists.
 */
using log4net;
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using VVXServer.Properties;
//importation valnoraPCMM


using ApplicationManager;
using WebSocketSharp;
using WebSocketSharp.Server;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.Math;
using System.Net.NetworkInformation;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto.Prng;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Utilities;

namespace VVXServer
{
    class WSManager
    {
        public static ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        static WSManager _instance = null;
        /// <summary>
        /// Null before initWSManager creates the server and again after stopWS; the send methods
        /// rely on this null state to skip work.
        /// </summary>
        WebSocketSharp.Server.WebSocketServer wssv = null;

        public static WSManager instance()
        {
            if(_instance == null)
            {
                _instance = new WSManager();
            }
            return _instance;
        }

        public void initWSManager()
        {
            int servPort = Properties.Settings.Default.serverPort;
            bool secured = Properties.Settings.Default.secureWS;
            string certName = Properties.Settings.Default.certName;
            int WSSCertStore = Properties.Settings.Default.WSSCertStore;
            StoreName sName = StoreName.My;
            // Settings index 0 selects the personal (My) store, 1 selects Root and 2 selects
            // TrustedPublisher; any other value falls back to My, as does the default of 0.
            switch (WSSCertStore)
            {
                case 0:
                    sName = StoreName.My;
                    break;
                case 1:
                    sName = StoreName.Root;
                    break;
                case 2:
                    sName = StoreName.TrustedPublisher;
                    break;
                default:
                    sName = StoreName.My;
                    break;
            }


            // A second call while the server exists does nothing, so this class never binds the
            // port twice.
            if (wssv == null)
            {
                try
                {
                    log.Info("WebSocketService Start listening port:" + servPort.ToString());
                    // IPAddress.Any listens on every local interface; with the default settings
                    // this is port 1443 without TLS.
                    wssv = new WebSocketSharp.Server.WebSocketServer(IPAddress.Any, servPort, secured);

                    // The library's own log goes, at debug level, to a file under the user's TEMP
                    // folder, separate from the log4net output.
                    string logPath = System.Environment.GetEnvironmentVariable("TEMP") + "\\RenbeZa Enterprise\\VVX\\logs\\websocket.log";
                    wssv.Log.Level = WebSocketSharp.LogLevel.Debug;
                    wssv.Log.File = logPath;

                    if(secured)
                    {
                        log.Info("WebSocketService secured : wss");
                        // TLS 1.0, 1.1 and 1.2 are enabled; no SSL protocol is.
                        wssv.SslConfiguration.EnabledSslProtocols = SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12;

                        //  Get certificate from Windows store
                        X509Store store = new X509Store(sName, StoreLocation.LocalMachine);
                        // With OpenExistingOnly, Open throws if the store does not exist; that
                        // lands in the outer catch and ends in AutoStop.
                        store.Open(OpenFlags.OpenExistingOnly);
                        // validOnly is false, so expired or untrusted certificates still match;
                        // when several match, the first one is used.
                        X509Certificate2Collection collection = store.Certificates.Find(X509FindType.FindBySubjectName, certName, false);
                        if (collection.Count > 0)
                        {
                            wssv.SslConfiguration.ServerCertificate = collection[0];
                        }
                        else
                        {
                            try
                            {
                                log.Info("Certificate Name not found : Creating self signed certificate");
                                // Uses the default subject CN=localhost; if generation fails, only
                                // an error is logged and execution goes on to Start.
                                var cert = CreateSelfSignedCert();
                                wssv.SslConfiguration.ServerCertificate = cert;
                            }
                            catch(Exception) 
                            {
                                log.Error("can not create self signed certificate");
                            }
                        } 



                    }
                    string serviceName = Properties.Settings.Default.serviceName;
                    // The path comes from settings and defaults to "/PcmmAction"; every later
                    // WebSocketServices lookup must use the same string.
                    wssv.AddWebSocketService<PcmmWSBehavior>(serviceName);
                    wssv.Start();
                    log.Info("WebSocketService Started");

                   
                }
                catch (Exception e)
                {
                    log.Error("Failed to create WebSocket" + e);
                    log.Info("Kill apllication");
                    // AutoStop hides the tray icon, releases audio and the interface, then exits
                    // the process.
                    WSApplicationContext.instance().AutoStop();
                }
            }
        }
        //We need to stop the server thread before quitting
        public void stopWS()
        {
            // Needs an earlier initWSManager call; clearing the field afterwards lets the next
            // initWSManager call build a new server.
            wssv.Stop();
            wssv = null;
            log.Info("WebSocketService Stoped");
        }

        //Broadcast file content to all connected client using service port
        public void sendFileInfo(string fileInfo)
        {
            
            if (wssv != null)
            {
                string serviceName = Properties.Settings.Default.serviceName;
                try
                {
                    // The whole file is read into memory and sent as one binary message; a missing
                    // file or a send error is logged and not rethrown.
                    byte[] bytes = File.ReadAllBytes(fileInfo);
                    wssv.WebSocketServices[serviceName].Sessions.Broadcast(bytes);
                }
                catch (Exception e)
                {
                    log.Error("sendFileInfo: error  : " + e.Message);
                }
                
            }
         }
        //Get service status
        public bool isConnectionOpen()
        {
            string serviceName = Properties.Settings.Default.serviceName;
            // True while at least one client is connected on the service path; the server must
            // already have been created.
            return (wssv.WebSocketServices[serviceName].Sessions.Count > 0);
        }
        //Send a data as string to subscribed Applications
        public void sendData(String data)
        {
            if (wssv != null)
            {
                string serviceName = Properties.Settings.Default.serviceName;
                // Unlike in sendFileInfo, errors here are not caught and reach the caller.
                wssv.WebSocketServices[serviceName].Sessions.Broadcast(data);
            }
        }
        //Send a data as byte array to subscribed Applications
        public void sendData(byte[] data)
        {
            if (wssv != null)
            {
                string serviceName = Properties.Settings.Default.serviceName;
                wssv.WebSocketServices[serviceName].Sessions.Broadcast(data);
            }
        }
        static void asynchronousCall()
        {
        }

        /// <summary>
        /// Builds an RSA 2048 TLS server certificate signed with its own key, so its subject and
        /// issuer are both subjectName.
        /// </summary>
        public static X509Certificate2 CreateSelfSignedCert(string subjectName = "CN=localhost", string issuerName = "CN=root" )
        {
            var random = new SecureRandom(new CryptoApiRandomGenerator());

            // Generating the Certificate
            var certificateGenerator = new X509V3CertificateGenerator();

            certificateGenerator.AddExtension(
                X509Extensions.SubjectAlternativeName.Id, false, new GeneralNames(
                    new GeneralName[] {
                    new GeneralName(GeneralName.DnsName, "localhost"),
                    new GeneralName(GeneralName.DnsName, "127.0.0.1"),
                    }));

            certificateGenerator.AddExtension(
                X509Extensions.ExtendedKeyUsage, true, new ExtendedKeyUsage(
                    new ArrayList() { new DerObjectIdentifier("1.3.6.1.5.5.7.3.1") })); // This is OID for SSL

            //  SerialNumber
            var serialNumber =
                BigIntegers.CreateRandomInRange(BigInteger.One, BigInteger.ValueOf(Int64.MaxValue), random);
            // The serial number is a random positive value from 1 to Int64.MaxValue, drawn from
            // the CryptoAPI-backed generator.
            certificateGenerator.SetSerialNumber(serialNumber);

            //  Issuer and Subject Name
            X509Name subjectDN = new X509Name(subjectName);
            X509Name issuerDN = subjectDN;
            certificateGenerator.SetIssuerDN(issuerDN);
            certificateGenerator.SetSubjectDN(subjectDN);
            //  Valid For

            var notBefore = DateTime.UtcNow.Date;
            // notBefore is midnight UTC of the current day, and the certificate stays valid for 70
            // years after that.
            var notAfter = notBefore.AddYears(70);

            certificateGenerator.SetNotBefore(notBefore);
            certificateGenerator.SetNotAfter(notAfter);

            var keyGenerationParameters = new KeyGenerationParameters(random, 2048);
            var keyPairGenerator = new RsaKeyPairGenerator();
            keyPairGenerator.Init(keyGenerationParameters);

            var subjectKeyPair = keyPairGenerator.GenerateKeyPair();
            certificateGenerator.SetPublicKey(subjectKeyPair.Public);
            // Signed with its own key: the certificate is self-signed. The Signature Algorithm here can be SHA256WITHRSA or SHA512WITHRSA
            Org.BouncyCastle.X509.X509Certificate certificate = certificateGenerator.Generate(new Asn1SignatureFactory("SHA512WITHRSA", subjectKeyPair.Private, random));
            // A certificate built from the encoded bytes holds only the public key; the private
            // key is attached below.
            System.Security.Cryptography.X509Certificates.X509Certificate2 myCert = new System.Security.Cryptography.X509Certificates.X509Certificate2(certificate.GetEncoded());

            PrivateKeyInfo info = PrivateKeyInfoFactory.CreatePrivateKeyInfo(subjectKeyPair.Private);
            // The private key is read back as a PKCS#1 RSAPrivateKey sequence of nine fields:
            // version, modulus, public and private exponents, two primes, two CRT exponents and
            // the coefficient.
            Asn1Sequence seq = (Asn1Sequence)Asn1Object.FromByteArray(info.ParsePrivateKey().GetDerEncoded());
            if (seq.Count != 9)
            {
                throw new PemException("malformed sequence in RSA private key");
            }

            var rsa = RsaPrivateKeyStructure.GetInstance(seq);
            // The version field is dropped; the other eight values form CRT parameters, which
            // DotNetUtilities turns into a .NET RSA object.
            RsaPrivateCrtKeyParameters rsaparams = new RsaPrivateCrtKeyParameters(
            rsa.Modulus, rsa.PublicExponent, rsa.PrivateExponent, rsa.Prime1, rsa.Prime2, rsa.Exponent1, rsa.Exponent2, rsa.Coefficient);
            // CopyWithPrivateKey returns a new certificate, so the result must be reassigned; the
            // server needs the private key for the TLS handshake.
            myCert = myCert.CopyWithPrivateKey(DotNetUtilities.ToRSA(rsaparams));
            return myCert;
        }
    }
}
