/*
 * Gives each result of a PBX operation a fixed number and a matching upper-case text: OK is 0 and
 * every failure shown here is negative. Each number ending in _INT sits next to a text constant
 * with the same stem. Nothing here maps a number to its text, so the pairing exists only in the
 * names and the order of declaration. The members are const, so their values are copied into each
 * calling assembly, and a changed value only reaches callers that are rebuilt.
 */
using System;

namespace com.lormevan.dalvaro.mcdopbx.common.constants
{
    public interface PbxReturnCodeConstants
    {
        /// <summary>
        /// Zero is the only success value. Every other code in this interface is below zero, so a
        /// check of result &lt; 0 separates every failure listed here from OK. Compare the int
        /// rather than the text, because some texts differ from their names.
        /// </summary>
        const int OK_INT = 0;
        const string OK_STRING = "OK";
 
        /// <summary>
        /// Codes -1 to -6 describe failing to reach or use the server, the remote side, ACAPI or
        /// the PBX. The INVALID_ codes that follow instead describe a rejected value.
        /// </summary>
        const int SERVER_UNREACHABLE_INT = -1;
        const string SERVER_UNREACHABLE_STRING = "SERVER UNREACHABLE";
 
        const int REMOTE_FAILURE_INT = -2;
        const string REMOTE_FAILURE_STRING = "REMOTE FAILURE";
 
        const int ACAPI_FAILURE_INT = -3;
        const string ACAPI_FAILURE_STRING = "ACAPI FAILURE";
 
        const int PBX_NOT_FOUND_INT = -4;
        const string PBX_NOT_FOUND_STRING = "PBX NOT FOUND";
 
        const int PBX_BUSY_INT = -5;
        const string PBX_BUSY_STRING = "PBX BUSY";
 
        const int PBX_UNREACHABLE_INT = -6;
        const string PBX_UNREACHABLE_STRING = "PBX UNREACHABLE";
 
        /// <summary>
        /// From -7 on, most codes name the request field that was refused, so the text tells which
        /// input to correct. For example, -7 reports a bad user number.
        /// </summary>
        const int INVALID_USER_NUMBER_INT = -7;
        const string INVALID_USER_NUMBER_STRING = "INVALID USER NUMBER";
 
        const int INVALID_FORWARD_MODE_INT = -8;
        const string INVALID_FORWARD_MODE_STRING = "INVALID FORWARD MODE";
 
        const int INVALID_STATION_TYPE_INT = -9;
        const string INVALID_STATION_TYPE_STRING = "INVALID STATION TYPE";
 
        const int INVALID_PKEY_TYPE_INT = -10;
        const string INVALID_PKEY_TYPE_STRING = "INVALID PKEY TYPE";
 
        /// <summary>
        /// -11 rejects the secret code value itself, while -12 means the old secret code did not
        /// match.
        /// </summary>
        const int INVALID_SECRET_CODE_INT = -11;
        const string INVALID_SECRET_CODE_STRING = "INVALID SECRET CODE";
 
        const int INCORRECT_OLD_SECRET_CODE_INT = -12;
        const string INCORRECT_OLD_SECRET_CODE_STRING = "INCORRECT OLD SECRET CODE";
 
        const int INVALID_CATEGORY_TYPE_INT = -13;
        const string INVALID_CATEGORY_TYPE_STRING = "INVALID CATEGORY TYPE";
 
        const int INVALID_STATION_FACILITY_TYPE_INT = -14;
        const string INVALID_STATION_FACILITY_TYPE_STRING = "INVALID STATION FACILITY TYPE";
 
        /// <summary>
        /// -15 reports a duplicate rather than a malformed value. The same kind of code appears
        /// later at -59, -64, -70, -72, -74, -76, -78 and -80, all ending in ALREADY EXISTS.
        /// </summary>
        const int USER_ALREADY_EXISTS_INT = -15;
        const string USER_ALREADY_EXISTS_STRING = "USER ALREADY EXISTS";    
 
        const int INVALID_OPERATOR_NUMBER_INT = -16;
        const string INVALID_OPERATOR_NUMBER_STRING = "INVALID OPERATOR NUMBER";
 
        const int UNASSOCIATED_PROCESSING_GROUP_INT = -17;
        const string UNASSOCIATED_PROCESSING_GROUP_STRING = "UNASSOCIATED PROCESSING GROUP";
 
        const int INVALID_ENTITY_NUMBER_INT = -18;
        const string INVALID_ENTITY_NUMBER_STRING = "INVALID ENTITY NUMBER";
 
        const int INVALID_CONFIGURATION_INT = -19;
        const string INVALID_CONFIGURATION_STRING = "INVALID CONFIGURATION";
 
