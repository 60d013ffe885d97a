/*
 * Holds one decoded message, its command and its data bytes, which Dhs3ServiceImpl reads back
 * while draining Dhs3Readers; the array is stored and returned as given, with no copy.
 */
using System;

namespace ralridor.dhs3
{
	public class Dhs3Message : global::java.lang.Object
	{
		private ralridor.dhs3.Dhs3Command command;
		
		private byte[] data;
		
		[global::IKVM.Attributes.LineNumberTableAttribute(3)]
		public Dhs3Message()
		{
		}
		
		public virtual ralridor.dhs3.Dhs3Command getCommand()
		{
			return command;
		}
		
		public virtual void setCommand(ralridor.dhs3.Dhs3Command command)
		{
			this.command = command;
		}
		
		public virtual byte[] getData()
		{
			return data;
		}
		
		public virtual void setData(byte[] data)
		{
			this.data = data;
		}
	}
}
