/*
 * Runs a small handshake and framing layer on top of ConnectionService for named connections and
 * reports results to a Dhs3Listener. connect opens the transport and creates the name's entry in
 * Dhs3Readers; when the transport calls connected back, a handshake frame is sent and the state
 * becomes CONNECTED. Incoming bytes go to the name's reader and each message is run through a
 * state switch. PRIMARY makes the connection READY, SLAVE or UNKNOWN make it disconnect, and in
 * READY only DATA is BER-decoded and delivered. disconnected maps the transport problem, removes
 * the entry and tells the listener.
 */
using System;

namespace ralridor.dhs3
{
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"ralridor.dhs3.Dhs3Component"})]
	public class Dhs3ServiceImpl : global::java.lang.Object, ralridor.dhs3.Dhs3Component, ralridor.dhs3.Dhs3Service, ralridor.connection.ConnectionListener
	{
		private org.apache.commons.logging.Log log;
		
		private ralridor.ber.BerService berService;
		
		private ralridor.connection.ConnectionService connectionService;
		
		private ralridor.dhs3.Dhs3Listener dhs3Listener;
		
		// Per-name state, reader and port; a name has an entry only between connect and the
		// disconnected callback.
		private ralridor.dhs3.Dhs3Readers readers;
		
		private ralridor.javawrapper.ArraysWrapper arrays;
		
		// Builds a frame made of a two-byte big-endian length, one command byte and the data; the
		// length counts the command byte plus the data but not the length bytes. For example, 5
		// data bytes give length 6 and the 8-byte frame 0, 6, command, d0..d4, while null data
		// gives the 3-byte frame 0, 1, command.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
			34, 112, 139, 111, 103, 101, 133,
			99, 141, 176, 111 })]
		private void send(string name, int command, byte[] data)
		{
			log.trace((object) "--> send ");
			int length = data == null ? 1 : data.Length + 1;
			byte[] frame = arrays.createByteArray(length + 2);
			// Only the low 16 bits of the length are written, so a length of 65536 or more does
			// not fit these two bytes; the command is likewise cut to its low 8 bits.
			frame[0] = (byte) (length >> 8);
			frame[1] = (byte) length;
			frame[2] = (byte) command;
			if (data != null)
			{
				global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(data, 0, frame, 3, data.Length);
			}
			else
			{
				log.debug((object) "send : data=null.");
			}
			connectionService.send(name, frame);
		}
		
		// Translates a transport problem to a Dhs3Problem through the ordinal table in SwitchMap;
		// a null problem, or one whose table slot was left at 0, gives null, and that null reaches
		// the listener.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
			71, 99, 159, 6, 134, 134, 134,
			166 })]
		private ralridor.dhs3.Dhs3Problem convertProblem(ralridor.connection.ConnectionProblem problem)
		{
			if ((object) problem != null)
			{
				switch (ralridor.dhs3.Dhs3ServiceImpl.SwitchMap.problemSwitch[problem.ordinal()])
				{
					case 1:
					{
						return ralridor.dhs3.Dhs3Problem.CONNECTION_CLOSED;
					}
					
					case 2:
					{
						return ralridor.dhs3.Dhs3Problem.CONNECTION_FAILED;
					}
					
					case 3:
					{
						return ralridor.dhs3.Dhs3Problem.UNKNOWN_HOST;
					}
					
					case 4:
					{
						return ralridor.dhs3.Dhs3Problem.NONE;
					}
				}
			}
			return null;
		}
		
		// Handles one decoded message by the connection's state: case 1 is CONNECTED and case 2 is
		// READY, per SwitchMap.stateSwitch. Every other state, such as CONNECTING or the two
		// DISCONNECTING states, only logs a warning. The caller has already checked that the state
		// is not null, since ordinal() on null would throw.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
			118, 112, 109, 159, 4, 104, 113,
			127, 3, 104, 113, 113, 104, 113, 145,
			159, 38, 133, 104, 109, 99, 143, 144,
			101, 159, 38, 130, 159, 40 })]
		private void received(string name, ralridor.dhs3.Dhs3Command command, byte[] data)
		{
			log.trace((object) "--> received ");
			ralridor.dhs3.Dhs3State state = readers.getState(name);
			switch (ralridor.dhs3.Dhs3ServiceImpl.SwitchMap.stateSwitch[state.ordinal()])
			{
				case 1:
				{
					if ((object) command == (object) ralridor.dhs3.Dhs3Command.PRIMARY)
					{
						readers.updateState(name, ralridor.dhs3.Dhs3State.READY);
						// The port was stored by the transport connected callback and is reported
						// only now, once the peer has answered PRIMARY.
						dhs3Listener.connected(name, readers.getPort(name).intValue());
					}
					else
					{
						if ((object) command == (object) ralridor.dhs3.Dhs3Command.SLAVE)
						{
							// The state is set before disconnecting so that the disconnected
							// callback can turn a clean close into SLAVE_CONNECTION.
							readers.updateState(name, ralridor.dhs3.Dhs3State.DISCONNECTING_AS_SLAVE);
							connectionService.disconnect(name);
						}
						else
						{
							if ((object) command == (object) ralridor.dhs3.Dhs3Command.UNKNOWN)
							{
								readers.updateState(name, ralridor.dhs3.Dhs3State.DISCONNECTING_AS_UNKNOWN);
								connectionService.disconnect(name);
							}
							else
							{
								log.warn((object) new global::java.lang.StringBuilder().append("Received unexpected command: ").append(name).append(", state=").append((object) state).append(", command=").append((object) command).toString());
							}
						}
					}
					return;
				}
				
				case 2:
				{
					if ((object) command == (object) ralridor.dhs3.Dhs3Command.DATA)
					{
						// A null result from decode is only logged at debug level, so data that
						// cannot be decoded never reaches the listener.
						ralridor.asn1.Asn1Object decoded = berService.decode(data);
						if (decoded != null)
						{
							dhs3Listener.received(name, decoded);
						}
						else
						{
							log.debug((object) "Received failed to decode data");
						}
					}
					else
					{
						log.warn((object) new global::java.lang.StringBuilder().append("Received unexpected command: ").append(name).append(", state=").append((object) state).append(", command=").append((object) command).toString());
					}
					return;
				}
			}
			log.warn((object) new global::java.lang.StringBuilder().append("Unexpected received: ").append(name).append(", state=").append((object) state).append(", command=").append((object) command).toString());
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
			159, 153, 104, 241, 85, 235, 70 })]
		public Dhs3ServiceImpl()
		{
			// readers and the arrays helper get defaults here, but berService, connectionService
			// and dhs3Listener have none and must be set through their setters before connections
			// are used.
			log = org.apache.commons.logging.LogFactory.getLog(global::java.lang.Object.instancehelper_getClass(this));
			readers = new ralridor.dhs3.Dhs3Readers();
			arrays = new ralridor.javawrapper.ArraysWrapper();
		}
		
		public virtual void setBerService(ralridor.ber.BerService berService)
		{
			this.berService = berService;
		}
		
		public virtual void setConnectionService(ralridor.connection.ConnectionService connectionService)
		{
			this.connectionService = connectionService;
		}
		
		public virtual void setDhs3Listener(ralridor.dhs3.Dhs3Listener dhs3Listener)
		{
			this.dhs3Listener = dhs3Listener;
		}
		
		public virtual void setDhs3Readers(ralridor.dhs3.Dhs3Readers readers)
		{
			this.readers = readers;
		}
		
		public virtual void setArraysWrapper(ralridor.javawrapper.ArraysWrapper arrays)
		{
			this.arrays = arrays;
		}
		
		// Opens only names that have no entry; a second connect on a name already present, in any
		// state, is logged and ignored.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
			159, 189, 109, 99, 112, 142, 191,
			56 })]
		public virtual void connect(string name, string hostname, int port, int timeout)
		{
			ralridor.dhs3.Dhs3State state = readers.getState(name);
			if ((object) state == null)
			{
				connectionService.connect(name, hostname, port, timeout);
				// The entry is created after the transport connect call; if the transport called
				// connected back before this point, that callback would find no CONNECTING state
				// and would only log at debug level.
				readers.create(name);
			}
			else
			{
				log.warn((object) new global::java.lang.StringBuilder().append("Connect on already open connection: ").append(name).append(", state=").append((object) state).append(", hostname=").append(hostname).append(", port=").append(port).toString());
			}
		}
		
		// Only asks the transport to close; the entry stays in its current state until the
		// disconnected callback removes it.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
			9, 109, 99, 142, 159, 8 })]
		public virtual void disconnect(string name)
		{
			ralridor.dhs3.Dhs3State state = readers.getState(name);
			if ((object) state != null)
			{
				connectionService.disconnect(name);
			}
			else
			{
				log.warn((object) new global::java.lang.StringBuilder().append("Disconnect on unknown connection: ").append(name).toString());
			}
		}
		
		// Sends only in the READY state; the encoded bytes go out with command code 4, and a null
		// encoding or any other state is logged as a warning and dropped.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
			19, 112, 109, 104, 109, 99, 139,
			159, 16, 98, 159, 24 })]
		public virtual void send(string name, ralridor.asn1.Asn1Object data)
		{
			log.trace((object) "--> send ");
			ralridor.dhs3.Dhs3State state = readers.getState(name);
			if ((object) state == (object) ralridor.dhs3.Dhs3State.READY)
			{
				byte[] bytes = berService.encode(data);
				if (bytes != null)
				{
					send(name, 4, bytes);
				}
				else
				{
					log.warn((object) new global::java.lang.StringBuilder().append("Send failed on ").append(name).append(": bytes are null").toString());
				}
			}
			else
			{
				log.warn((object) new global::java.lang.StringBuilder().append("Send failed on not Ready connection: ").append(name).append(", state=").append((object) state).toString());
			}
		}
		
		// Called when a new client is accepted on a listening connection; this service only logs
		// it as an error and keeps no entry for the new name.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
			53, 127, 24 })]
		public virtual void connected(string listenName, string name)
		{
			log.error((object) new global::java.lang.StringBuilder().append("Connected a new client on connection: ").append(listenName).append(", new=").append(name).toString());
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
			58, 109, 104, 106, 113, 212, 159,
			24 })]
		public virtual void connected(string name, int port)
		{
			ralridor.dhs3.Dhs3State state = readers.getState(name);
			if ((object) state == (object) ralridor.dhs3.Dhs3State.CONNECTING)
			{
				// The handshake frame carries command code 67 and no data, so it is the 3-byte
				// frame 0, 1, 67.
				send(name, 67, (byte[]) null);
				readers.updateState(name, ralridor.dhs3.Dhs3State.CONNECTED);
				readers.updatePort(name, global::java.lang.Integer.valueOf(port));
			}
			else
			{
				log.debug((object) new global::java.lang.StringBuilder().append("Connected on not connecting connection: ").append(name).append(", state=").append((object) state).toString());
			}
		}
		
		// Turns a transport close into one listener notification for a name with an entry; a name
		// without one, including a second close for the same name, is only logged.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
			88, 109, 102, 104, 123, 104, 123,
			134, 108, 109, 98, 159, 24 })]
		public virtual void disconnected(string name, ralridor.connection.ConnectionProblem problem)
		{
			ralridor.dhs3.Dhs3State state = readers.getState(name);
			if ((object) state != null)
			{
				ralridor.dhs3.Dhs3Problem dhs3Problem = convertProblem(problem);
				// A clean close (ConnectionProblem.NONE) that followed a SLAVE or UNKNOWN reply is
				// reported with that specific reason instead of NONE.
				if ((object) problem == (object) ralridor.connection.ConnectionProblem.NONE && (object) readers.getState(name) == (object) ralridor.dhs3.Dhs3State.DISCONNECTING_AS_SLAVE)
				{
					dhs3Problem = ralridor.dhs3.Dhs3Problem.SLAVE_CONNECTION;
				}
				else
				{
					if ((object) problem == (object) ralridor.connection.ConnectionProblem.NONE && (object) readers.getState(name) == (object) ralridor.dhs3.Dhs3State.DISCONNECTING_AS_UNKNOWN)
					{
						dhs3Problem = ralridor.dhs3.Dhs3Problem.UNKNOWN_CONNECTION;
					}
				}
				// The entry is removed before the listener is told, so the listener can call
				// connect again with the same name from inside the callback.
				readers.remove(name);
				dhs3Listener.disconnected(name, dhs3Problem);
			}
			else
			{
				log.debug((object) new global::java.lang.StringBuilder().append("Disconnected on unknown connection: ").append(name).append(", problem=").append((object) problem).toString());
			}
		}
		
		// Passes the raw bytes to the name's reader, then handles each message the reader returns
		// until readMessage gives null.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
			105, 112, 109, 99, 109, 112, 51,
			209, 159, 8 })]
		public virtual void received(string name, byte[] data)
		{
			log.trace((object) "--> received ");
			ralridor.dhs3.Dhs3State state = readers.getState(name);
			if ((object) state != null)
			{
				readers.addBytes(name, data);
				ralridor.dhs3.Dhs3Message message = readers.readMessage(name);
				while ((object) message != null)
				{
					received(name, message.getCommand(), message.getData());
					message = readers.readMessage(name);
				}
			}
			else
			{
				log.debug((object) new global::java.lang.StringBuilder().append("Received on unknown connection: ").append(name).toString());
			}
		}
		
		public virtual void shutdown()
		{
		}
		
		
		// Lookup tables from enum ordinal to switch case number, filled once when the class is
		// first used. stateSwitch gives CONNECTED 1 and READY 2, and problemSwitch gives
		// CONNECTION_CLOSED 1, CONNECTION_FAILED 2, UNKNOWN_HOST 3 and NONE 4. Every other ordinal
		// stays 0, which matches no case.
		[global::IKVM.Attributes.InnerClassAttribute(null, global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.EnclosingMethodAttribute("ralridor.dhs3.Dhs3ServiceImpl", null, null)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Super)]
		internal class SwitchMap : global::java.lang.Object
		{
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
			internal static int[] problemSwitch;
			
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
			internal static int[] stateSwitch;
			
			[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
				120, 255, 67, 16 })]
			static SwitchMap()
			{
				ralridor.dhs3.Dhs3ServiceImpl.SwitchMap.stateSwitch = new int[(int) ralridor.dhs3.Dhs3State.values().Length];
				try
				{
					// A NoSuchFieldError for a missing constant is swallowed, leaving its slot at
					// 0 so that the value falls through to the default path.
					ralridor.dhs3.Dhs3ServiceImpl.SwitchMap.stateSwitch[(int) ralridor.dhs3.Dhs3State.CONNECTED.ordinal()] = 1;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				
				try
				{
					ralridor.dhs3.Dhs3ServiceImpl.SwitchMap.stateSwitch[(int) ralridor.dhs3.Dhs3State.READY.ordinal()] = 2;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				ralridor.dhs3.Dhs3ServiceImpl.SwitchMap.problemSwitch = new int[(int) ralridor.connection.ConnectionProblem.values().Length];
				try
				{
					ralridor.dhs3.Dhs3ServiceImpl.SwitchMap.problemSwitch[(int) ralridor.connection.ConnectionProblem.CONNECTION_CLOSED.ordinal()] = 1;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				
				try
				{
					ralridor.dhs3.Dhs3ServiceImpl.SwitchMap.problemSwitch[(int) ralridor.connection.ConnectionProblem.CONNECTION_FAILED.ordinal()] = 2;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				
				try
				{
					ralridor.dhs3.Dhs3ServiceImpl.SwitchMap.problemSwitch[(int) ralridor.connection.ConnectionProblem.UNKNOWN_HOST.ordinal()] = 3;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				
				try
				{
					ralridor.dhs3.Dhs3ServiceImpl.SwitchMap.problemSwitch[(int) ralridor.connection.ConnectionProblem.NONE.ordinal()] = 4;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				
			}
			
			internal SwitchMap()
			{
				throw null;
			}
		}
	}
}
