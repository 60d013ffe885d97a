/*
 * Records which of two protocol versions apply as a pair of flags, both false on a new instance;
 * the setters return this for chaining.
 */
namespace ralridor.cmise.protocol
{
	using System;
	using System.Runtime.CompilerServices;
	using java.lang;
	using IKVM.Attributes;
	using org.apache.commons.lang.builder;



	public class ProtocolVersion : java.lang.Object
	{
		private bool version1;

		private bool version2;

		public virtual bool getVersion1()
		{
			return version1;
		}

		public virtual bool getVersion2()
		{
			return version2;
		}

		[LineNumberTable(8)]
		public ProtocolVersion()
		{
		}

		/// <summary>
		/// The flag is turned into 0 or 1 and compared back, which leaves it unchanged: true stays
		/// true and false stays false.
		/// </summary>
		public virtual ProtocolVersion setVersion2(bool version2)
		{
			int num = (version2 ? 1 : 0);
			this.version2 = num != 0;
			return this;
		}

		public virtual ProtocolVersion setVersion1(bool version1)
		{
			int num = (version1 ? 1 : 0);
			this.version1 = num != 0;
			return this;
		}

		/// <summary>
		/// Both flags take part, so instances with the same pair of flags are equal and hash alike.
		/// </summary>
		[LineNumberTable(30)]
		public override int hashCode()
		{
			return HashCodeBuilder.reflectionHashCode(this);
		}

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
