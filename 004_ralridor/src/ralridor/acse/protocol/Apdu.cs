/*
 * Holds at most one of an Aarq or an Aare. Each setter stores its value and clears the other one,
 * and getChoice reports which is present. For example, setAarq(x) followed by setAare(y) leaves
 * aarq null, and getChoice then returns ApduChoice.aareValue.
 */
namespace ralridor.acse.protocol
{
	public class Apdu : global::java.lang.Object
	{
		private Aarq aarq;

		private Aare aare;

		[global::IKVM.Attributes.LineNumberTable(8)]
		public Apdu()
		{
		}

		public virtual Apdu setAare(Aare aare)
		{
			// Clearing aarq keeps the one-of rule. Calling setAare(null) leaves both fields null.
			aarq = null;
			this.aare = aare;
			return this;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				159, 153, 104, 134, 104, 
				134
			})]
		public virtual ApduChoice getChoice()
		{
			// aarq is checked first. When neither field is set the method returns null, so callers
			// that switch on the result must handle null.
			if ((object)aarq != null)
			{
				return ApduChoice.aarqValue;
			}
			if ((object)aare != null)
			{
				return ApduChoice.aareValue;
			}
			return null;
		}

		public virtual Aarq getAarq()
		{
			return aarq;
		}

		public virtual Apdu setAarq(Aarq aarq)
		{
			this.aarq = aarq;
			// Mirrors setAare: storing a request discards any stored response.
			aare = null;
			return this;
		}

		public virtual Aare getAare()
		{
			return aare;
		}

		[global::IKVM.Attributes.LineNumberTable(42)]
		public override int hashCode()
		{
			return global::org.apache.commons.lang.builder.HashCodeBuilder.reflectionHashCode((object)this);
		}

		[global::IKVM.Attributes.LineNumberTable(47)]
		public override bool equals(object @object)
		{
			return global::org.apache.commons.lang.builder.EqualsBuilder.reflectionEquals((object)this, @object);
		}

		[global::IKVM.Attributes.LineNumberTable(52)]
		public override string toString()
		{
			return global::org.apache.commons.lang.builder.ToStringBuilder.reflectionToString((object)this, global::org.apache.commons.lang.builder.ToStringStyle.SIMPLE_STYLE);
		}
	}
}
