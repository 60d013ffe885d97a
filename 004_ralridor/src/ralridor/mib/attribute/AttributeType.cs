/*
 * Empty abstract base for the attribute type descriptors.
 */
namespace ralridor.mib.attribute
{
	using System;
	
	using System.Runtime.CompilerServices;
	
	public abstract class AttributeType : global::java.lang.Object
	{
		public AttributeType()
		{
		}
	}
}
