/*
 * Exception carrying a Problem code that callers can read back with getProblem.
 */
namespace ralridor
{
	using System;
	
	using System.Runtime.CompilerServices;
	using System.Text;
	
	/// <summary>
	/// Adds a Problem code to the exception. The message then reads "ZaldatoException: problem=X
	/// message=Y", where X is the problem's toString.
	/// </summary>
	[Serializable()]
	public class ZaldatoProblemException:ZaldatoException
	{
		public ZaldatoProblemException(Problem problem, string message):base(new global::java.lang.StringBuilder().append("ZaldatoException: problem=").append((object) problem).append(" message=").append(message).toString())
		{
			this.problem = problem;
		}
		
		public ZaldatoProblemException(Problem problem):base(new global::java.lang.StringBuilder().append("ZaldatoException: problem=").append((object) problem).toString())
		{
			this.problem = problem;
		}
		
		/// <summary>
		/// Without a problem, this keeps the message exactly as given, with no prefix, and records
		/// UNSPECIFIED.
		/// </summary>
		public ZaldatoProblemException(string message):base(message)
		{
			this.problem = Problem.UNSPECIFIED;
		}
		
		virtual public Problem getProblem()
		{
			return this.problem;
		}
		
		virtual public void  setProblem(Problem problem)
		{
			// Changes only the stored code; the message was fixed at construction and still names
			// the old problem.
			this.problem = problem;
		}
		
		public ZaldatoProblemException()
		{
			this.problem = Problem.UNSPECIFIED;
		}
		
		private const long serialVersionUID = 1L;
		/// <summary>
		/// The message-only and no-argument constructors default this to UNSPECIFIED; the other
		/// constructors store whatever was passed, null included.
		/// </summary>
		private Problem problem;
	}
}
