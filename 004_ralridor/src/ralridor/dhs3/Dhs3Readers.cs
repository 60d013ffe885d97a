/*
 * Keeps per-connection bookkeeping keyed by connection name in three parallel HashMaps. These hold
 * the handshake state, a MessageReader that takes incoming bytes and yields messages, and the
 * port. create and remove keep the three maps in step, and a null from getState is how
 * Dhs3ServiceImpl tells that a name is unknown.
 */
using System;

namespace ralridor.dhs3
{
	public class Dhs3Readers : global::java.lang.Object
	{
		/// <summary>
		/// Source of a new MessageReader for each create; replacing it with setMessageReaderFactory
		/// affects only connections created afterwards.
		/// </summary>
		private ralridor.dhs3.MessageReaderFactory factory;
		
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/Map<Ljava/lang/String;Lcom/tellazo/dalvaro/zaldato/dhs3/Dhs3State;>;")]
		private global::java.util.Map states;
		
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/Map<Ljava/lang/String;Lcom/tellazo/dalvaro/zaldato/dhs3/MessageReader;>;")]
		private global::java.util.Map readers;
		
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/Map<Ljava/lang/String;Ljava/lang/Integer;>;")]
		private global::java.util.Map ports;
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
			159, 148, 136, 235, 69, 107, 107 })]
		public Dhs3Readers()
		{
			factory = new ralridor.dhs3.MessageReaderFactory();
			states = new global::java.util.HashMap();
			readers = new global::java.util.HashMap();
			ports = new global::java.util.HashMap();
		}
		
		public virtual void setMessageReaderFactory(ralridor.dhs3.MessageReaderFactory factory)
		{
			this.factory = factory;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
			159, 160, 114, 120, 117 })]
		public virtual void create(string name)
		{
			// Calling create for a name that already exists overwrites all three entries,
			// replacing the old reader with a new one.
			states.put((object) name, (object) ralridor.dhs3.Dhs3State.CONNECTING);
			readers.put((object) name, (object) factory.createMessageFactory());
			// The port stays 0 until Dhs3ServiceImpl stores the real one in its connected
			// callback.
			ports.put((object) name, (object) global::java.lang.Integer.valueOf(0));
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
			159, 166, 109, 109, 111 })]
		public virtual void remove(string name)
		{
			states.remove((object) name);
			readers.remove((object) name);
			ports.remove((object) name);
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(30)]
		public virtual ralridor.dhs3.Dhs3State getState(string name)
		{
			return (ralridor.dhs3.Dhs3State) states.get((object) name);
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
			159, 176, 112 })]
		public virtual void updateState(string name, ralridor.dhs3.Dhs3State state)
		{
			states.put((object) name, (object) state);
		}
		
		/// <summary>
		/// There is no null check here: for a name without a reader the cast yields null and the
		/// call throws NullReferenceException, so callers check getState first.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
			159, 180, 121 })]
		public virtual void addBytes(string name, byte[] bytes)
		{
			((ralridor.dhs3.MessageReader) readers.get((object) name)).addBytes(bytes);
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(42)]
		public virtual ralridor.dhs3.Dhs3Message readMessage(string name)
		{
			return ((ralridor.dhs3.MessageReader) readers.get((object) name)).readMessage();
		}
		
		/// <summary>
		/// Returns null for an unknown name; Dhs3ServiceImpl unboxes the result with intValue, so
		/// the entry made by create must exist.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(46)]
		public virtual global::java.lang.Integer getPort(string name)
		{
			return (global::java.lang.Integer) ports.get((object) name);
		}
		
		/// <summary>
		/// For a name not yet created, this adds a port entry without touching states or readers.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
			0, 112 })]
		public virtual void updatePort(string name, global::java.lang.Integer port)
		{
			ports.put((object) name, (object) port);
		}
	}
}
