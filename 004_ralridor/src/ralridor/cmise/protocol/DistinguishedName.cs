namespace ralridor.cmise.protocol
{
	using java.util;
	using org.apache.commons.lang.builder;

	/// <summary>
	/// Name of one object: its relative names from the top of the tree down. The path is null until
	/// the first addPath.
	/// </summary>
	public class DistinguishedName : java.lang.Object
	{
		private List path;

		public DistinguishedName()
		{
		}

		public virtual List getPath()
		{
			return path;
		}

		public virtual DistinguishedName addPath(RelativeDistinguishedName name)
		{
			if (path == null)
			{
				path = new LinkedList();
			}
			path.add(name);
			return this;
		}

		public override string toString()
		{
			return ToStringBuilder.reflectionToString(this, ToStringStyle.SIMPLE_STYLE);
		}
	}
}
