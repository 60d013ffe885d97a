/*
 * Builds the library's exception objects: each method constructs a new exception of its return
 * type, passes its problem or message argument through unchanged, and returns it without throwing.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ralridor.api;
namespace ralridor.impl
{
	/// <summary>
	/// The methods are virtual and the class has a public constructor, so a subclass can override
	/// any of them to return a subtype or an exception built differently.
	/// </summary>
	public class ZaldatoExceptionFactory : java.lang.Object
	{
		[LineNumberTable(13)]
		public ZaldatoExceptionFactory()
		{
		}

		[LineNumberTable(59)]
		public virtual ZaldatoProblemException createZaldatoProblemException(Problem problem, string message)
		{
			return new ZaldatoProblemException(problem, message);
		}

		[LineNumberTable(73)]
		public virtual ZaldatoInvalidParameterException createZaldatoInvalidParameterException(string msg)
		{
			return new ZaldatoInvalidParameterException(msg);
		}

		[LineNumberTable(21)]
		public virtual ZaldatoException createZaldatoException()
		{
			return new ZaldatoException();
		}

		[LineNumberTable(33)]
		public virtual ZaldatoException createZaldatoException(string message)
		{
			return new ZaldatoException(message);
		}

		/// <summary>
		/// Without a message, what message the exception carries is left to
		/// ZaldatoProblemException's one-argument constructor.
		/// </summary>
		[LineNumberTable(45)]
		public virtual ZaldatoProblemException createZaldatoProblemException(Problem problem)
		{
			return new ZaldatoProblemException(problem);
		}

		[LineNumberTable(82)]
		public virtual ZaldatoFormatException createZaldatoFormatException()
		{
			return new ZaldatoFormatException();
		}

		[LineNumberTable(94)]
		public virtual ZaldatoFormatException createZaldatoFormatException(string message)
		{
			return new ZaldatoFormatException(message);
		}

		[LineNumberTable(103)]
		public virtual ZaldatoObjectNullException createZaldatoObjectNullException()
		{
			return new ZaldatoObjectNullException();
		}

		[LineNumberTable(115)]
		public virtual ZaldatoObjectNullException createZaldatoObjectNullException(string message)
		{
			return new ZaldatoObjectNullException(message);
		}
	}
}
