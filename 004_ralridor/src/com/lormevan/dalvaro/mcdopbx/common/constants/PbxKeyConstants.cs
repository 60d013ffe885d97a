/*
 * Declares string constants for subscriber keys in three prefixed groups: PKEY_PARAM_ names eight
 * parameters, eighteen further PKEY_ entries hold other strings, and SKEY_REPERTORY_ names three
 * repertory fields. Every constant is repeated with an identical value in the nested __Fields
 * class, which HideFromJava keeps out of the Java view, so a changed value has to be edited in
 * both places.
 */
using IKVM.Attributes;

namespace com.lormevan.dalvaro.mcdopbx.common.constants
{
	public interface PbxKeyConstants
	{
		public const string PKEY_PARAM_SUBSCRIBER_KEY = "Subscriber_Key";

		public const string PKEY_PARAM_TYPE = "Type";

		public const string PKEY_PARAM_CONTENT = "Content";

		public const string PKEY_PARAM_DIRECTORY_NUMBER = "Directory_Number";

		public const string PKEY_PARAM_DIRECTORY_KEY_ID = "Key_Id";

		public const string PKEY_PARAM_SCREENING_TABLE = "Screening_Table";

		/// <summary>
		/// The key text is Locked, without the Is that appears in the constant name.
		/// </summary>
		public const string PKEY_PARAM_IS_LOCKED = "Locked";

		public const string PKEY_PARAM_NOE_MNEMONIC1 = "Key_NOE_Mnemonic1";

		public const string PKEY_HEADSET = "Headset";

		/// <summary>
		/// The value mixes case, with a lower-case w and i in Headset_with_interphony, so it must
		/// be written exactly as here wherever it is compared or stored.
		/// </summary>
		public const string PKEY_HEADSET_WITH_INTERPHONY = "Headset_with_interphony";

		public const string PKEY_HEADSET_WITHOUT_INTERPHONY = "Headset_without_interphony";

		public const string PKEY_NOT_ASSIGNED = "Not_Assigned";

		/// <summary>
		/// Named PROGRAMMABLE but holds Programmed; the string, not the constant name, is what
		/// counts.
		/// </summary>
		public const string PKEY_PROGRAMMABLE = "Programmed";

		/// <summary>
		/// Four values in this group carry an SPK_ prefix that the constant names drop; for
		/// example, PKEY_BIS holds SPK_Redial_Bis.
		/// </summary>
		public const string PKEY_ENQUIRY = "SPK_Enquiry";

		public const string PKEY_THREE_PARTY_CONFERENCE = "SPK_Three_party_Conference";

		public const string PKEY_BIS = "SPK_Redial_Bis";

		public const string PKEY_MESSAGE = "Message";

		public const string PKEY_BROKER = "SPK_Broker";

		/// <summary>
		/// Holds Multi_Directory_Number, which shares its Directory_Number ending with
		/// PKEY_PARAM_DIRECTORY_NUMBER, so a suffix match on Directory_Number would hit both.
		/// </summary>
		public const string PKEY_MULTI_LINE = "Multi_Directory_Number";

		public const string PKEY_SECRETARY_CALL = "Secretary_Call";

		public const string PKEY_EXECUTIVE_CALL = "Executive_Call";

		public const string PKEY_SCREENING = "Screening_Key";

		public const string PKEY_UNSCREENING = "Unscreening_Key";

		public const string PKEY_ABSENT_SECRETARY = "Absent_Secretary";

		public const string PKEY_ROUTING_SECRETARY = "Routing_Secretary";

		public const string PKEY_INTERPHONY = "Interphony";

		public const string SKEY_REPERTORY_KEY_NUMBER = "Repertory_Key_Number";

		public const string SKEY_REPERTORY_NUMBER = "Repertory_Number";

		public const string SKEY_REPERTORY_MNEMO = "Repertory_Mnemo";

		/// <summary>
		/// Identical copy of every outer constant, visible only to .NET callers because of
		/// HideFromJava.
		/// </summary>
		[HideFromJava]
		public static class __Fields
		{
			public const string PKEY_PARAM_SUBSCRIBER_KEY = "Subscriber_Key";

			public const string PKEY_PARAM_TYPE = "Type";

			public const string PKEY_PARAM_CONTENT = "Content";

			public const string PKEY_PARAM_DIRECTORY_NUMBER = "Directory_Number";

			public const string PKEY_PARAM_DIRECTORY_KEY_ID = "Key_Id";

			public const string PKEY_PARAM_SCREENING_TABLE = "Screening_Table";

			public const string PKEY_PARAM_IS_LOCKED = "Locked";

			public const string PKEY_PARAM_NOE_MNEMONIC1 = "Key_NOE_Mnemonic1";

			public const string PKEY_HEADSET = "Headset";

			public const string PKEY_HEADSET_WITH_INTERPHONY = "Headset_with_interphony";

			public const string PKEY_HEADSET_WITHOUT_INTERPHONY = "Headset_without_interphony";

			public const string PKEY_NOT_ASSIGNED = "Not_Assigned";

			public const string PKEY_PROGRAMMABLE = "Programmed";

			public const string PKEY_ENQUIRY = "SPK_Enquiry";

			public const string PKEY_THREE_PARTY_CONFERENCE = "SPK_Three_party_Conference";

			public const string PKEY_BIS = "SPK_Redial_Bis";

			public const string PKEY_MESSAGE = "Message";

			public const string PKEY_BROKER = "SPK_Broker";

			public const string PKEY_MULTI_LINE = "Multi_Directory_Number";

			public const string PKEY_SECRETARY_CALL = "Secretary_Call";

			public const string PKEY_EXECUTIVE_CALL = "Executive_Call";

			public const string PKEY_SCREENING = "Screening_Key";

			public const string PKEY_UNSCREENING = "Unscreening_Key";

			public const string PKEY_ABSENT_SECRETARY = "Absent_Secretary";

			public const string PKEY_ROUTING_SECRETARY = "Routing_Secretary";

			public const string PKEY_INTERPHONY = "Interphony";

			public const string SKEY_REPERTORY_KEY_NUMBER = "Repertory_Key_Number";

			public const string SKEY_REPERTORY_NUMBER = "Repertory_Number";

			public const string SKEY_REPERTORY_MNEMO = "Repertory_Mnemo";
		}
	}
}
