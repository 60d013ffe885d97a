/*
 * Two string keys for cost-center identifier and name, repeated in __Fields for .NET callers; both
 * copies must stay equal.
 */
using IKVM.Attributes;

namespace com.lormevan.dalvaro.mcdopbx.common.constants
{
	public interface PbxCostCenterConstants
	{
		public const string COST_CENTER_ID = "Cost_Center_Id";

		public const string COST_CENTER_NAME = "Cost_Center_Name";

		[HideFromJava]
		public static class __Fields
		{
			public const string COST_CENTER_ID = "Cost_Center_Id";

			public const string COST_CENTER_NAME = "Cost_Center_Name";
		}
	}
}
