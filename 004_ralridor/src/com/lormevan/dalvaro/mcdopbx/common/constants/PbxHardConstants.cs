/*
 * Holds string keys for hardware records, covering shelf type, board type and the shelf, board and
 * terminal addresses, plus eight strings grouped under the SHELF_TYPE_ prefix. The nested __Fields
 * class repeats each one for .NET callers, and the two copies must be kept equal.
 */
using IKVM.Attributes;

namespace com.lormevan.dalvaro.mcdopbx.common.constants
{
	public interface PbxHardConstants
	{
		public const string SHELF_TYPE = "Rack_Size";

		public const string SHELF_ADDRESS = "Equipement_Address_Rack";

		/// <summary>
		/// The ACT values are words with no trace of the number in the constant name, so code
		/// comparing shelf types must use these exact strings, case included.
		/// </summary>
		public const string SHELF_TYPE_ACT_10 = "Rubys";

		public const string SHELF_TYPE_ACT_14 = "Diamond";

		public const string SHELF_TYPE_ACT_28 = "Emeralds";

		public const string SHELF_TYPE_HYBRID = "Hybrid";

		public const string SHELF_TYPE_VOICE_HUB = "VH";

		public const string SHELF_TYPE_MEDIA_GATEWAY_SMALL = "MediaGateway_Small";

		public const string SHELF_TYPE_MEDIA_GATEWAY_MEDIUM = "MediaGateway_Medium";

		public const string SHELF_TYPE_MEDIA_GATEWAY_LARGE = "MediaGateway_Large";

		public const string BOARD_TYPE = "Board_Type";

		/// <summary>
		/// Same strings as the board and terminal keys in PbxAttendantConstants.
		/// </summary>
		public const string BOARD_ADDRESS = "Equipment_Address_Board";

		public const string EQUIPMENT_ADDRESS = "Equipment_Address_Terminal";

		[HideFromJava]
		public static class __Fields
		{
			public const string SHELF_TYPE = "Rack_Size";

			public const string SHELF_ADDRESS = "Equipement_Address_Rack";

			public const string SHELF_TYPE_ACT_10 = "Rubys";

			public const string SHELF_TYPE_ACT_14 = "Diamond";

			public const string SHELF_TYPE_ACT_28 = "Emeralds";

			public const string SHELF_TYPE_HYBRID = "Hybrid";

			public const string SHELF_TYPE_VOICE_HUB = "VH";

			public const string SHELF_TYPE_MEDIA_GATEWAY_SMALL = "MediaGateway_Small";

			public const string SHELF_TYPE_MEDIA_GATEWAY_MEDIUM = "MediaGateway_Medium";

			public const string SHELF_TYPE_MEDIA_GATEWAY_LARGE = "MediaGateway_Large";

			public const string BOARD_TYPE = "Board_Type";

			public const string BOARD_ADDRESS = "Equipment_Address_Board";

			public const string EQUIPMENT_ADDRESS = "Equipment_Address_Terminal";
		}
	}
}
