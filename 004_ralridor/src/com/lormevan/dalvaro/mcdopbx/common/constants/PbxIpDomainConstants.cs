using IKVM.Attributes;

namespace com.lormevan.dalvaro.mcdopbx.common.constants
{
	/// <summary>
	/// The value of IP_DOMAIN_MAX_VOICE_CONNECTION drops the "IP_" prefix that its name carries.
	/// </summary>
	public interface PbxIpDomainConstants
	{
		public const string IP_DOMAIN_NUMBER = "IP_Domain_Number";

		public const string IP_DOMAIN_MAX_VOICE_CONNECTION = "Domain_Max_Voice_Connection";

		[HideFromJava]
		public static class __Fields
		{
			public const string IP_DOMAIN_NUMBER = "IP_Domain_Number";

			public const string IP_DOMAIN_MAX_VOICE_CONNECTION = "Domain_Max_Voice_Connection";
		}
	}
}
