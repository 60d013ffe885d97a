/*
 * Exposes java.lang.System.currentTimeMillis through an instance method that a subclass can
 * override.
 */
using System;

namespace ralridor.system
{
	public class TimeTool : global::java.lang.Object
	{
		[global::IKVM.Attributes.LineNumberTable(3)]
		public TimeTool()
			: base()
		{
		}

		[global::IKVM.Attributes.LineNumberTable(6)]
		public virtual long currentTimeMillis()
		{
			return global::java.lang.System.currentTimeMillis();
		}
	}
}
