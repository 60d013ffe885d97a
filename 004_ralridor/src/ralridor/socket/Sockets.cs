/*
 * Two-way registry that maps names to client sockets and to server sockets, and back again. Each
 * kind keeps a forward map and a reverse map, and put keeps each pair one-to-one by clearing stale
 * entries on both sides. Every method is synchronized on the instance, so other callers never see
 * a pair of maps half-updated.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;


namespace ralridor.socket
{
	public class Sockets : global::java.lang.Object
	{
		/// <summary>
		/// socketToName holds the inverse of this map, and put and remove keep both in step.
		/// </summary>
		[Signature("Ljava/util/Map<Ljava/lang/String;Ljava/net/Socket;>;")]
		private global::java.util.Map nameToSocket;

		[Signature("Ljava/util/Map<Ljava/net/Socket;Ljava/lang/String;>;")]
		private global::java.util.Map socketToName;

		/// <summary>
		/// Server sockets use a separate pair of maps, so one name can hold a client socket and a
		/// server socket at the same time.
		/// </summary>
		[Signature("Ljava/util/Map<Ljava/lang/String;Ljava/net/ServerSocket;>;")]
		private global::java.util.Map nameToServerSocket;

		[Signature("Ljava/util/Map<Ljava/net/ServerSocket;Ljava/lang/String;>;")]
		private global::java.util.Map serverSocketToName;

		[LineNumberTable(new byte[] { 159, 152, 136, 107, 107, 107 })]
		public Sockets()
		{
			this.nameToSocket = new global::java.util.HashMap();
			this.socketToName = new global::java.util.HashMap();
			this.nameToServerSocket = new global::java.util.HashMap();
			this.serverSocketToName = new global::java.util.HashMap();
		}

		/// <summary>
		/// Clears both stale links before adding the new one. Example: after put("a", s1), calling
		/// put("b", s1) finds nothing under "b", so it removes null from the reverse map, which is
		/// harmless. Removing s1 from the reverse map then returns "a", so "a" is dropped from the
		/// forward map. The result is only b↔s1.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		[LineNumberTable(new byte[] { 159, 160, 110, 112 })]
		public virtual void put(string name, global::java.net.Socket socket)
		{
			this.socketToName.remove(this.nameToSocket.remove(name));
			this.nameToSocket.remove(this.socketToName.remove(socket));
			this.nameToSocket.put(name, socket);
			this.socketToName.put(socket, name);
		}

		/// <summary>
		/// Same one-to-one upkeep as the client-socket put, applied to the server-socket maps.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		[LineNumberTable(new byte[] { 159, 165, 110, 112 })]
		public virtual void put(string name, global::java.net.ServerSocket socket)
		{
			this.serverSocketToName.remove(this.nameToServerSocket.remove(name));
			this.nameToServerSocket.remove(this.serverSocketToName.remove(socket));
			this.nameToServerSocket.put(name, socket);
			this.serverSocketToName.put(socket, name);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[LineNumberTable(new byte[] { 159, 170, 120, 122 })]
		public virtual void remove(string name)
		{
			// Clears the name from both socket kinds. A name that is not registered makes each
			// reverse removal receive null, so nothing changes.
			this.socketToName.remove(this.nameToSocket.remove(name));
			this.serverSocketToName.remove(this.nameToServerSocket.remove(name));
		}

		/// <summary>
		/// Returns null when no client socket is registered under the name.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		[LineNumberTable(33)]
		public virtual global::java.net.Socket getSocket(string name)
		{
			return (global::java.net.Socket)this.nameToSocket.get(name);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[LineNumberTable(37)]
		public virtual string getName(global::java.net.Socket socket)
		{
			return (string)this.socketToName.get(socket);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[LineNumberTable(41)]
		public virtual global::java.net.ServerSocket getServerSocket(string name)
		{
			return (global::java.net.ServerSocket)this.nameToServerSocket.get(name);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[LineNumberTable(45)]
		public virtual string getName(global::java.net.ServerSocket socket)
		{
			return (string)this.serverSocketToName.get(socket);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[LineNumberTable(49)]
		[Signature("()Ljava/util/Collection<Ljava/net/Socket;>;")]
		public virtual global::java.util.Collection getSockets()
		{
			// Returns a copy made under the lock, so callers can iterate it while other threads
			// change the registry.
			return new global::java.util.ArrayList(this.nameToSocket.values());
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[Signature("()Ljava/util/Collection<Ljava/net/ServerSocket;>;")]
		[LineNumberTable(53)]
		public virtual global::java.util.Collection getServerSockets()
		{
			return new global::java.util.ArrayList(this.nameToServerSocket.values());
		}
	}
}
