// Stand-in for commons-lang's BooleanUtils and StringUtils.
namespace org.apache.commons.lang
{
	public static class BooleanUtils
	{
		/// <summary>"true", "on", "yes" (any case) are true; "false", "off", "no" false; anything else null.</summary>
		public static java.lang.Boolean toBooleanObject(string s)
		{
			switch (s?.ToLowerInvariant())
			{
				case "true": case "on": case "yes": return java.lang.Boolean.TRUE;
				case "false": case "off": case "no": return java.lang.Boolean.FALSE;
				default: return null;
			}
		}

		public static bool toBoolean(string s) { return toBooleanObject(s) == java.lang.Boolean.TRUE; }
	}

	public static class StringUtils
	{
		public static bool isEmpty(string s) { return string.IsNullOrEmpty(s); }

		public static bool isNotBlank(string s) { return !string.IsNullOrWhiteSpace(s); }
	}
}