        /// <summary>
        /// -20 and -21 are licence refusals. The first says too few licences are available, and the
        /// second says there is none for the requested feature.
        /// </summary>
        const int NOT_ENOUGH_LICENCE_INT = -20;
        const string NOT_ENOUGH_LICENCE_STRING = "NOT ENOUGH LICENCE";
        
        const int NO_LICENCE_FOR_THIS_FEATURE_INT = -21;
        const string NO_LICENCE_FOR_THIS_FEATURE_STRING = "NO LICENCE FOR THIS FEATURE";
        
        const int INVALID_PREFIX_TYPE_INT = -22;
        const string INVALID_PREFIX_TYPE_STRING = "INVALID PREFIX TYPE";
        
        const int INVALID_PREFIX_NUMBER_INT = -23;
        const string INVALID_PREFIX_NUMBER_STRING = "INVALID PREFIX NUMBER";
        
        const int INVALID_MACADDRESS_INT = -24;
        const string INVALID_MACADDRESS_STRING = "INVALID MAC ADDRESS";
        
        const int INVALID_ADDRESS_INT = -25;
        const string INVALID_ADDRESS_STRING = "INVALID ADDRESS";
        
        const int PBXLIST_MANAGEMENT_FORBIDDEN_INT = -26;
        const string PBXLIST_MANAGEMENT_FORBIDDEN_STRING = "PBXLIST MANAGEMENT FORBIDDEN";
        
        /// <summary>
        /// The text is shorter than the name: a caller shown -27 reads INVALID PATTERN, not INVALID
        /// PATTERN NUMBER.
        /// </summary>
        const int INVALID_PATTERN_NUMBER_INT = -27;
        const string INVALID_PATTERN_NUMBER_STRING = "INVALID PATTERN";
        
        const int INVALID_TIMER_NUMBER_INT = -28;
        const string INVALID_TIMER_NUMBER_STRING = "INVALID TIMER NUMBER";
        
        const int INVALID_TIMER_VALUE_INT = -29;
        const string INVALID_TIMER_VALUE_STRING = "INVALID TIMER VALUE";

        /// <summary>
        /// The text adds PHONE, giving INVALID ACD PHONE TYPE, which the constant name does not
        /// contain.
        /// </summary>
        const int INVALID_ACD_TYPE_INT = -30;
        const string INVALID_ACD_TYPE_STRING = "INVALID ACD PHONE TYPE";

        /// <summary>
        /// The text is written as two words, TIME OUT, while the name uses TIMEOUT.
        /// </summary>
        const int TIMEOUT_INT = -31;
        const string TIMEOUT_STRING = "TIME OUT";

        const int INVALID_RANGE_NAME_INT = -32;
        const string INVALID_RANGE_NAME_STRING = "INVALID RANGE NAME";

        const int INVALID_TYPE_OF_CONTROL_INT = -33;
        const string INVALID_TYPE_OF_CONTROL_STRING = "INVALID TYPE OF CONTROL";

        const int INVALID_GROUP_NUMBER_INT = -34;
        const string INVALID_GROUP_NUMBER_STRING = "INVALID GROUP NUMBER";

        const int INVALID_PINCODE_LENGTH_INT = -35;
        const string INVALID_PINCODE_LENGTH_STRING = "INVALID PINCODE LENGTH";

        /// <summary>
        /// -35, -36 and -37 separate a PIN code of the wrong length, a wrong PIN code and no PIN
        /// code at all, so a caller can tell the three cases apart.
        /// </summary>
        const int INVALID_PINCODE_INT = -36;
        const string INVALID_PINCODE_STRING = "INVALID PINCODE";

        const int NO_PINCODE_DEFINED_INT = -37;
        const string NO_PINCODE_DEFINED_STRING = "NO PINCODE DEFINED";

        const int INVALID_COST_CENTER_NAME_INT = -38;
        const string INVALID_COST_CENTER_NAME_STRING = "INVALID COST CENTER NAME";

        const int INVALID_COST_CENTER_ID_INT = -39;
        const string INVALID_COST_CENTER_ID_STRING = "INVALID COST CENTER ID";
        
        const int INVALID_IP_DOMAIN_NUMBER_INT = -40;
        const string INVALID_IP_DOMAIN_NUMBER_STRING = "INVALID IP DOMAIN NUMBER";
        
        /// <summary>
        /// The text for -41 is named INVALID_IP_DOMAIN_CAC_VALUE_STRING_STRING. Code that builds
        /// the text name by replacing _INT with _STRING will not find it.
        /// </summary>
        const int INVALID_IP_DOMAIN_CAC_VALUE_INT = -41;
        const string INVALID_IP_DOMAIN_CAC_VALUE_STRING_STRING = "INVALID CAC VALUE";
        
