/*
 * Problem exception whose code is set to INVALID_PARAMETER at construction; the base class builds
 * the message, placing the problem before any given text.
 */
namespace ralridor
{
	using System;
	
	using System.Runtime.CompilerServices;
	
	[Serializable()]
	public class ZaldatoInvalidParameterException:ZaldatoProblemException
	{
		public ZaldatoInvalidParameterException(string message):base(Problem.INVALID_PARAMETER, message)
		{
		}
		
		public ZaldatoInvalidParameterException():base(Problem.INVALID_PARAMETER)
		{
		}
		
		private const long serialVersionUID = 1L;
	}
}
