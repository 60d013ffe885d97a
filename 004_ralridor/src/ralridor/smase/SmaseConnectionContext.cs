/*
 * Mutable holder for one connection's host name, port and MIB name. The host name and port setters
 * return the same instance, so they can be chained. setMibName returns nothing, so a chain has to
 * end before it.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using ikvm.runtime;
using IKVM.Attributes;
using ralridor.smase;

namespace ralridor.smase
{
	public class SmaseConnectionContext : global::java.lang.Object
	{
		private string hostname;
		/// <summary>
		/// Not set in the constructor, so it stays 0 until setPort is called.
		/// </summary>
		private int port;
		private string mibName;

		[LineNumberTable(new byte[] {
			159, 145, 136, 135
		})]
		public SmaseConnectionContext()
		{
			hostname = null;
			mibName = null;
		}

		public virtual string getHostname()
		{
			return hostname;
		}

		public virtual SmaseConnectionContext setHostname(string hostname)
		{
			this.hostname = hostname;
			return this;
		}

		public virtual int getPort()
		{
			return port;
		}

		public virtual SmaseConnectionContext setPort(int port)
		{
			this.port = port;
			return this;
		}

		public virtual string getMibName()
		{
			return mibName;
		}

		public virtual void setMibName(string mibName)
		{
			this.mibName = mibName;
		}
	}
}
