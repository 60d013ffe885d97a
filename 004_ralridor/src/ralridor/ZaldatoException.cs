namespace ralridor
{
	using System;
	
	using System.Runtime.CompilerServices;
	
	/// <summary>
	/// Root of the zaldaTo exception types. serialVersionUID keeps Java serialization compatible.
	/// </summary>
	[Serializable()]
	public class ZaldatoException:global::java.lang.Exception
	{
		public ZaldatoException()
		{
		}
		
		public ZaldatoException(string message):base(message)
		{
		}
		
		private const long serialVersionUID = 1L;
	}
}
