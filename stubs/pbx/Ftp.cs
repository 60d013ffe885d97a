// Part of the PBX stand-in (see Pbx.cs): the PBX's FTP service, as far as 004's MIB fetch
// (mib/FtpSession over commons-net) uses it: a login, the binary type, passive data connections,
// PWD, CWD, NLST and RETR. It serves the MIB the PBX runs, 004's default MIB, as the PBX keeps it:
// /usr2/oneshot/mtcl/attr.cry and object.cry, scrambled as mib/DecryptStream reads them.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace pbx
{
    class Ftp
    {
        const string Folder = "/usr2/oneshot/mtcl";
        readonly string user, password;
        readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();

        public Ftp(string user, string password)
        {
            this.user = user;
            this.password = password;
            foreach (var name in new[] { "attr", "object" })
            {
                using (var resource = typeof(ralridor.mib.MibServiceImpl).Assembly.GetManifestResourceStream(name + ".def"))
                {
                    var plain = new MemoryStream();
                    resource.CopyTo(plain);
                    files[Folder + "/" + name + ".cry"] = Scramble(plain.ToArray());
                }
            }
        }

        /// <summary>
        /// The .cry form: each byte from 32 up is XORed with a key below 32, which starts at 16 on
        /// every line and then follows the plain text: (byte * its place in the line % 255) >> 3.
        /// </summary>
        static byte[] Scramble(byte[] plain)
        {
            var scrambled = new byte[plain.Length];
            int key = 16, position = 1;
            for (int i = 0; i < plain.Length; i++)
            {
                int b = plain[i];
                scrambled[i] = (byte)(b >= 32 ? b ^ key : b);
                if (b == 10)
                {
                    key = 16;
                    position = 1;
                }
                else
                {
                    key = (b * position++ % 255) >> 3;
                }
            }
            return scrambled;
        }

        public void Start(int port)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    var client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        void Serve(TcpClient client)
        {
            using (client)
            {
                var stream = client.GetStream();
                var reader = new StreamReader(stream, Encoding.ASCII);
                void Reply(string line)
                {
                    var bytes = Encoding.ASCII.GetBytes(line + "\r\n");
                    stream.Write(bytes, 0, bytes.Length);
                }
                Reply("220 PBX FTP service");
                string login = null, directory = "/";
                bool logged = false;
                TcpListener passive = null;
                for (string line; (line = reader.ReadLine()) != null;)
                {
                    int space = line.IndexOf(' ');
                    string command = (space < 0 ? line : line.Substring(0, space)).ToUpperInvariant(), argument = space < 0 ? "" : line.Substring(space + 1);
                    string path = "/" + string.Join("/", ((argument.StartsWith("/") ? "" : directory + "/") + argument).Split(new[] { '/' }, System.StringSplitOptions.RemoveEmptyEntries));
                    var listing = files.Keys.Where(f => f.StartsWith(path.TrimEnd('/') + "/")).ToList();
                    if (command == "USER")
                    {
                        login = argument;
                        Reply("331 Password required");
                    }
                    else if (command == "PASS")
                    {
                        logged = login == user && argument == password;
                        Reply(logged ? "230 Logged in" : "530 Login incorrect");
                    }
                    else if (command == "QUIT")
                    {
                        Reply("221 Goodbye");
                        return;
                    }
                    else if (!logged) Reply("530 Not logged in");
                    else if (command == "PWD") Reply("257 \"" + directory + "\"");
                    else if (command == "TYPE") Reply("200 Type set");
                    else if (command == "CWD")
                    {
                        if (listing.Count > 0) directory = path;
                        Reply(listing.Count > 0 ? "250 Directory changed" : "550 No such directory");
                    }
                    else if (command == "PASV")
                    {
                        passive?.Stop();
                        passive = new TcpListener(IPAddress.Loopback, 0);
                        passive.Start();
                        int port = ((IPEndPoint)passive.LocalEndpoint).Port;
                        Reply("227 Entering Passive Mode (127,0,0,1," + (port >> 8) + "," + (port & 255) + ")");
                    }
                    else if ((command == "RETR" || command == "NLST") && passive != null)
                    {
                        var data = command == "RETR" ? (files.TryGetValue(path, out var file) ? file : null)
                            : listing.Count > 0 ? Encoding.ASCII.GetBytes(string.Concat(listing.Select(f => f.Substring(f.LastIndexOf('/') + 1) + "\r\n"))) : null;
                        if (data == null)
                        {
                            Reply("550 No such file or directory");
                            continue;
                        }
                        Reply("150 Opening data connection");
                        using (var connection = passive.AcceptTcpClient())
                        {
                            connection.GetStream().Write(data, 0, data.Length);
                        }
                        passive.Stop();
                        passive = null;
                        Reply("226 Transfer complete");
                    }
                    else Reply("502 Command not implemented");
                }
                passive?.Stop();
            }
        }
    }
}
