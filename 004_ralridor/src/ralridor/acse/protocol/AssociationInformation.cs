/*
 * Collects external Asn1Object values in a set. The set is created on the first addExternal call,
 * and setExternals replaces it outright. equals, hashCode and toString are computed by reflection
 * over that set.
 */
namespace ralridor.acse.protocol
{
	public class AssociationInformation : global::java.lang.Object
	{
		[global::IKVM.Attributes.Signature("Ljava/util/Set<Lcom/tellazo/dalvaro/zaldato/asn1/Asn1Object;>;")]
		internal global::java.util.Set externals;

		[global::IKVM.Attributes.Signature("()Ljava/util/Set<Lcom/tellazo/dalvaro/zaldato/asn1/Asn1Object;>;")]
		public virtual global::java.util.Set getExternals()
		{
			return externals;
		}

		[global::IKVM.Attributes.LineNumberTable(11)]
		public AssociationInformation()
		{
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				159, 164, 104, 139, 109
			})]
		public virtual AssociationInformation addExternal(ralridor.asn1.Asn1Object external)
		{
			// The set is created on first use. An instance that never gets an external keeps a
			// null field rather than an empty set.
			if ((object)externals == null)
			{
				externals = new global::java.util.HashSet();
			}
			// HashSet drops duplicates according to Asn1Object's equals and hashCode, so adding an
			// equal external twice leaves one entry. If setExternals installed a set, the value is
			// added to that same set object.
			externals.add((object)external);
			return this;
		}

		[global::IKVM.Attributes.Signature("(Ljava/util/Set<Lcom/tellazo/dalvaro/zaldato/asn1/Asn1Object;>;)Lcom/tellazo/dalvaro/zaldato/acse/protocol/AssociationInformation;")]
		public virtual AssociationInformation setExternals(global::java.util.Set externals)
		{
			// Replaces any existing set, discarding externals added before. Passing null returns
			// to the state where the next addExternal creates a new set.
			this.externals = externals;
			return this;
		}

		[global::IKVM.Attributes.LineNumberTable(31)]
		public override int hashCode()
		{
			return global::org.apache.commons.lang.builder.HashCodeBuilder.reflectionHashCode((object)this);
		}

		[global::IKVM.Attributes.LineNumberTable(36)]
		public override bool equals(object @object)
		{
			return global::org.apache.commons.lang.builder.EqualsBuilder.reflectionEquals((object)this, @object);
		}

		[global::IKVM.Attributes.LineNumberTable(41)]
		public override string toString()
		{
			return global::org.apache.commons.lang.builder.ToStringBuilder.reflectionToString((object)this, global::org.apache.commons.lang.builder.ToStringStyle.SIMPLE_STYLE);
		}
	}
}
