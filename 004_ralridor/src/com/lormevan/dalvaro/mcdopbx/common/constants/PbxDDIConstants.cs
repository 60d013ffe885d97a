/*
 * Five string keys for a DDI translator and its rules, duplicated in the nested __Fields class so
 * .NET callers reach the same values.
 */
using IKVM.Attributes;

namespace com.lormevan.dalvaro.mcdopbx.common.constants
{
	public interface PbxDDIConstants
	{
		/// <summary>
		/// Unlike the other keys, this value is all lower case with no underscores, so it cannot be
		/// inferred from the constant's name.
		/// </summary>
		public const string DDI_TRANSLATOR_ID = "identifier";

		public const string DDI_TRANSLATOR_RULE_FIRST_EXTERNAL_NUMBER = "First_External_Number";

		public const string DDI_TRANSLATOR_RULE_FIRST_INTERNAL_NUMBER = "First_Internal_Number";

		public const string DDI_TRANSLATOR_RULE_RANGE_SIZE = "Sector_Size";

		public const string DDI_TRANSLATOR_RULE_UNIQUE_INTERNAL_NUMBER = "Unique_Internal_Number";

		[HideFromJava]
		public static class __Fields
		{
			public const string DDI_TRANSLATOR_ID = "identifier";

			public const string DDI_TRANSLATOR_RULE_FIRST_EXTERNAL_NUMBER = "First_External_Number";

			public const string DDI_TRANSLATOR_RULE_FIRST_INTERNAL_NUMBER = "First_Internal_Number";

			public const string DDI_TRANSLATOR_RULE_RANGE_SIZE = "Sector_Size";

			public const string DDI_TRANSLATOR_RULE_UNIQUE_INTERNAL_NUMBER = "Unique_Internal_Number";
		}
	}
}