        const int INVALID_LDAP_PHONE_BOOK_ID_INT = -42;
        const string INVALID_LDAP_PHONE_BOOK_ID_STRING = "INVALID LDAP PHONE BOOK ID";
        
        const int INVALID_CATEGORY_NUMBER_INT = -43;
        const string INVALID_CATEGORY_NUMBER_STRING = "INVALID CATEGORY NUMBER";        

        /// <summary>
        /// The text drops CATEGORY and reads just INVALID ATTRIBUTE.
        /// </summary>
        const int INVALID_CATEGORY_ATTRIBUTE_INT = -44;
        const string INVALID_CATEGORY_ATTRIBUTE_STRING = "INVALID ATTRIBUTE";

        const int INVALID_PKEY_NUMBER_INT = -45;
        const string INVALID_PKEY_NUMBER_STRING = "INVALID PKEY NUMBER";

        const int INVALID_SECRETARY_PARAMETER_INT = -46;
        const string INVALID_SECRETARY_PARAMETER_STRING = "INVALID SECRETARY PARAMATER";

        const int INVALID_FILTERING_TABLE_INT = -47;
        const string INVALID_FILTERING_TABLE_STRING = "INVALID FILTERING TABLE";

        const int INVALID_BOSS_PARAMETER_INT = -48;
        const string INVALID_BOSS_PARAMETER_STRING = "INVALID BOSS PARAMATER";

        const int INVALID_ATTENDANT_NUMBER_INT = -49;
        const string INVALID_ATTENDANT_NUMBER_STRING = "INVALID ATTENDANT NUMBER";

        const int INVALID_BASIC_NUMBER_INT = -50;
        const string INVALID_BASIC_NUMBER_STRING = "INVALID BASIC NUMBER";

        const int INVALID_PRIVATE_CALL_PROFILE_INT = -51;
        const string INVALID_PRIVATE_CALL_PROFILE_STRING = "INVALID PRIVATE CALL PROFILE";

        const int INVALID_ROLE_INT = -52;
        const string INVALID_ROLE_STRING = "INVALID ROLE";

        const int INVALID_DISCRIMINATOR_INT = -53;
        const string INVALID_DISCRIMINATOR_STRING = "INVALID DISCRIMINATOR";

        const int INVALID_CALL_NUMBER_INT = -54;
        const string INVALID_CALL_NUMBER_STRING = "INVALID CALL NUMBER";

        /// <summary>
        /// The text adds ID and reads INVALID DDI TRANSLATOR ID.
        /// </summary>
        const int INVALID_DDI_TRANSLATOR_INT = -55;
        const string INVALID_DDI_TRANSLATOR_STRING = "INVALID DDI TRANSLATOR ID";

        const int INVALID_FIRST_EXTERNAL_NUMBER_INT = -56;
        const string INVALID_FIRST_EXTERNAL_NUMBER_STRING = "INVALID FIRST EXTERNAL NUMBER";

        const int INVALID_SHELF_INT = -57;
        const string INVALID_SHELF_STRING = "INVALID SHELF";

        const int INVALID_ALIAS_NUMBER_INT = -58;
        const string INVALID_ALIAS_NUMBER_STRING = "INVALID ALIAS NUMBER";

        const int ALIAS_ALREADY_EXISTS_INT = -59;
        const string ALIAS_ALREADY_EXISTS_STRING = "ALIAS ALREADY EXISTS";

        const int IMPOSSIBLE_TO_GET_ALARMS_INT = -60;
        const string IMPOSSIBLE_TO_GET_ALARMS_STRING = "IMPOSSIBLE TO GET ALARMS";

        const int INVALID_ALARM_RECEIVER_INT = -61;
        const string INVALID_ALARM_RECEIVER_STRING = "INVALID ALARM RECEIVER";

        const int INVALID_NOE_APPLICATION_ID_INT = -62;
        const string INVALID_NOE_APPLICATION_ID_STRING = "INVALID NOE APPLICATION ID";

        const int INVALID_NOE_APPLICATION_NAME_INT = -63;
        const string INVALID_NOE_APPLICATION_NAME_STRING = "INVALID NOE APPLICATION NAME";

        const int NOE_APPLICATION_ALREADY_EXISTS_INT = -64;
        const string NOE_APPLICATION_ALREADY_EXISTS_STRING = "NOE APPLICATION ALREADY EXISTS";

        const int INVALID_APPLICATION_COS_INT = -65;
        const string INVALID_APPLICATION_COS_STRING = "INVALID APPLICATION COS";

        const int INVALID_NOE_PRIORITY_INT = -66;
        const string INVALID_NOE_PRIORITY_STRING = "INVALID NOE PRIORITY";

        const int INVALID_OPERATOR_STATE_INT = -67;
        const string INVALID_OPERATOR_STATE_STRING = "INVALID OPERATOR STATE";
        
