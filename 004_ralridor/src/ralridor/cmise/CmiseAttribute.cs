using java.lang;
using ralridor.asn1;
using org.apache.commons.lang.builder;

namespace ralridor.cmise
{
	/// <summary>
	/// One attribute of a CmiseObject: its numeric id and its ASN.1 value. Either may be null, as
	/// when only ids are asked for.
	/// </summary>
	public class CmiseAttribute : Object
	{
		private Integer id;

		private Asn1Object value;

		public CmiseAttribute()
		{
		}

		public virtual Integer getId()
		{
			return id;
		}

		public virtual CmiseAttribute setId(Integer id)
		{
			this.id = id;
			return this;
		}

		public virtual Asn1Object getValue()
		{
			return value;
		}

		public virtual CmiseAttribute setValue(Asn1Object value)
		{
			this.value = value;
			return this;
		}

		public override int hashCode()
		{
			return HashCodeBuilder.reflectionHashCode(this);
		}

		public override bool equals(object @object)
		{
			return EqualsBuilder.reflectionEquals(this, @object);
		}

		public override string toString()
		{
			return ToStringBuilder.reflectionToString(this, ToStringStyle.SIMPLE_STYLE);
		}
	}
}
