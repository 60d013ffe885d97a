/*
 * Holds string and integer constants as plain literals, with no behaviour, state or required call
 * order. By inheriting twelve other constant interfaces it gathers all of their constants under
 * one type, so code that implements or names PbxObject reaches every constant through a single
 * name. Each constant here is declared twice, once on the interface and once in the nested
 * __Fields class, and the two copies must keep identical values.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using global::java.lang;
namespace com.lormevan.dalvaro.mcdopbx.common.constants
{
	/// <summary>
	/// IKVM reads this attribute for the Java interfaces the type implements. Its twelve dotted
	/// names must stay in step with the C# base list on the next line, one for one.
	/// </summary>
	[Implements(new string[] { "com.lormevan.dalvaro.mcdopbx.common.constants.PbxReturnCodeConstants", "com.lormevan.dalvaro.mcdopbx.common.constants.PbxPincodeConstants", "com.lormevan.dalvaro.mcdopbx.common.constants.PbxAttendantConstants", "com.lormevan.dalvaro.mcdopbx.common.constants.PbxDDIConstants", "com.lormevan.dalvaro.mcdopbx.common.constants.PbxDiscriminatorConstants", "com.lormevan.dalvaro.mcdopbx.common.constants.PbxHardConstants", "com.lormevan.dalvaro.mcdopbx.common.constants.PbxEntityConstants", "com.lormevan.dalvaro.mcdopbx.common.constants.PbxLDAPPhoneBookConstants", "com.lormevan.dalvaro.mcdopbx.common.constants.PbxTimerConstants", "com.lormevan.dalvaro.mcdopbx.common.constants.PbxKeyConstants", "com.lormevan.dalvaro.mcdopbx.common.constants.PbxIpDomainConstants", "com.lormevan.dalvaro.mcdopbx.common.constants.PbxCostCenterConstants" })]
	public interface PbxObject : PbxReturnCodeConstants, PbxPincodeConstants, PbxAttendantConstants, PbxDDIConstants, PbxDiscriminatorConstants, PbxHardConstants, PbxEntityConstants, PbxLDAPPhoneBookConstants, PbxTimerConstants, PbxKeyConstants, PbxIpDomainConstants, PbxCostCenterConstants
	{
		// There are two boolean spellings. PBX_TRUE and PBX_FALSE are upper case, while PBX_YES
		// and PBX_NO are mixed case. An ordinal comparison of "Yes" with PBX_TRUE therefore fails,
		// so use the pair that matches the value being read or written.
		public const string PBX_TRUE = "TRUE";
		public const string PBX_FALSE = "FALSE";
		public const string PBX_YES = "Yes";
		public const string PBX_NO = "No";
		// These are the forwarding mode codes. They differ from the STATION_FACILITIES_ forwarding
		// labels of the same names: FW_IMMEDIATE_FORWARD is "RV_IMD", while
		// STATION_FACILITIES_IMMEDIATE_FORWARD is "Immediate_forwarding". A value from one set
		// never equals a value from the other.
		public const string FW_NO_FORWARD = "NO_RV";
		public const string FW_IMMEDIATE_FORWARD = "RV_IMD";
		public const string FW_IMMEDIATE_FORWARD_ON_BUSY = "RV_SU_OCC";
		public const string FW_FORWARD_ON_NO_REPLY = "RV_SU_NON_REP";
		public const string FW_FORWARD_ON_BUSY_AND_NO_REPLY = "RV_OC_OR_NON_REP";
		// ST_ALL is an ordinary literal like its neighbours. Nothing here gives it any wildcard or
		// match-everything behaviour.
		public const string ST_ALL = "ALL";
		public const string ST_ANALOG = "ANALOG";
		// The numbers in the ST_ names with digits never appear in their values. A value cannot be
		// built from the number, so always go through the constant name.
		public const string ST_4010 = "UA_VLE_3G";
		public const string ST_4020 = "UA_LE_3G";
		public const string ST_4026 = "UA_LE_3G_TSC";
		public const string ST_4036 = "UA_MR2_3G_TSC";
		public const string ST_4034 = "UA_MR2";
		public const string ST_4035 = "UA_MR2_3G";
		public const string ST_4022 = "UA_LE_3G_IP";
		public const string ST_4037 = "UA_MR2_3G_IP";
		// ST_4035_VIRTUAL shares 4035 with ST_4035 but has a value of its own. An equality test
		// against ST_4035 does not match a virtual entry.
		public const string ST_4035_VIRTUAL = "UA_VIRTUAL";
		public const string ST_4019 = "NOE_A";
		public const string ST_4018 = "NOE_A_IP";
		public const string ST_4029 = "NOE_B";
		public const string ST_4028 = "NOE_B_IP";
		public const string ST_4039 = "NOE_C";
		public const string ST_4038 = "NOE_C_IP";
		public const string ST_4068 = "NOE_C_Color_IP";
		public const string ST_PC_MULTIMEDIA_2 = "PC_MultiMedia2";
		public const string ST_4049 = "PAC";
		public const string ST_4059 = "PC_Based_Pac";
		public const string ST_REMOTE_EXTENSION = "Remote_Extension";
		public const string ST_DECT = "GAP_ENHANCED";
		// The four ACD type values are all distinct. Equality against one of them selects exactly
		// one ACD type.
		public const string ST_ACD_TYPE_NO_ACD = "No_ACD";
		public const string ST_ACD_TYPE_PRO_ACD = "PRO_ACD";
		public const string ST_ACD_TYPE_AGENT = "AGENT";
		public const string ST_ACD_TYPE_SUPERVISOR = "SUPERV";
		public const string PKEY_ACD_LISTENING = "ACD_Listening";
		public const string SKEY_LOGON = "LogOn";
		// These four are category identifier labels. Each value is the constant name rewritten in
		// mixed case, for example CATEGORY_FACILITY_ID is "Facility_Category_Id".
		public const string CATEGORY_CONNECTION_ID = "Connection_Category_Id";
		public const string CATEGORY_FACILITY_ID = "Facility_Category_Id";
		public const string CATEGORY_PUBLIC_NETWORK_ID = "Public_Network_Category_Id";
		public const string CATEGORY_EXTERNAL_FORWARDING_ID = "External_Forwarding_Category_Id";
		// Seven of these nine labels are the same literals as FACILITY_CATEGORY_SET_FEATURES_
		// constants: the five forwarding modes, Lock and Do_not_disturb. For example,
		// STATION_FACILITIES_NO_FORWARD and FACILITY_CATEGORY_SET_FEATURES_FORWARDING_CANCELLATION
		// are both "Forwarding_cancellation". Because of this, such a string alone cannot tell
		// which group it came from.
		public const string STATION_FACILITIES_NO_FORWARD = "Forwarding_cancellation";
		public const string STATION_FACILITIES_IMMEDIATE_FORWARD = "Immediate_forwarding";
		public const string STATION_FACILITIES_IMMEDIATE_FORWARD_ON_BUSY = "Immediate_forwarding_on_busy";
		public const string STATION_FACILITIES_FORWARD_ON_NO_REPLY = "Forwarding_on_no_reply";
		public const string STATION_FACILITIES_FORWARD_ON_BUSY_AND_NO_REPLY = "Forwarding_on_busy_or_no_reply";
		public const string STATION_FACILITIES_DO_NOT_DISTURB = "Do_not_disturb";
		public const string STATION_FACILITIES_LOCK = "Lock";
		// Language and Substitution have no counterpart among the FACILITY_CATEGORY_SET_FEATURES_
		// constants. Camp_On_Control exists only there.
		public const string STATION_FACILITIES_LANGUAGE = "Language";
		public const string STATION_FACILITIES_SUBSTITUTION = "Substitution";
		public const string PREFIX_ATTENDANT_CALL = "Attendant_Call";
		public const string PREFIX_ENTITY_CALL = "Entity_Call";
		public const string PREFIX_ROUTING_NUMBER = "Routing";
		// The first six FACILITY_CATEGORY_ constants name groups. Most longer names that follow
		// carry one of these group names as a prefix and name entries in that group.
		// FACILITY_CATEGORY_LOCAL_SERVICES has no entries here.
		public const string FACILITY_CATEGORY_RIGHTS = "Facility_Category_Rights";
		// The name says SET_FEATURES, but the value is "Station_Class_Of_Service". Its entries
		// below use the SET_FEATURES prefix in their names.
		public const string FACILITY_CATEGORY_SET_FEATURES = "Station_Class_Of_Service";
		public const string FACILITY_CATEGORY_GENERAL_SERVICES = "General_Class_Of_Service";
		public const string FACILITY_CATEGORY_LOCAL_SERVICES = "Local_Class_Of_Service";
		public const string FACILITY_CATEGORY_EXTERNAL_SERVICES = "External_Class_Of_Service";
		public const string FACILITY_CATEGORY_SUFFIXES = "Suffix_Class_Of_Service";
		public const string FACILITY_CATEGORY_RIGHTS_INTERPHONY = "Interphony_autorized";
		public const string FACILITY_CATEGORY_RIGHTS_TRANSFER_CALL_ON_NO_ANSWER = "Transfer_on_no_answer_authorization";
		public const string FACILITY_CATEGORY_RIGHTS_TRANSFER_CALL_OUTGOING_INCOMING = "Transfer_Outgoing_Incoming_Authorized";
		// This name uses TRANSFER_RIGHTS where its two neighbours use RIGHTS_TRANSFER. A search on
		// the FACILITY_CATEGORY_RIGHTS_ prefix therefore misses it, although its value follows the
		// same Transfer_..._Authorized pattern.
		public const string FACILITY_CATEGORY_TRANSFER_RIGHTS_CALL_OUTGOING_OUTGOING = "Transfer_Outgoing_Outgoing_Authorized";
		// These seven values equal the STATION_FACILITIES_ labels of the same meaning. Changing
		// one side alone makes values that used to be equal compare unequal.
		public const string FACILITY_CATEGORY_SET_FEATURES_IMMEDIATE_FORWARDING = "Immediate_forwarding";
		public const string FACILITY_CATEGORY_SET_FEATURES_IMMEDIATE_FORWARDING_ON_BUSY = "Immediate_forwarding_on_busy";
		public const string FACILITY_CATEGORY_SET_FEATURES_FORWARDING_ON_NO_REPLY = "Forwarding_on_no_reply";
		public const string FACILITY_CATEGORY_SET_FEATURES_FORWARDING_ON_BUSY_OR_NO_REPLY = "Forwarding_on_busy_or_no_reply";
		public const string FACILITY_CATEGORY_SET_FEATURES_FORWARDING_CANCELLATION = "Forwarding_cancellation";
		public const string FACILITY_CATEGORY_SET_FEATURES_LOCK = "Lock";
		public const string FACILITY_CATEGORY_SET_FEATURES_DO_NOT_DISTURB = "Do_not_disturb";
		public const string FACILITY_CATEGORY_SET_FEATURES_CAMP_ON = "Camp_On_Control";
		public const string FACILITY_CATEGORY_GENERAL_SERVICES_GROUP_CALL_PICK_UP = "Group_call_pick_up";
		public const string FACILITY_CATEGORY_GENERAL_SERVICES_DIRECT_CALL_PICK_UP = "Direct_call_pick_up";
		// The four EXTERNAL_SERVICES entries keep their literals exactly as written, including
		// case. An ordinal comparison with any other spelling fails.
		public const string FACILITY_CATEGORY_EXTERNAL_SERVICES_SECRET_IDENTITY = "Secret_Indent_Access";
		public const string FACILITY_CATEGORY_EXTERNAL_SERVICES_MALICIOUS_CALL_TRACE = "Malicious_call_Trace";
		public const string FACILITY_CATEGORY_EXTERNAL_SERVICES_WAITING_CALL_CONSULTATION = "Waiting_call_Consultation";
		public const string FACILITY_CATEGORY_EXTERNAL_SERVICES_CALL_PARK = "Call_Parking";
		// The suffix entries are six distinct values. None of them repeats a value from another
		// group.
		public const string FACILITY_CATEGORY_SUFFIXES_BROKER_CALL = "Broker_Call";
		public const string FACILITY_CATEGORY_SUFFIXES_ENQUIRY_CALL = "Enquiry_Call";
		public const string FACILITY_CATEGORY_SUFFIXES_BOOKING_ON_FREE_OR_BUSY_STATION = "Booking_on_free_or_busy_station";
		public const string FACILITY_CATEGORY_SUFFIXES_WAITING_CAMP_ON = "Waiting_Camp_on";
		public const string FACILITY_CATEGORY_SUFFIXES_INTRUDE = "Intrude";
		public const string FACILITY_CATEGORY_SUFFIXES_THREE_PARTY_CONFERENCE = "Three_party_conference";
		// SET_FUNCTION_DEFAULT and DOMAIN_CODING_ALGORITHM_DEFAULT are both "Default". That
		// literal by itself does not show which setting it belongs to.
		public const string SET_FUNCTION_DEFAULT = "Default";
		public const string SET_FUNCTION_ASSISTANT_UBIQUITY = "Ubik_assistant";
		public const string SET_FUNCTION_MAIN_UBIQUITY = "Ubik_Main";
		public const string SET_FUNCTION_PROFILE = "Profile_Role";
		public const string SET_FUNCTION_AUTOMATED_ATTENDANT = "Automated_Attendant";
		// The phone book type values are not derived from the names. For example, PBT_USERS is
		// "Subscriber" and PBT_REMOTE_NETWORK_USER is "Remote".
		public const string PBT_USERS = "Subscriber";
		public const string PBT_DATA = "Data";
		public const string PBT_ABBREVIATED_NUMBER = "Abbreviated_Number";
		public const string PBT_REMOTE_NETWORK_USER = "Remote";
		public const string PBT_PHONE_BOOK_SERV_NO = "PB_Service_Number";
		// These integer codes run without gaps from 0: route is 0, entity is 1 and IP domain is 2.
		// They overlap the ARS_QUALITY_ codes, so the integer 1 is ARS_TGS_ENTITY or
		// ARS_QUALITY_FAX depending only on which field holds it.
		public const int ARS_TGS_ROUTE = 0;
		public const int ARS_TGS_ENTITY = 1;
		public const int ARS_TGS_IP_DOMAIN = 2;
		// The six quality codes run 0 to 5 with no gaps, and ARS_QUALITY_OUT_OF_SERVICE is the
		// highest. A range check covering every quality code declared here is therefore 0 <= q <=
		// 5.
		public const int ARS_QUALITY_SPEECH = 0;
		public const int ARS_QUALITY_FAX = 1;
		public const int ARS_QUALITY_RESTRICTED_DIGITAL_INFORMATION = 2;
		public const int ARS_QUALITY_UNRESTRICTED_DIGITAL_INFORMATION = 3;
		public const int ARS_QUALITY_LOW_LEVEL_SIGNALLING_ROUTE = 4;
		public const int ARS_QUALITY_OUT_OF_SERVICE = 5;
		// The two ring values are distinct. A ring value equal to neither is not one of the
		// declared kinds.
		public const string PBR_SHORT_RING = "Short_Ring";
		public const string PBR_LONG_RING = "Long_Ring";
		// Of the three coding algorithm values, only DOMAIN_CODING_ALGORITHM_DEFAULT shares its
		// literal with another constant.
		public const string DOMAIN_CODING_ALGORITHM_DEFAULT = "Default";
		public const string DOMAIN_CODING_ALGORITHM_COMPRESSION = "Compression";
		public const string DOMAIN_CODING_ALGORITHM_NO_COMPRESSION = "No_Compression";
		// IKVM's HideFromJava keeps this nested class out of the Java view. It repeats every
		// constant declared on the interface above, so .NET code can reach them as
		// PbxObject.__Fields.NAME. It holds only the constants declared directly in this
		// interface; each base interface, such as PbxPincodeConstants, has its own copy. Any
		// constant added, removed or changed above must be mirrored here with the identical value.
		[HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Being C# const, these values are copied into calling code when it compiles. A
			/// changed value therefore reaches another assembly only after that assembly is
			/// rebuilt.
			/// </summary>
			public const string PBX_TRUE = "TRUE";
			public const string PBX_FALSE = "FALSE";
			public const string PBX_YES = "Yes";
			public const string PBX_NO = "No";
			public const string FW_NO_FORWARD = "NO_RV";
			public const string FW_IMMEDIATE_FORWARD = "RV_IMD";
			public const string FW_IMMEDIATE_FORWARD_ON_BUSY = "RV_SU_OCC";
			public const string FW_FORWARD_ON_NO_REPLY = "RV_SU_NON_REP";
			public const string FW_FORWARD_ON_BUSY_AND_NO_REPLY = "RV_OC_OR_NON_REP";
			public const string ST_ALL = "ALL";
			public const string ST_ANALOG = "ANALOG";
			public const string ST_4010 = "UA_VLE_3G";
			public const string ST_4020 = "UA_LE_3G";
			public const string ST_4026 = "UA_LE_3G_TSC";
			public const string ST_4036 = "UA_MR2_3G_TSC";
			public const string ST_4034 = "UA_MR2";
			public const string ST_4035 = "UA_MR2_3G";
			public const string ST_4022 = "UA_LE_3G_IP";
			public const string ST_4037 = "UA_MR2_3G_IP";
			public const string ST_4035_VIRTUAL = "UA_VIRTUAL";
			public const string ST_4019 = "NOE_A";
			public const string ST_4018 = "NOE_A_IP";
			public const string ST_4029 = "NOE_B";
			public const string ST_4028 = "NOE_B_IP";
			public const string ST_4039 = "NOE_C";
			public const string ST_4038 = "NOE_C_IP";
			public const string ST_4068 = "NOE_C_Color_IP";
			public const string ST_PC_MULTIMEDIA_2 = "PC_MultiMedia2";
			public const string ST_4049 = "PAC";
			public const string ST_4059 = "PC_Based_Pac";
			public const string ST_REMOTE_EXTENSION = "Remote_Extension";
			public const string ST_DECT = "GAP_ENHANCED";
			public const string ST_ACD_TYPE_NO_ACD = "No_ACD";
			public const string ST_ACD_TYPE_PRO_ACD = "PRO_ACD";
			public const string ST_ACD_TYPE_AGENT = "AGENT";
			public const string ST_ACD_TYPE_SUPERVISOR = "SUPERV";
			public const string PKEY_ACD_LISTENING = "ACD_Listening";
			public const string SKEY_LOGON = "LogOn";
			public const string CATEGORY_CONNECTION_ID = "Connection_Category_Id";
			public const string CATEGORY_FACILITY_ID = "Facility_Category_Id";
			public const string CATEGORY_PUBLIC_NETWORK_ID = "Public_Network_Category_Id";
			public const string CATEGORY_EXTERNAL_FORWARDING_ID = "External_Forwarding_Category_Id";
			public const string STATION_FACILITIES_NO_FORWARD = "Forwarding_cancellation";
			public const string STATION_FACILITIES_IMMEDIATE_FORWARD = "Immediate_forwarding";
			public const string STATION_FACILITIES_IMMEDIATE_FORWARD_ON_BUSY = "Immediate_forwarding_on_busy";
			public const string STATION_FACILITIES_FORWARD_ON_NO_REPLY = "Forwarding_on_no_reply";
			public const string STATION_FACILITIES_FORWARD_ON_BUSY_AND_NO_REPLY = "Forwarding_on_busy_or_no_reply";
			public const string STATION_FACILITIES_DO_NOT_DISTURB = "Do_not_disturb";
			public const string STATION_FACILITIES_LOCK = "Lock";
			public const string STATION_FACILITIES_LANGUAGE = "Language";
			public const string STATION_FACILITIES_SUBSTITUTION = "Substitution";
			public const string PREFIX_ATTENDANT_CALL = "Attendant_Call";
			public const string PREFIX_ENTITY_CALL = "Entity_Call";
			public const string PREFIX_ROUTING_NUMBER = "Routing";
			public const string FACILITY_CATEGORY_RIGHTS = "Facility_Category_Rights";
			public const string FACILITY_CATEGORY_SET_FEATURES = "Station_Class_Of_Service";
			public const string FACILITY_CATEGORY_GENERAL_SERVICES = "General_Class_Of_Service";
			public const string FACILITY_CATEGORY_LOCAL_SERVICES = "Local_Class_Of_Service";
			public const string FACILITY_CATEGORY_EXTERNAL_SERVICES = "External_Class_Of_Service";
			public const string FACILITY_CATEGORY_SUFFIXES = "Suffix_Class_Of_Service";
			public const string FACILITY_CATEGORY_RIGHTS_INTERPHONY = "Interphony_autorized";
			public const string FACILITY_CATEGORY_RIGHTS_TRANSFER_CALL_ON_NO_ANSWER = "Transfer_on_no_answer_authorization";
			public const string FACILITY_CATEGORY_RIGHTS_TRANSFER_CALL_OUTGOING_INCOMING = "Transfer_Outgoing_Incoming_Authorized";
			public const string FACILITY_CATEGORY_TRANSFER_RIGHTS_CALL_OUTGOING_OUTGOING = "Transfer_Outgoing_Outgoing_Authorized";
			public const string FACILITY_CATEGORY_SET_FEATURES_IMMEDIATE_FORWARDING = "Immediate_forwarding";
			public const string FACILITY_CATEGORY_SET_FEATURES_IMMEDIATE_FORWARDING_ON_BUSY = "Immediate_forwarding_on_busy";
			public const string FACILITY_CATEGORY_SET_FEATURES_FORWARDING_ON_NO_REPLY = "Forwarding_on_no_reply";
			public const string FACILITY_CATEGORY_SET_FEATURES_FORWARDING_ON_BUSY_OR_NO_REPLY = "Forwarding_on_busy_or_no_reply";
			public const string FACILITY_CATEGORY_SET_FEATURES_FORWARDING_CANCELLATION = "Forwarding_cancellation";
			public const string FACILITY_CATEGORY_SET_FEATURES_LOCK = "Lock";
			public const string FACILITY_CATEGORY_SET_FEATURES_DO_NOT_DISTURB = "Do_not_disturb";
			public const string FACILITY_CATEGORY_SET_FEATURES_CAMP_ON = "Camp_On_Control";
			public const string FACILITY_CATEGORY_GENERAL_SERVICES_GROUP_CALL_PICK_UP = "Group_call_pick_up";
			public const string FACILITY_CATEGORY_GENERAL_SERVICES_DIRECT_CALL_PICK_UP = "Direct_call_pick_up";
			public const string FACILITY_CATEGORY_EXTERNAL_SERVICES_SECRET_IDENTITY = "Secret_Indent_Access";
			public const string FACILITY_CATEGORY_EXTERNAL_SERVICES_MALICIOUS_CALL_TRACE = "Malicious_call_Trace";
			public const string FACILITY_CATEGORY_EXTERNAL_SERVICES_WAITING_CALL_CONSULTATION = "Waiting_call_Consultation";
			public const string FACILITY_CATEGORY_EXTERNAL_SERVICES_CALL_PARK = "Call_Parking";
			public const string FACILITY_CATEGORY_SUFFIXES_BROKER_CALL = "Broker_Call";
			public const string FACILITY_CATEGORY_SUFFIXES_ENQUIRY_CALL = "Enquiry_Call";
			public const string FACILITY_CATEGORY_SUFFIXES_BOOKING_ON_FREE_OR_BUSY_STATION = "Booking_on_free_or_busy_station";
			public const string FACILITY_CATEGORY_SUFFIXES_WAITING_CAMP_ON = "Waiting_Camp_on";
			public const string FACILITY_CATEGORY_SUFFIXES_INTRUDE = "Intrude";
			public const string FACILITY_CATEGORY_SUFFIXES_THREE_PARTY_CONFERENCE = "Three_party_conference";
			public const string SET_FUNCTION_DEFAULT = "Default";
			public const string SET_FUNCTION_ASSISTANT_UBIQUITY = "Ubik_assistant";
			public const string SET_FUNCTION_MAIN_UBIQUITY = "Ubik_Main";
			public const string SET_FUNCTION_PROFILE = "Profile_Role";
			public const string SET_FUNCTION_AUTOMATED_ATTENDANT = "Automated_Attendant";
			public const string PBT_USERS = "Subscriber";
			public const string PBT_DATA = "Data";
			public const string PBT_ABBREVIATED_NUMBER = "Abbreviated_Number";
			public const string PBT_REMOTE_NETWORK_USER = "Remote";
			public const string PBT_PHONE_BOOK_SERV_NO = "PB_Service_Number";
			/// <summary>
			/// The integer copies must keep the same numbers as the interface: 0 to 2 for the TGS
			/// codes and 0 to 5 for the quality codes.
			/// </summary>
			public const int ARS_TGS_ROUTE = 0;
			public const int ARS_TGS_ENTITY = 1;
			public const int ARS_TGS_IP_DOMAIN = 2;
			public const int ARS_QUALITY_SPEECH = 0;
			public const int ARS_QUALITY_FAX = 1;
			public const int ARS_QUALITY_RESTRICTED_DIGITAL_INFORMATION = 2;
			public const int ARS_QUALITY_UNRESTRICTED_DIGITAL_INFORMATION = 3;
			public const int ARS_QUALITY_LOW_LEVEL_SIGNALLING_ROUTE = 4;
			public const int ARS_QUALITY_OUT_OF_SERVICE = 5;
			public const string PBR_SHORT_RING = "Short_Ring";
			public const string PBR_LONG_RING = "Long_Ring";
			public const string DOMAIN_CODING_ALGORITHM_DEFAULT = "Default";
			public const string DOMAIN_CODING_ALGORITHM_COMPRESSION = "Compression";
			public const string DOMAIN_CODING_ALGORITHM_NO_COMPRESSION = "No_Compression";
		}
	}
}
