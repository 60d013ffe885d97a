/*
 * Five string keys for entity attributes, each also held in __Fields for .NET callers.
 * ENTITY_NUMBER carries the same value as PbxAttendantConstants.ATTENDANT_ENTITY_NUMBER, so both
 * name one key.
 */
using IKVM.Attributes;

namespace com.lormevan.dalvaro.mcdopbx.common.constants
{
	public interface PbxEntityConstants
	{
		public const string ENTITY_NUMBER = "Entity_Number";

		public const string ENTITY_NAME = "Name";

		public const string ENTITY_CALL_DISTRIBUTION = "Call_Distribution";

		public const string ENTITY_LDAP = "Overflow_LDAP_Directory";

		public const string ENTITY_ISDN_INSTALLATION_NUMBER = "Isdn_Installation_Number";

		[HideFromJava]
		public static class __Fields
		{
			public const string ENTITY_NUMBER = "Entity_Number";

			public const string ENTITY_NAME = "Name";

			public const string ENTITY_CALL_DISTRIBUTION = "Call_Distribution";

			public const string ENTITY_LDAP = "Overflow_LDAP_Directory";

			public const string ENTITY_ISDN_INSTALLATION_NUMBER = "Isdn_Installation_Number";
		}
	}
}
