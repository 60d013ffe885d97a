/*
 * Immutable pair of last name and first name; the getters turn a null name into an empty string,
 * so callers never receive null.
 */
namespace ralridor.impl
{
	using System;
	
	using System.Runtime.CompilerServices;
	
	using global::ralridor;
	
	
	public class UserNameImpl : global::java.lang.Object, UserName
	{
		public UserNameImpl(string lastName, string firstName)
		{
			this.lastName = lastName;
			this.firstName = firstName;
		}
		
		
		virtual public string getLastName()
		{
			return (lastName != null) ? lastName : "";
		}
		
		virtual public string getFirstName()
		{
			return (firstName != null) ? firstName : "";
		}
		
		
		private string lastName;
		private string firstName;
	}
}