        /// <summary>
        /// Both -69 and its text carry Obsolete, so each reference to either one is reported as a
        /// warning when built. The value itself stays defined.
        /// </summary>
        [Obsolete]
        const int INVALID_PASSWORD_INT = -69;
        
        [Obsolete]
        const string INVALID_PASSWORD_STRING = "DO YOU REALLY BELIEVE IT'S POSSIBLE TO REMOVE LICENCE ?";

        /// <summary>
        /// The codes resume at -70 after the Obsolete entry, and from here down to -83 they fall by
        /// one per entry.
        /// </summary>
        const int PHONE_BOOK_ENTRY_ALREADY_EXISTS_INT = -70;
        const string PHONE_BOOK_ENTRY_ALREADY_EXISTS_STRING = "PHONE BOOK ENTRY ALREADY EXISTS";

        const int INVALID_PHONE_BOOK_ENTRY_INT = -71;
        const string INVALID_PHONE_BOOK_ENTRY_STRING = "INVALID PHONE BOOK ENTRY";

        const int DIRECT_ABBREVIATED_NUMBER_ALREADY_EXISTS_INT = -72;
        const string DIRECT_ABBREVIATED_NUMBER_ALREADY_EXISTS_STRING = "DIRECT ABBREVIATED NUMBER ALREADY EXISTS";

        /// <summary>
        /// -73 is close to the ALREADY EXISTS codes: the directory number asked for is taken.
        /// </summary>
        const int DIRECTORY_NUMBER_IS_NOT_FREE_INT = -73;
        const string DIRECTORY_NUMBER_IS_NOT_FREE_STRING = "DIRECTORY NUMBER IS NOT FREE";

        const int DISCRIMINATOR_ALREADY_EXISTS_INT = -74;
        const string DISCRIMINATOR_ALREADY_EXISTS_STRING = "DISCRIMINATOR ALREADY EXISTS";

        const int INVALID_ARS_ROUTE_LIST_INT = -75;
        /// <summary>
        /// From here the text constants are typed String, which the using System line brings into
        /// scope. It is the same type as string, so callers see no difference.
        /// </summary>
        const String INVALID_ARS_ROUTE_LIST_STRING = "INVALID ARS ROUTE LIST";

        const int ARS_ROUTE_LIST_ALREADY_EXISTS_INT = -76;
        const String ARS_ROUTE_LIST_ALREADY_EXISTS_STRING = "ARS ROUTE LIST ALREADY EXISTS";

        const int INVALID_ARS_ROUTE_INT = -77;
        const String INVALID_ARS_ROUTE_STRING = "INVALID ARS ROUTE";

        const int ARS_ROUTE_ALREADY_EXISTS_INT = -78;
        const String ARS_ROUTE_ALREADY_EXISTS_STRING = "ARS ROUTE ALREADY EXISTS";
 
        const int INVALID_TIME_BASED_ROUTE_LIST_INT = -79;
        const String INVALID_TIME_BASED_ROUTE_LIST_STRING = "INVALID TIME BASED ROUTE LIST";

        const int TIME_BASED_ROUTE_LIST_ALREADY_EXISTS_INT = -80;
        const String TIME_BASED_ROUTE_LIST_ALREADY_EXISTS_STRING = "TIME BASED ROUTE LIST ALREADY EXISTS";

        const int INVALID_RSI_NUMBER_INT = -81;
        const String INVALID_RSI_NUMBER_STRING = "INVALID RSI NUMBER";

        /// <summary>
        /// -82 is a general bad-number code, alongside more specific ones above such as -7, -23 and
        /// -54.
        /// </summary>
        const int INVALID_NUMBER_INT = -82;
        const String INVALID_NUMBER_STRING = "INVALID NUMBER";

        const int INVALID_CODING_ALGORITHM_INT = -83;
        const String INVALID_CODING_ALGORITHM_STRING = "INVALID CODING ALGORITHM";


        /// <summary>
        /// After -83 the values jump to -500 and -800, well apart from the field codes. A range
        /// check such as code &lt;= -1 &amp;&amp; code &gt;= -83 therefore leaves out both of
        /// these, while result &lt; 0 still counts them as failures.
        /// </summary>
        const int NOT_IMPLEMENTED_INT = -500;
        const string NOT_IMPLEMENTED_STRING = "NOT IMPLEMENTED";
        
        /// <summary>
        /// -800 is the lowest value here. Its text, NOT ENOUGH MONEY, is separate from the licence
        /// codes -20 and -21.
        /// </summary>
        const int NOT_ENOUGH_MONEY_INT = -800;
        const string NOT_ENOUGH_MONEY_STRING = "NOT ENOUGH MONEY";
    }
}
