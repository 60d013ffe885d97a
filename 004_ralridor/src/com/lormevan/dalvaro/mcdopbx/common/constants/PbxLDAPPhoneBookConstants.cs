/*
 * Six string keys for an LDAP phone book entry, including its port, user DN, password and root
 * entry keys, with an identical copy in __Fields for .NET callers.
 */
using IKVM.Attributes;

namespace com.lormevan.dalvaro.mcdopbx.common.constants
{
	public interface PbxLDAPPhoneBookConstants
	{
		public const string LDAP_PHONE_BOOK_ID = "LDAP_Directory_Id";

		public const string LDAP_PHONE_BOOK_NAME = "LDAP_Name";

		public const string LDAP_PHONE_BOOK_PORT = "LDAP_Port_Number";

		public const string LDAP_PHONE_BOOK_DN = "LDAP_UserDN";

		/// <summary>
		/// Holds only the key name under which a password is kept, not a password itself.
		/// </summary>
		public const string LDAP_PHONE_BOOK_PWD = "LDAP_Passwd";

		public const string LDAP_PHONE_BOOK_ROOT = "LDAP_Root_Entry";

		[HideFromJava]
		public static class __Fields
		{
			public const string LDAP_PHONE_BOOK_ID = "LDAP_Directory_Id";

			public const string LDAP_PHONE_BOOK_NAME = "LDAP_Name";

			public const string LDAP_PHONE_BOOK_PORT = "LDAP_Port_Number";

			public const string LDAP_PHONE_BOOK_DN = "LDAP_UserDN";

			public const string LDAP_PHONE_BOOK_PWD = "LDAP_Passwd";

			public const string LDAP_PHONE_BOOK_ROOT = "LDAP_Root_Entry";
		}
	}
}
