/*
 * Holds only public string constants, grouped by name prefix: node, subscriber, dynamic state, IP,
 * skill, agent, processing group, conference, keys, routing, attendants, repertory, state hours
 * and abbreviated numbers. Nothing here runs, since every member is a compile-time constant and
 * the only constructor is private and throws. Many constants with different names hold the same
 * text, so any code that compares values treats them as one key.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
namespace ralridor.impl
{
	/// <summary>
	/// Because the members are C# const, their text is copied into each calling assembly at compile
	/// time, so callers that are already built keep the old text until they are rebuilt.
	/// </summary>
	public class ZaldatoConstants : java.lang.Object
	{
		public const string ONE_INSTANCE = "One_Instance";

		public const string NODE_NUMBER = "Network_Node_Number";

		/// <summary>
		/// Same text as SUBSCRIBER_DIRECTORY_NUMBER, SUBSCRIBER_KEY_DIRECTORY_NUMBER and
		/// ATTENDANT_TSC_IP_ATTENDANT, so a switch that uses two of these as case labels will not
		/// compile, because the labels are equal.
		/// </summary>
		public const string DIRECTORY_NUMBER = "Directory_Number";

		/// <summary>
		/// YES and NO are capitalized words rather than booleans, and C# string equality is ordinal
		/// and case-sensitive, so "yes" in lower case does not equal YES.
		/// </summary>
		public const string YES = "Yes";

		public const string NO = "No";

		public const string NODE_CLASSNAME = "Node";

		public const string NODE_VERSION_NAME = "Nom_version";

		public const string NODE_PATCH_NUMBER = "Num_patch";

		/// <summary>
		/// The leading "@" is part of the value, as it is in SUBSCRIBER_KEY_ADDR_FOR_MOVING and
		/// SUBSCRIBER_KEY_ADDR_MOVING_SEQUENCE, and it must be kept when the text is matched.
		/// </summary>
		public const string NODE_SOFTWARE_VERSION = "@Software_Version";

		public const string SYSTEM_PARAMETERS = "System_Parameters";

		public const string SUBSCRIBER_LANGUAGES = "Subscriber_Languages";

		/// <summary>
		/// The value has no trailing underscore, unlike CONFERENCE_LIST_DIRECTORY_NUMBER_ and
		/// CONFERENCE_GROUP_LIST_, so any text joined onto it follows directly with no separator.
		/// </summary>
		public const string SUBSCRIBER_LANGUAGE_KEY_PREFIX = "Language";

		public const string NUMBERING_PLAN = "Numbering_Plan";

		public const string LOCAL_NUMBER = "Local_Number";

		public const string LOCAL_NUMBER_MEANING = "Local_Number_Meaning";

		/// <summary>
		/// Holds "Routing", not "Routing_Number"; the longer text is held by
		/// SUBSCRIBER_ROUTING_TABLE and ROUTING_TABLE_CLASSNAME.
		/// </summary>
		public const string ROUTING_NUMBER = "Routing";

		public const string BROADCAST_CLASSNAME = "Broadcast";

		/// <summary>
		/// This is the only camel-case value, and "main_room" and "affected_room" further down are
		/// all lower case, so these differ in case style from the rest and must be matched exactly
		/// as written.
		/// </summary>
		public const string EVENT_FORWARDING_DISCRIMINATOR = "eventForwardingDiscriminator";

		public const string SUBSCRIBER_CLASSNAME = "Subscriber";

		public const string SUBSCRIBER_DIRECTORY_NUMBER = "Directory_Number";

		/// <summary>
		/// SUBSCRIBER_FIRST_NAME, SUBSCRIBER_FIRSTNAME and ABBREVIATED_FIRSTNAME all hold
		/// "Annu_First_Name", and SUBSCRIBER_LAST_NAME, SUBSCRIBER_LASTNAME and ABBREVIATED_NAME
		/// all hold "Annu_Name", so either spelling gives the same key.
		/// </summary>
		public const string SUBSCRIBER_FIRST_NAME = "Annu_First_Name";

		public const string SUBSCRIBER_LAST_NAME = "Annu_Name";

		public const string SUBSCRIBER_SECRET_CODE = "Secret_Code";

		public const string SUBSCRIBER_STATION_TYPE = "Station_Type";

		public const string SUBSCRIBER_NETWORK_CATEGORY_ACCESS = "Public_Network_Category_Id";

		public const string SUBSCRIBER_PHONE_FACILITY_CATEGORY = "Facility_Category_Id";

		public const string SUBSCRIBER_COST_CENTER = "Cost_Center_Id";

		public const string SUBSCRIBER_MULTILINE = "Multi_Line_Station";

		/// <summary>
		/// Same text as VOICEMAIL_NUMBER at the end of the class.
		/// </summary>
		public const string SUBSCRIBER_VOICEMAIL_NUMBER = "Voice_Mail_Directory_Number";

		public const string SUBSCRIBER_PICKUP_GROUP_NAME = "Pickup_Group_Name";

		public const string SUBSCRIBER_CONFERENCE_GROUP = "Call_Conference_Group";

		public const string SUBSCRIBER_STATION_GROUP = "Station_Group_Directory_Number";

		public const string SUBSCRIBER_ACD_TYPE = "ACD_Type";

		public const string SUBSCRIBER_TANDEM = "Tandem";

		public const string SUBSCRIBER_TANDEM_DIRECTORY_NUMBER = "Tandem_Directory_Number";

		public const string SUBSCRIBER_TANDEM_PRINCIPAL = "Tandem_Principal";

		public const string SUBSCRIBER_TANDEM_PARTIAL_OCC = "Partial_Occ";

		public const string SUBSCRIBER_TANDEM_RINGING_IN_PARTIAL_OCC = "Ringing_In_Partial_Occ";

		public const string SUBSCRIBER_TANDEM_SPECIFIC_SUPERVISION = "Specific_Supervision";

		public const string SUBSCRIBER_ROUTING_TABLE = "Routing_Number";

		public const string SUBSCRIBER_HOTEL_FUNCTION = "Function";

		public const string SUBSCRIBER_HOTEL_OCCUPATION_TYPE = "Occupation_Type";

		public const string SUBSCRIBER_DESTINATION_NODE = "Destination_Node";

		/// <summary>
		/// "Entity_Number" is also the value of ENTITY_ENTITY_NUMBER and ATTENDANT_ENTITY_NUMBER.
		/// </summary>
		public const string SUBSCRIBER_ENTITY_NUMBER = "Entity_Number";

		public const string SUBSCRIBER_ADDRESS_RACK = "Equipment_Address_Rack";

		public const string SUBSCRIBER_ADDRESS_BOARD = "Equipment_Address_Board";

		public const string SUBSCRIBER_ADDRESS_TERMINAL = "Equipment_Address_Terminal";

		public const string SUBSCRIBER_LASTNAME = "Annu_Name";

		public const string SUBSCRIBER_FIRSTNAME = "Annu_First_Name";

		public const string SUBSCRIBER_USE_PRIVATE_CALLING_NUMBER = "Use_Private_Calling_Number";

		public const string SUBSCRIBER_PRIVATE_CALLING_NUMBER = "Private_Calling_Number";

		public const string SUBSCRIBER_SIP_PASSWORD = "SIP_Passwd";

		public const string SUBSCRIBER_ALIAS = "Subscriber_Alias";

		public const string SUBSCRIBER_ROLE = "Set_Role";

		public const string SUBSCRIBER_LANGUAGE_ID = "Language_Id";

		public const string ALIAS_NUMBER = "Alias_Number";

		public const string UTF8_PHONE_BOOK_NAME = "UTF8_Phone_Book_Name";

		public const string UTF8_PHONE_BOOK_FIRST_NAME = "UTF8_Phone_Book_First_Name";

		/// <summary>
		/// Same text as CALL_BY_NAME.
		/// </summary>
		public const string ALIAS_VALID_FOR_CALL_BY_NAME = "Valid_For_Call_By_Name";

		public const string ENTITY_CLASSNAME = "Entity_Parameters";

		public const string ENTITY_ENTITY_NUMBER = "Entity_Number";

		/// <summary>
		/// "Name" is shared with ATTENDANT_GROUP_NAME.
		/// </summary>
		public const string ENTITY_NAME = "Name";

		public const string DYNAMIC_STATE_CLASSNAME = "Dynamic_State_Subscriber";

		public const string DYNAMIC_STATE_FORWARD = "Forward";

		public const string DYNAMIC_STATE_NUMBER_FORWARD = "Number_Forward";

		public const string DYNAMIC_STATE_DO_NOT_DISTURB = "Do_Not_Disturb";

		public const string DYNAMIC_STATE_PADLOCK = "Padlock";

		public const string DYNAMIC_STATE_ASSOCIATE = "Associated_Station_Directory_Number";

		public const string DYNAMIC_STATE_OVERFLBUSY_ASSOCIATE = "Busy_Overflow_On_Associated";

		public const string DYNAMIC_STATE_OVERFLOW_ASSOCIATE = "Overflow_On_Associated";

		public const string DYNAMIC_STATE_STATE_OF_SET = "State_Of_Set";

		/// <summary>
		/// The five forwarding values from here through DYNAMIC_STATE_NO_FORWARD are all different
		/// texts, so each can be its own case label, and none of them equals DYNAMIC_STATE_FORWARD.
		/// </summary>
		public const string DYNAMIC_STATE_FORWARD_ON_BUSY_AND_NO_REPLY = "RV_OC_OR_NON_REP";

		public const string DYNAMIC_STATE_FORWARD_ON_NO_REPLY = "RV_SU_NON_REP";

		public const string DYNAMIC_STATE_IMMEDIATE_FORWARD = "RV_IMD";

		public const string DYNAMIC_STATE_IMMEDIATE_FORWARD_ON_BUSY = "RV_SU_OCC";

		public const string DYNAMIC_STATE_NO_FORWARD = "NO_RV";

		public const string DYNAMIC_STATE_ASSOCIATED_ROOM_GUEST = "Associated_room_guest";

		public const string TSC_IP_CLASSNAME = "Tsc_IP_subscriber";

		/// <summary>
		/// Same text as ATTENDANT_MAC_ADDRESS.
		/// </summary>
		public const string TSC_IP_ETHERNET_ADDRESS = "Ethernet_Address";

		public const string TSC_IP_ADDRESS = "IP_Address";

		public const string TSC_IP_SOFTPHONE_EMULATION = "IP_Softphone_Emul";

		public const string SKILL_CLASSNAME = "ACD2_SkillPar";

		public const string SKILL_NUMBER = "Skill_Number";

		public const string SKILL_NAME = "SkillName";

		public const string SKILL_DOMAIN = "SkillDomain";

		public const string SKILL_ABV_NAME = "SkillAbvName";

		public const string CCD_AGENT_CLASSNAME = "ACD2_Operator_data";

		public const string CCD_AGENT_TYPE = "ACD2_Operator_type";

		public const string CCD_AGENT_DIRECTORY_NUMBER = "Operator_Directory_Number";

		/// <summary>
		/// Same text as ATTENDANT_ASSOCIATED_MCDU.
		/// </summary>
		public const string CCD_AGENT_ASSOCIATED_SET = "Associated_Set_MCDU";

		public const string CCD_AGENT_SKILL_SET = "SkillSet";

		public const string CCD_AGENT_PRIVATE_MCDU = "PrivateMCDU";

		public const string CCD_AGENT_OUTGOING_CALL_ON_ACD_KEY = "Outgoing_call_on_ACD_key";

		public const string CCD_AGENT_FACILITIES = "Agent_Facility";

		public const string CCD_AGENT_SELF_ASSIGNABLE = "Choice_Processing_Group";

		public const string CCD_AGENT_DIALING_SECRET_CODE = "Dialling_Secret_Code";

		public const string CCD_ATTACHING_LIST_CLASSNAME = "ACD2_Attaching_List";

		public const string CCD_ATTACHING_PROCESSING_GROUP = "Processing_Group_MCDU";

		public const string CCD_PREFERENTIAL_PROCESSING_GROUP = "Preferential_PG";

		public const string CCD_AGENT_EDITION = "ACD2_Edit";

		public const string CCD_AGENT_STATE = "Operator_state";

		public const string CCD_AGENT_ACTION = "ACD2_Action";

		/// <summary>
		/// The six action values from here through CCD_AGENT_ACTION_LOGOFF differ from one another
		/// and from CCD_AGENT_ACTION itself.
		/// </summary>
		public const string CCD_AGENT_ACTION_NONE = "None";

		public const string CCD_AGENT_ACTION_LOGON = "ACD2_Logon";

		public const string CCD_AGENT_ACTION_ENTER_PG = "Entrance";

		public const string CCD_AGENT_ACTION_EXIT_PG = "Exit";

		public const string CCD_AGENT_ACTION_CANCEL_WITHDRAW = "Cancel_Withdrawal";

		public const string CCD_AGENT_ACTION_LOGOFF = "Logoff";

		public const string CCD_PROCESSING_GROUP = "ACD2_Processing_Group";

		public const string CCD_PROCESSING_GROUP_DIRECTORY_NUMBER = "PG_Directory_Number";

		public const string CCD_PROCESSING_GROUP_NAME = "PG_Name";

		public const string CCD_PROCESSING_GROUP_WITHDRAWAL_TYPE_LIST = "PG_ParamWithd";

		public const string CCD_PROCESSING_GROUP_WITHDRAWAL_TYPE_NUMBER = "PG_NbWithd";

		public const string CCD_PROCESSING_GROUP_LOGON_IN_WITHDRAW = "PG_TWithdrawal";

		public const string IP_DOMAIN_CLASSNAME = "IP_Domain";

		public const string IP_DOMAIN_NUMBER = "IP_Domain_Number";

		public const string IP_DOMAIN_MAX_VOICE_CONNECTION = "Domain_Max_Voice_Connection";

		public const string CONFERENCE_LIST_CLASSNAME = "Conference_List";

		public const string CONFERENCE_LIST_LIST_ID = "List_Id";

		/// <summary>
		/// This value ends in an underscore, so it never compares equal to DIRECTORY_NUMBER;
		/// CONFERENCE_GROUP_LIST_ likewise differs from CONFERENCE_LIST_LIST_ID only by its
		/// trailing underscore.
		/// </summary>
		public const string CONFERENCE_LIST_DIRECTORY_NUMBER_ = "Directory_Number_";

		public const string CONFERENCE_GROUP_CLASSNAME = "Conference_Group";

		public const string CONFERENCE_GROUP_GROUP_ID = "Group_Id";

		public const string CONFERENCE_GROUP_LIST_ = "List_Id_";

		public const string SUBSCRIBER_KEYBOARD = "Subscriber_Keyboard";

		public const string SUBSCRIBER_KEY = "Subscriber_Key";

		/// <summary>
		/// Both mnemonic values end in "1", while SUBSCRIBER_KEY_NOE_HE_MNEMONIC2 ends in "2"; the
		/// digit is part of the text.
		/// </summary>
		public const string SUBSCRIBER_KEY_MNEMONIC = "Key_NOE_Mnemonic1";

		public const string SUBSCRIBER_KEY_UTF8_MNEMONIC = "UTF8_Mnemonic1";

		public const string SUBSCRIBER_KEY_TYPE = "Type";

		public const string SUBSCRIBER_KEY_CONTENT = "Content";

		public const string SUBSCRIBER_KEY_DIRECTORY_NUMBER = "Directory_Number";

		public const string SUBSCRIBER_KEY_LOCKED = "Locked";

		public const string SUBSCRIBER_KEY_RINGING_MODE = "Ringing_Mode";

		public const string SUBSCRIBER_KEY_TRUNK_GROUP_NUMBER = "Trunk_Group_Number";

		public const string SUBSCRIBER_KEY_TRUNK_NUMBER = "Trunk_Number";

		/// <summary>
		/// SUBSCRIBER_KEY_KEY_NUMBER and SUBSCRIBER_KEY_KEY_ID both hold "Key_Id", while
		/// SUBSCRIBER_KEY_NOE_KEY_ID holds a different text.
		/// </summary>
		public const string SUBSCRIBER_KEY_KEY_NUMBER = "Key_Id";

		public const string SUBSCRIBER_KEY_SECRETARY_SECOND_DIRECTORY_NUMBER = "Secretary_Second_Directory_Nb";

		public const string SUBSCRIBER_KEY_INTERPHONY = "Interphony";

		public const string SUBSCRIBER_KEY_NOE_KEY_ID = "NOE_Key_Id";

		public const string SUBSCRIBER_KEY_KEY_ID = "Key_Id";

		public const string SUBSCRIBER_KEY_ORDER_MLA = "Order_mla";

		public const string SUBSCRIBER_KEY_TIMER_REMOTE_WATCH = "Timer_Remote_Watch";

		public const string SUBSCRIBER_KEY_RESSOURCE_REMOTE_WATCH = "Ressource_Remote_Watch";

		public const string SUBSCRIBER_KEY_NOE_HE_MNEMONIC2 = "NOE_HE_Mnemonic2";

		/// <summary>
		/// Same text as ATTENDANT_GROUP_CLASSNAME.
		/// </summary>
		public const string SUBSCRIBER_KEY_ATTENDANT_GROUP = "Attendant_Group";

		public const string SUBSCRIBER_KEY_DIFFERED_RING = "Differed_ring";

		/// <summary>
		/// SUBSCRIBER_KEY_REPERTORY_NUMBER and SUBSCRIBER_KEY_REPERTORY_MNEMO share their texts
		/// with REPERTORY_NUMBER and REPERTORY_MNEMONIC.
		/// </summary>
		public const string SUBSCRIBER_KEY_REPERTORY_NUMBER = "Repertory_Number";

		public const string SUBSCRIBER_KEY_REPERTORY_MNEMO = "Repertory_Mnemo";

		public const string SUBSCRIBER_KEY_GFU_PREFERENTIAL = "GFU_Preferential";

		public const string SUBSCRIBER_KEY_ALERT_KEY = "Alert_Key";

		public const string SUBSCRIBER_KEY_SCREENING_TABLE = "Screening_Table";

		public const string SUBSCRIBER_KEY_ADDR_FOR_MOVING = "@For_moving";

		public const string SUBSCRIBER_KEY_ADDR_MOVING_SEQUENCE = "@Moving_sequence";

		public const string SUBSCRIBER_KEY_IMPLICIT_PRIO = "Implicit_Prio";

		public const string SUBSCRIBER_KEY_PRIORITY_MODE = "Priority_Mode";

		public const string SUBSCRIBER_KEY_PRIORITY_LEVEL = "Priority_Level";

		/// <summary>
		/// Same text as SUBSCRIBER_ROUTING_TABLE.
		/// </summary>
		public const string ROUTING_TABLE_CLASSNAME = "Routing_Number";

		public const string ROUTING_TABLE_ROUTING_NUMBER_ID = "Routing_Number_Id";

		/// <summary>
		/// Same text as ABBREVIATED_CALLNUMBER.
		/// </summary>
		public const string ROUTING_TABLE_CALL_NUMBER = "Call_Number";

		public const string REMOTE_EXTENSION_CLASSNAME = "Remote_Extension";

		public const string REMOTE_EXTENSION_NUMBER = "Remote_Extension_Number";

		public const string REMOTE_EXTENSION_DEACTIVATION = "Remote_Extension_Deactivation";

		public const string HOTEL_SUITE_CLASSNAME = "Hotel_Suite";

		public const string HOTEL_SUITE_MAIN_ROOM = "main_room";

		public const string HOTEL_SUITE_AFFECTED_ROOM = "affected_room";

		public const string ATTENDANT_CLASSNAME = "Attendant_Console";

		/// <summary>
		/// ATTENDANT_DIRECTORY_NUMBER and ATTENDANT_GROUP_DIRECTORY_NUMBER hold the same text, as
		/// do ATTENDANT_GROUP_ID and ATTENDANT_GROUP_NETWORK_ID, so the attendant and attendant
		/// group fields of each kind share one key.
		/// </summary>
		public const string ATTENDANT_DIRECTORY_NUMBER = "Physical_Directory_Number";

		public const string ATTENDANT_GROUP_ID = "Attendant_Group_Network_Id";

		public const string ATTENDANT_ENTITY_NUMBER = "Entity_Number";

		public const string ATTENDANT_ASSOCIATED_MCDU = "Associated_Set_MCDU";

		public const string ATTENDANT_TSC_IP_CLASSNAME = "Tsc_IP_Attendant";

		public const string ATTENDANT_TSC_IP_ATTENDANT = "Directory_Number";

		public const string ATTENDANT_MAC_ADDRESS = "Ethernet_Address";

		public const string ATTENDANT_GROUP_LIST = "List_Attendants_Group";

		public const string ATTENDANT_LIST = "List_Attendant";

		public const string ATTENDANT_GROUP_CLASSNAME = "Attendant_Group";

		public const string ATTENDANT_GROUP_DIRECTORY_NUMBER = "Physical_Directory_Number";

		public const string ATTENDANT_GROUP_NETWORK_ID = "Attendant_Group_Network_Id";

		public const string ATTENDANT_GROUP_NAME = "Name";

		public const string SUPERVISED_SUBSCRIBER = "Supervised_Subscriber";

		public const string SUPERVISOR_LIST = "Supervisor_List";

		public const string SUBSCRIBER_REPERTORY = "Subscriber_Repertory";

		public const string REPERTORY_KEY_NUMBER = "Repertory_Key_Number";

		public const string REPERTORY_NUMBER = "Repertory_Number";

		public const string REPERTORY_MNEMONIC = "Repertory_Mnemo";

		public const string ENTITY_INCOMING_STATE_HOURS = "Entity_Incoming_State_Hours";

		public const string ENTITY_OUTGOING_STATE_HOURS = "Entity_Outgoing_State_Hours";

		public const string STATE_HOURS_DAY = "Day";

		public const string STATE_HOURS_HOUR = "Hour";

		public const string STATE_HOURS_MINUTE = "Minute";

		public const string STATE_HOURS_STATE = "State";

		/// <summary>
		/// The four State_Time values differ only by their final digit, 1 through 4.
		/// </summary>
		public const string STATE_TIME1 = "State_Time1";

		public const string STATE_TIME2 = "State_Time2";

		public const string STATE_TIME3 = "State_Time3";

		public const string STATE_TIME4 = "State_Time4";

		public const string MINI_MESSAGE = "Call_By_Name_Mini_Messaging_Right";

		public const string CALL_BY_NAME = "Valid_For_Call_By_Name";

		public const string PICKUP_GROUP = "Pickup_Group";

		public const string STATION_GROUP = "Station_Group";

		public const string STATION_GROUP_ATTACHED_STATIONS = "Attached_Stations";

		public const string STATION_GROUP_CYCLIC_SEARCH_MODE = "Cyclic_Search_Mode";

		public const string ABBREVIATED_NUMBER = "Abbreviated_Number";

		public const string AREA_NUMBER = "Area_Number";

		public const string ABBREVIATED_OFFSET = "Abbreviated_Number_Offset";

		public const string ABBREVIATED_CALLNUMBER = "Call_Number";

		/// <summary>
		/// Differs from UTF8_PHONE_BOOK_NAME by the missing UTF8_ prefix and from ABBREVIATED_NAME
		/// entirely, so these are three separate keys.
		/// </summary>
		public const string ABBREVIATED_PHONE_BOOK_NAME = "Phone_Book_Name";

		public const string ABBREVIATED_PHONE_BOOK_FIRSTNAME = "Phone_Book_First_Name";

		public const string ABBREVIATED_NAME = "Annu_Name";

		public const string ABBREVIATED_FIRSTNAME = "Annu_First_Name";

		public const string ABBREVIATED_OVERFLOW_NUMBER_OFFSET = "Overflow_Number_Offset";

		public const string ABBREVIATED_TIMED_FORWARD_NUMBER_OFFSET = "Timed_forwarding_Nr_Offset";

		public const string VOICEMAIL_NUMBER = "Voice_Mail_Directory_Number";

		/// <summary>
		/// Being private, the constructor stops other classes from calling new, and the
		/// AssertionError makes any call through reflection fail as well, so no instance is ever
		/// created.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 149, 102 })]
		private ZaldatoConstants()
		{
			throw new java.lang.AssertionError();
		}
	}
}
