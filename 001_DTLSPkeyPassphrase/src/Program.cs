using Microsoft.Win32;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace DTLSPkeyPassphrase
{
    class Program
    {
        public const string FILENAME = "DtlsPassphrase.cfg";
        const string PRIVATE_KEY = "PLACEHOLDER_AES256_KEY_32_CHARS!";

        /** Retourne une chaine encodée en base64 à partir d'une chaine en clair en utilisant l'algorithme AES256
       */
        public static string Encrypt(string plainText, string key)
        {
            using (var aes256 = Aes.Create())
            {
                // The UTF-8 bytes of the key set the AES key size. 32 bytes gives AES-256, and 16
                // or 24 bytes give AES-128 or AES-192. Any other length throws here.
                aes256.Key = Encoding.UTF8.GetBytes(key);
                // The IV is sixteen zero bytes, so the same passphrase and key always produce the
                // same output. Whatever decrypts the file must use the same IV.
                aes256.IV = new byte[16];
                var transformer = aes256.CreateEncryptor(aes256.Key, aes256.IV);

                using (var dataStream = new MemoryStream())
                {
                    using (var crytoStream = new CryptoStream(dataStream, transformer, CryptoStreamMode.Write))
                    using (var writer = new StreamWriter(crytoStream))
                        writer.Write(plainText);
                    // The CryptoStream has already been disposed at this point, which flushes the
                    // final padded block. MemoryStream.ToArray still works after its stream is
                    // closed.
                    return Convert.ToBase64String(dataStream.ToArray());
                }
            }
        }

        /**
         * lit la clé de base de registre IP Desktop Softphone ci-dessous :
         * HKEY_LOCAL_MACHINE\\SOFTWARE\\Lormevan-Lucent Enterprise\\IP Desktop Softphone\\ 
         * 
         * puis chiffre le mot de passe passé en paramètre avec la clé privée PRIVATE_KEY
         * et sauvegarde le résultat dans un fichier dans le répertoire d'installation de IP Desktop Softphone 
         * avec le nom du fichier stocké dans la constante FILENAME
         * 
         * */
        public static void EncryptAndSaveTofile(string password) {
            try {
                var cleRegistre = "HKEY_LOCAL_MACHINE\\SOFTWARE\\\\Lormevan-Lucent Enterprise\\\\IP Desktop Softphone\\\\";
                // GetValue returns null when the key or the value is missing, and that case is
                // handled below.
                var path = (string)Registry.GetValue(cleRegistre, "Path", null);
                Console.WriteLine("EncryptAndSaveTofile: IP Desktop Softphone installation path = " + path);

                if (path != null) {
                    // construction du chemin du fichier a créer avec le nom de fichier défini dans la constante FILENAME
                    var pathFile = path + FILENAME;
                    // chiffrement avec la fonction Encrypt et l'algorithme AES256
                    var encoded64EncryptedPassword = Encrypt(password, PRIVATE_KEY);           
                    // sauvegarde du mot de passe chiffré en base64 dans le fichier prévu à cet effet
                    File.WriteAllText(pathFile, encoded64EncryptedPassword);
                    Console.WriteLine("Command succeeded, password encrypted and saved to file");
                }
                else
                {
                    Console.WriteLine("EncryptAndSaveTofile: path is NULL, check that IP Desktop Softphone is already installed");
                }
            } catch (Exception exep) { 
                Console.WriteLine("Error in EncryptAndSaveTofile: " + exep.Message);
            };
        }

        static void Main(string[] args)
        {     
            // Only the first two arguments are read, and any further arguments are ignored.
            if(args != null && args.Length > 1) {
                if (args[0].Equals("/set", StringComparison.InvariantCultureIgnoreCase)) {
                    EncryptAndSaveTofile(args[1]);
                }
            } else
            {
                String usage = "Error: Missing parameters. Command syntax : DTLSPkeyPassphrase.exe /set  <passphrase>\n";
                    Console.WriteLine(usage);
            }          
        }

        
    }
}
