/*
 * Returns a new ForwardTypeConverter on each call to createForwardTypeConverter and keeps no state
 * of its own.
 */
using ralridor.impl;
using IKVM.Attributes;
namespace ralridor.impl
{
	public class ConverterFactory : java.lang.Object
	{
		[LineNumberTable(3)]
		public ConverterFactory()
		{
		}

		[LineNumberTable(7)]
		internal virtual ralridor.impl.ForwardTypeConverter createForwardTypeConverter()
		{
			return new ralridor.impl.ForwardTypeConverter();
		}
	}
}
