/*
 * Opens an FTP connection and hands out input streams for remote files. It connects to the first
 * host and falls back to the second only if that connect throws an IOException and a second host
 * was given. It then logs in and switches to binary transfers. openSession must run before
 * getFile, and closeSession disconnects.
 */
using ralridor.mib;
using org.apache.commons.net.ftp;
using java.lang;
using java.io;
using org.apache.commons.logging;

namespace ralridor.mib
{
	public class FtpSession : Object
	{
		private Log log;
		private string login;
		private string password;
		private string ip1;
		private string ip2;
		private FTPClient ftpClient;

        public FtpSession(string ip1, string ip2, string login, string password)
		{
			log = LogFactory.getLog(Object.instancehelper_getClass(this));
			ftpClient = new FTPClient();
			this.ip1 = ip1;
			this.ip2 = ip2;
			this.login = login;
			this.password = password;
		}

		public virtual void openSession()
		{
			try
			{
				ftpClient.connect(ip1);
			}
			catch (IOException e)
			{
				if (ip2 != null)
				{
					ftpClient.connect(ip2);
				}
				else
				{
					throw e;
				}
			}
			if (!ftpClient.login(login, password))
			{
				throw new IOException("Bad login or password.");
			}
			if (!ftpClient.setFileType(FTP.BINARY_FILE_TYPE))
			{
				throw new IOException("Could not activate binary mode.");
			}
		}

		public virtual void closeSession()
		{
			ftpClient.disconnect();
		}

        public virtual InputStream getFile(string fileName)
		{
			// Splits at the last '/', so "a/b/c.txt" gives directory "a/b" and file "c.txt". A
			// name with no '/' makes LastIndexOf return -1, and Substring throws.
			string path = fileName.Substring(0, fileName.LastIndexOf('/'));
			if (!ftpClient.changeWorkingDirectory(path))
			{
				throw new IOException("Could not change path to " + path);
			}
			return ftpClient.retrieveFileStream(fileName.Substring(fileName.LastIndexOf('/') + 1));
		}
	}
}
