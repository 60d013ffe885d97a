/*
 * Returns new unconnected client sockets and unbound server sockets; the caller must connect or
 * bind them and close them afterwards.
 */
namespace ralridor.javawrapper
{
	using System;
	
	using System.Runtime.CompilerServices;
	
	
	public class SocketFactory : global::java.lang.Object
	{
		public SocketFactory()
		{
		}
		
		virtual public global::java.net.Socket create()
		{
			return new global::java.net.Socket();
		}
		
		virtual public global::java.net.ServerSocket createServerSocket()
		{
			return new global::java.net.ServerSocket();
		}
	}
}
