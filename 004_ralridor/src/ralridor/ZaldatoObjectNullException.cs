/*
 * Exception for a null where an object was required; it takes an optional message and has no
 * problem code.
 */
namespace ralridor
{
	using System;
	
	using System.Runtime.CompilerServices;
	
	[Serializable()]
	public class ZaldatoObjectNullException:ZaldatoException
	{
		public ZaldatoObjectNullException()
		{
		}
		
		public ZaldatoObjectNullException(string s):base(s)
		{
		}
		
		private const long serialVersionUID = 1L;
	}
}
