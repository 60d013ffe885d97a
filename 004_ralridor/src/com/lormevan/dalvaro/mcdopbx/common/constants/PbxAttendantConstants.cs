/*
 * Declares ten string keys for attendant attributes, each held twice: once as an interface
 * constant and once in the nested __Fields class. Callers refer to the constant instead of
 * repeating the literal, so changing a key means editing its value in both places.
 */
using IKVM.Attributes;

namespace com.lormevan.dalvaro.mcdopbx.common.constants
{
	public interface PbxAttendantConstants
	{
		public const string ATTENDANT_DIRECTORY_NUMBER = "Physical_Directory_Number";

		public const string ATTENDANT_ID = "Attendant_Network_Id";

		public const string ATTENDANT_GROUP_ID = "Attendant_Group_Network_Id";

		public const string ATTENDANT_STATION_TYPE = "Attendant_Station_Type";

		public const string ATTENDANT_ENTITY_NUMBER = "Entity_Number";

		public const string ATTENDANT_COST_CENTER = "Cost_Center_Id";

		public const string ATTENDANT_EQUIPMENT_ADDRESS_RACK = "Equipment_Address_Rack";

		public const string ATTENDANT_EQUIPMENT_ADDRESS_BOARD = "Equipment_Address_Board";

		public const string ATTENDANT_EQUIPMENT_ADDRESS_TERMINAL = "Equipment_Address_Terminal";

		public const string ATTENDANT_CATEGORY_PUBLIC_NETWORK_ID = "Public_Network_Category_Id";

		/// <summary>
		/// Mirrors every interface constant with the same value; HideFromJava keeps this copy out
		/// of the Java view, so only .NET callers see it, and any edited value must match the outer
		/// constant exactly.
		/// </summary>
		[HideFromJava]
		public static class __Fields
		{
			public const string ATTENDANT_DIRECTORY_NUMBER = "Physical_Directory_Number";

			public const string ATTENDANT_ID = "Attendant_Network_Id";

			public const string ATTENDANT_GROUP_ID = "Attendant_Group_Network_Id";

			public const string ATTENDANT_STATION_TYPE = "Attendant_Station_Type";

			public const string ATTENDANT_ENTITY_NUMBER = "Entity_Number";

			public const string ATTENDANT_COST_CENTER = "Cost_Center_Id";

			public const string ATTENDANT_EQUIPMENT_ADDRESS_RACK = "Equipment_Address_Rack";

			public const string ATTENDANT_EQUIPMENT_ADDRESS_BOARD = "Equipment_Address_Board";

			public const string ATTENDANT_EQUIPMENT_ADDRESS_TERMINAL = "Equipment_Address_Terminal";

			public const string ATTENDANT_CATEGORY_PUBLIC_NETWORK_ID = "Public_Network_Category_Id";
		}
	}
}
