/*
 * Exception for a value of the wrong type or format; it carries a message but no problem code.
 */
namespace ralridor
{
	using System;
	
	using System.Runtime.CompilerServices;
	
	[Serializable()]
	public class ZaldatoFormatException:ZaldatoException
	{
		public ZaldatoFormatException()
		{
		}
		
		public ZaldatoFormatException(string s):base(s)
		{
		}
		
		private const long serialVersionUID = 1L;
	}
}
