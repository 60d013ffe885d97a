/*
 * Seven string keys for a discriminator and its rules, with an identical copy in __Fields hidden
 * from Java by HideFromJava; edits must be made to both copies.
 */
using IKVM.Attributes;

namespace com.lormevan.dalvaro.mcdopbx.common.constants
{
	public interface PbxDiscriminatorConstants
	{
		public const string DISCRIMINATOR_ID = "Discriminator_Id";

		/// <summary>
		/// The value is the bare word Name, the same string as PbxEntityConstants.ENTITY_NAME, so
		/// the two constants are interchangeable as strings.
		/// </summary>
		public const string DISCRIMINATOR_NAME = "Name";

		public const string DISCRIMINATOR_RULE_CALL_NUMBER = "Call_Number";

		public const string DISCRIMINATOR_RULE_AREA = "Public_Numbering_Area";

		public const string DISCRIMINATOR_RULE_ROUTE_LIST_NUMBER = "Route_List_Number";

		public const string DISCRIMINATOR_RULE_SCHEDULE_NUMBER = "Schedule_Number";

		public const string DISCRIMINATOR_RULE_NUMBER_OF_DIGITS = "Number_Of_Digits";

		[HideFromJava]
		public static class __Fields
		{
			public const string DISCRIMINATOR_ID = "Discriminator_Id";

			public const string DISCRIMINATOR_NAME = "Name";

			public const string DISCRIMINATOR_RULE_CALL_NUMBER = "Call_Number";

			public const string DISCRIMINATOR_RULE_AREA = "Public_Numbering_Area";

			public const string DISCRIMINATOR_RULE_ROUTE_LIST_NUMBER = "Route_List_Number";

			public const string DISCRIMINATOR_RULE_SCHEDULE_NUMBER = "Schedule_Number";

			public const string DISCRIMINATOR_RULE_NUMBER_OF_DIGITS = "Number_Of_Digits";
		}
	}
}
