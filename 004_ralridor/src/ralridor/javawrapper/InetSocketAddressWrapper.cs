/*
 * Builds socket addresses through overridable methods; the hostname form tries to resolve the
 * name, and the port-only form uses the wildcard address.
 */
namespace ralridor.javawrapper
{
	using System;
	
	using System.Runtime.CompilerServices;
	
	
	public class InetSocketAddressWrapper : global::java.lang.Object
	{
		public InetSocketAddressWrapper()
		{
		}
		
		/// <summary>
		/// A port outside 0 to 65535 throws IllegalArgumentException.
		/// </summary>
		virtual public global::java.net.InetSocketAddress create(string hostname, int port)
		{
			return new global::java.net.InetSocketAddress(hostname, port);
		}
		
		virtual public global::java.net.InetSocketAddress create(int port)
		{
			return new global::java.net.InetSocketAddress(port);
		}
	}
}
