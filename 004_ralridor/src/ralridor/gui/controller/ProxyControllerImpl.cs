/*
 * Connects a ProxyService to a ProxyView. doRedirect and doStop turn user input into service
 * calls, and the sent, received, connected and disconnected callbacks become view events headed by
 * the connection name in brackets. Traffic events carry a hex dump from formatData as their
 * detail, while connect and disconnect events carry none. Both collaborators are injected through
 * setters and must be set before those paths run.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using global::java.lang;
using ralridor.gui.controller;
using ralridor.gui.view;
using ralridor.proxy;

namespace ralridor.gui.controller
{
	[Implements(new string[] { "com.valdatec.zaldato.gui.controller.ProxyController", "com.valdatec.zaldato.proxy.ProxyListener" })]
	public class ProxyControllerImpl : Object, ProxyController, ProxyListener
	{
		private ProxyService service;

		private ProxyView view;

		// Builds a dump of 16 bytes per row. Each row is a hex offset padded with spaces to four
		// characters plus a colon, then the bytes as two-digit hex, then four spaces, then the
		// printable characters. An empty array yields an empty string.
		[LineNumberTable(new byte[] { 159, 186, 134, 106, 99, 140, 127, 1, 103, 103, 191, 7, 236, 59, 230, 73, 140, 106, 103, 114, 175, 206, 236, 54, 233, 48, 234, 94 })]
		private string formatData(byte[] bytes)
		{
			var stringBuilder = new StringBuilder();
			for (int i = 0; i < bytes.Length; i += 16)
			{
				if (i != 0)
				{
					stringBuilder.append("\n");
				}
				// A 20-byte input gives two rows: the second starts with "  10:", shows 4 bytes,
				// and pads the other 12 slots.
				stringBuilder.append(String.format("%1$4x:", new object[] { Integer.valueOf(i) }));
				for (int j = 0; j < 16; j++)
				{
					if (i + j < bytes.Length)
					{
						stringBuilder.append(String.format(" %1$02x", new object[] { Byte.valueOf(bytes[i + j]) }));
					}
					else
					{
						// Three spaces fill each slot of a short last row, so its text column
						// lines up with the full rows.
						stringBuilder.append("   ");
					}
				}
				stringBuilder.append("    ");
				for (int j = 0; j < 16; j++)
				{
					if (i + j < bytes.Length)
					{
						// The signed cast turns byte values 128 to 255 negative, so they print as
						// '.'. 0x41 prints 'A' and 0x0A prints '.'.
						if ((sbyte)bytes[i + j] >= 32 && (sbyte)bytes[j + i] <= 127)
						{
							stringBuilder.append((char)(sbyte)bytes[j + i]);
						}
						else
						{
							stringBuilder.append(".");
						}
					}
					else
					{
						stringBuilder.append(" ");
					}
				}
			}
			return stringBuilder.toString();
		}

		[LineNumberTable((ushort)7)]
		public ProxyControllerImpl()
		{
		}

		public virtual void setProxyService(ProxyService service)
		{
			this.service = service;
		}

		public virtual void setProxyView(ProxyView view)
		{
			this.view = view;
		}

		[LineNumberTable(new byte[] { 159, 164, 104, 103, 112, 255, 7, 69, 2, 97, 134 })]
		public virtual void doRedirect(string name, string localPort, string host, string port)
		{
			try
			{
				// Both ports are parsed before the host is checked, so a non-numeric port prints a
				// stack trace even when the host is empty.
				var port2 = Integer.parseInt(port);
				string ss = localPort;
				var localPort2 = Integer.parseInt(ss);
				// A null or empty host skips the redirect without any message.
				if (host != null && !String.instancehelper_equals(host, ""))
				{
					this.service.redirect(name, localPort2, host, port2);
				}
			}
			catch (System.Exception ex)
			{
				// Only exceptions that map to java.lang.Exception are printed and swallowed; any
				// other exception is rethrown.
				var ex3 = ByteCodeHelper.MapException<global::java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
				if (ex3 == null)
				{
					throw;
				}
				Throwable.instancehelper_printStackTrace(ex3);
			}
		}

		[LineNumberTable(new byte[] { 159, 177, 110 })]
		public virtual void doStop(string name)
		{
			service.stop(name);
		}

		[LineNumberTable(new byte[] { 159, 182, 127, 42 })]
		public virtual void sent(string name, byte[] data)
		{
			view.addEvent(new StringBuilder().append("[").append(name).append("] Sent (")
				.append(data.Length)
				.append(" bytes)")
				.toString(), formatData(data));
		}

		[LineNumberTable(new byte[] { 31, 127, 42 })]
		public virtual void received(string name, byte[] data)
		{
			view.addEvent(new StringBuilder().append("[").append(name).append("] Received (")
				.append(data.Length)
				.append(" bytes)")
				.toString(), formatData(data));
		}

		[LineNumberTable(new byte[] { 37, 159, 19 })]
		public virtual void connected(string name)
		{
			view.addEvent(new StringBuilder().append("[").append(name).append("] Connected")
				.toString(), null);
		}

		[LineNumberTable(new byte[] { 44, 159, 19 })]
		public virtual void disconnected(string name)
		{
			view.addEvent(new StringBuilder().append("[").append(name).append("] Disconnected")
				.toString(), null);
		}
	}
}
