/*
 * Wraps one optional RelativeDistinguishedName, named form1, which stays null until setForm1 is
 * called. setForm1 returns this for chaining. equals and hashCode come from reflection, so they
 * follow the wrapped name's own equals and hashCode.
 */
namespace ralridor.acse.protocol
{
	public class AeQualifier : global::java.lang.Object
	{
		private RelativeDistinguishedName form1;

		public virtual RelativeDistinguishedName getForm1()
		{
			return form1;
		}

		[global::IKVM.Attributes.LineNumberTable(8)]
		public AeQualifier()
		{
		}

		public virtual AeQualifier setForm1(RelativeDistinguishedName form1)
		{
			// The reference is stored as given, so later changes to the passed name also change
			// this qualifier's equality and hash.
			this.form1 = form1;
			return this;
		}

		[global::IKVM.Attributes.LineNumberTable(21)]
		public override int hashCode()
		{
			return global::org.apache.commons.lang.builder.HashCodeBuilder.reflectionHashCode((object)this);
		}

		[global::IKVM.Attributes.LineNumberTable(26)]
		public override bool equals(object @object)
		{
			return global::org.apache.commons.lang.builder.EqualsBuilder.reflectionEquals((object)this, @object);
		}

		[global::IKVM.Attributes.LineNumberTable(31)]
		public override string toString()
		{
			return global::org.apache.commons.lang.builder.ToStringBuilder.reflectionToString((object)this, global::org.apache.commons.lang.builder.ToStringStyle.SIMPLE_STYLE);
		}
	}
}
