/*
 * Groups the protocol version flags and the functional units into one value. Both start null, and
 * the setters return this for chaining. Equality, hash code and string form use reflection over
 * the two fields.
 */
namespace ralridor.cmise.protocol
{
	using System;
	using System.Runtime.CompilerServices;
	using java.lang;
	using IKVM.Attributes;
	using org.apache.commons.lang.builder;



	public class UserInfo : java.lang.Object
	{
		private ProtocolVersion protocolVersion;

		private FunctionalUnits functionalUnits;

		public virtual ProtocolVersion getProtocolVersion()
		{
			return protocolVersion;
		}

		public virtual FunctionalUnits getFunctionalUnits()
		{
			return functionalUnits;
		}

		[LineNumberTable(8)]
		public UserInfo()
		{
		}

		public virtual UserInfo setProtocolVersion(ProtocolVersion protocolVersion)
		{
			this.protocolVersion = protocolVersion;
			return this;
		}

		public virtual UserInfo setFunctionalUnits(FunctionalUnits functionalUnits)
		{
			this.functionalUnits = functionalUnits;
			return this;
		}

		[LineNumberTable(30)]
		public override int hashCode()
		{
			return HashCodeBuilder.reflectionHashCode(this);
		}

		/// <summary>
		/// Each part is compared through its own equals, so two UserInfo values match only when
		/// both their ProtocolVersion and FunctionalUnits match, or both are null.
		/// </summary>
		[LineNumberTable(35)]
		public override bool equals(object @object)
		{
			return EqualsBuilder.reflectionEquals(this, @object);
		}

		[LineNumberTable(40)]
		public override string toString()
		{
			return ToStringBuilder.reflectionToString(this, ToStringStyle.SIMPLE_STYLE);
		}
	}
}
