/*
 * Wraps byte-array creation and copying in overridable instance methods.
 */
namespace ralridor.javawrapper
{
	using System;
	
	using System.Runtime.CompilerServices;
	
	
	public class ArraysWrapper : global::java.lang.Object
	{
		public ArraysWrapper()
		{
		}
		
		virtual public byte[] createByteArray(int length)
		{
			return new byte[length];
		}
		
		virtual public byte[] copyByteArray(byte[] buffer, int length)
		{
			// Truncates or zero-pads: copying 3 bytes to length 5 yields those 3 bytes plus two
			// zeros; a negative length throws.
			return global::java.util.Arrays.copyOf(buffer, length);
		}
	}
}
