/*
 * Holds the four parts of an association request: the context name, the called AE qualifier, the
 * calling AP title and the association information. Each setter returns this, so a request can be
 * built in one chained expression, for example new
 * Aarq().setCallingApTitle(t).setAssociationInformation(i). Any field left unset stays null.
 */
namespace ralridor.acse.protocol
{
	public class Aarq : global::java.lang.Object
	{
		private ApplicationContextName applicationContextName;


		private AeQualifier calledAeQualifier;


		private string callingApTitle;


		private AssociationInformation associationInformation;

		public virtual ApplicationContextName getApplicationContextName()
		{
			return applicationContextName;
		}

		public virtual AeQualifier getCalledAeQualifier()
		{
			return calledAeQualifier;
		}

		public virtual string getCallingApTitle()
		{
			return callingApTitle;
		}

		public virtual AssociationInformation getAssociationInformation()
		{
			return associationInformation;
		}

		[global::IKVM.Attributes.LineNumberTable(8)]
		public Aarq()
		{
		}

		public virtual Aarq setApplicationContextName(ApplicationContextName applicationContextName)
		{
			this.applicationContextName = applicationContextName;
			return this;
		}

		public virtual Aarq setCalledAeQualifier(AeQualifier calledAeQualifier)
		{
			this.calledAeQualifier = calledAeQualifier;
			return this;
		}

		public virtual Aarq setCallingApTitle(string callingApTitle)
		{
			this.callingApTitle = callingApTitle;
			return this;
		}

		public virtual Aarq setAssociationInformation(AssociationInformation associationInformation)
		{
			this.associationInformation = associationInformation;
			return this;
		}

		[global::IKVM.Attributes.LineNumberTable(48)]
		public override int hashCode()
		{
			// The hash is computed by reflection over the same fields that equals compares, so the
			// two stay consistent. Calling a setter after an Aarq has been put in a HashSet
			// changes its hash, and the set can then fail to find it.
			return global::org.apache.commons.lang.builder.HashCodeBuilder.reflectionHashCode((object)this);
		}

		[global::IKVM.Attributes.LineNumberTable(53)]
		public override bool equals(object @object)
		{
			// Each field is compared through its own equals. Nested values such as the qualifier
			// and the context name are therefore compared by their own reflection-based equality
			// rather than by reference.
			return global::org.apache.commons.lang.builder.EqualsBuilder.reflectionEquals((object)this, @object);
		}

		[global::IKVM.Attributes.LineNumberTable(58)]
		public override string toString()
		{
			// SIMPLE_STYLE prints only the field values, without field names or the class name.
			return global::org.apache.commons.lang.builder.ToStringBuilder.reflectionToString((object)this, global::org.apache.commons.lang.builder.ToStringStyle.SIMPLE_STYLE);
		}
	}
}
