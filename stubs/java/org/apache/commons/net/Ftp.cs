// Stand-in for commons-net's FTP client (org.apache.commons.net.ftp) over the framework's
// FtpWebRequest: connect checks that the server answers, login checks the account, and each
// further call is one request in the working directory, binary or ASCII as set.
using System.Net;

namespace org.apache.commons.net
{
	public class SocketClient : java.lang.Object
	{
		protected string host;

		/// <summary>Opens and closes a connection to the FTP port, so an unreachable host throws IOException here.</summary>
		public virtual void connect(string hostname)
		{
			try
			{
				using (System.Net.Sockets.TcpClient client = new System.Net.Sockets.TcpClient(hostname, 21)) { }
			}
			catch (System.Net.Sockets.SocketException e)
			{
				throw new java.io.IOException(e.Message);
			}
			host = hostname;
		}
	}
}

namespace org.apache.commons.net.ftp
{
	public class FTP : SocketClient
	{
		public const int BINARY_FILE_TYPE = 2;
	}

	public class FTPClient : FTP
	{
		private NetworkCredential credentials;
		private bool binary;
		private string directory = "";

		public FTPClient() { }

		public virtual bool login(string username, string password)
		{
			credentials = new NetworkCredential(username, password);
			return call(WebRequestMethods.Ftp.PrintWorkingDirectory, "") != null;
		}

		public virtual bool setFileType(int fileType)
		{
			binary = fileType == BINARY_FILE_TYPE;
			return host != null;
		}

		public virtual bool changeWorkingDirectory(string pathname)
		{
			string path = pathname.StartsWith("/") ? pathname : directory + "/" + pathname;
			if (call(WebRequestMethods.Ftp.ListDirectory, path + "/") == null) return false;
			directory = path.TrimEnd('/');
			return true;
		}

		/// <summary>The file's content, read at once; null when the server refuses it.</summary>
		public virtual java.io.InputStream retrieveFileStream(string remote)
		{
			System.IO.MemoryStream content = new System.IO.MemoryStream();
			using (FtpWebResponse response = call(WebRequestMethods.Ftp.DownloadFile, directory + "/" + remote))
			{
				if (response == null) return null;
				response.GetResponseStream().CopyTo(content);
			}
			content.Position = 0;
			return new java.io.InputStream.Wrapper(content);
		}

		public virtual void disconnect()
		{
			host = null;
			credentials = null;
			directory = "";
		}

		/// <summary>One request on an absolute path (%2F keeps it from the login directory); null when the server answers an error.</summary>
		private FtpWebResponse call(string method, string path)
		{
			if (host == null) throw new java.io.IOException("Connection is not open");
			FtpWebRequest request = (FtpWebRequest)WebRequest.Create("ftp://" + host + "/%2F" + path.TrimStart('/'));
			request.Method = method;
			request.Credentials = credentials;
			request.UseBinary = binary;
			try
			{
				FtpWebResponse response = (FtpWebResponse)request.GetResponse();
				if (method != WebRequestMethods.Ftp.DownloadFile) response.Close();
				return response;
			}
			catch (WebException e) when (e.Response is FtpWebResponse)
			{
				e.Response.Close();
				return null;
			}
			catch (WebException e)
			{
				throw new java.io.IOException(e.Message);
			}
		}
	}
}
