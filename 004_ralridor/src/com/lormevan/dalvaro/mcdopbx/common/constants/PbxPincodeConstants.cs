/*
 * Holds the string constants for PIN code settings, each declared once on the interface and once
 * in the nested __Fields class. PbxObject inherits this interface, so these constants can also be
 * reached through PbxObject.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using global::java.lang;
namespace com.lormevan.dalvaro.mcdopbx.common.constants
{
	public interface PbxPincodeConstants
	{
		public const string PINCODE_STATION_NUMBER = "Station_Number";
		public const string PINCODE_PIN_NUMBER = "PIN_Number";
		public const string PINCODE_WITH_SECRET_CODE = "With_Secret_Code";
		public const string PINCODE_TYPE_OF_CONTROL = "Pin_Type_Of_Control";
		public const string PINCODE_GROUP = "Pin_Group";
		public const string PINCODE_CT_CATEGORY = "PIN_Category";
		public const string PINCODE_CT_OWNER = "PIN_Restricted_To_Owner_Set";
		public const string PINCODE_CT_UNIVERSAL = "PIN_Universal_Access";
		public const string PINCODE_CT_GROUP = "PIN_Group_Control";
		/// <summary>
		/// This IKVM-hidden mirror of the constants above serves .NET callers. Its nine values must
		/// match the interface's one for one.
		/// </summary>
		[HideFromJava]
		public static class __Fields
		{
			public const string PINCODE_STATION_NUMBER = "Station_Number";
			public const string PINCODE_PIN_NUMBER = "PIN_Number";
			public const string PINCODE_WITH_SECRET_CODE = "With_Secret_Code";
			public const string PINCODE_TYPE_OF_CONTROL = "Pin_Type_Of_Control";
			public const string PINCODE_GROUP = "Pin_Group";
			public const string PINCODE_CT_CATEGORY = "PIN_Category";
			public const string PINCODE_CT_OWNER = "PIN_Restricted_To_Owner_Set";
			public const string PINCODE_CT_UNIVERSAL = "PIN_Universal_Access";
			public const string PINCODE_CT_GROUP = "PIN_Group_Control";
		}
	}
}
