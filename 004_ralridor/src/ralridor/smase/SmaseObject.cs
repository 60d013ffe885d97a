/*
 * Holds one object as a class name plus two lists of SmaseAttribute values, one for objectInstance
 * and one for attributes. Both lists start null. The add methods create them as ArrayLists on
 * first use, while the set methods install the caller's list directly. Each mutator returns the
 * same instance for chaining.
 */
using IKVM.Attributes;
using java.util;

namespace ralridor.smase
{
	public class SmaseObject : java.lang.Object
	{
		private string objectClass;

		[Signature("Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/smase/SmaseAttribute;>;")]
		private List objectInstance;

		[Signature("Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/smase/SmaseAttribute;>;")]
		private List attributes;

		[Signature("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/smase/SmaseAttribute;>;")]
		public virtual List getObjectInstance()
		{
			return objectInstance;
		}

		[Signature("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/smase/SmaseAttribute;>;")]
		public virtual List getAttributes()
		{
			return attributes;
		}

		public virtual string getObjectClass()
		{
			return this.objectClass;
		}

		public SmaseObject() : base()
		{
			// Both lists start null, so the getters return null until an add or set call, and
			// callers must check for that.
			objectInstance = (attributes = null);
		}

		public virtual SmaseObject setObjectClass(string objectClass)
		{
			this.objectClass = objectClass;
			return this;
		}

		/// <summary>
		/// The caller's list is kept as is, not copied, so later changes to it show here.
		/// </summary>
		[Signature("(Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/smase/SmaseAttribute;>;)Lcom/tellazo/dalvaro/zaldato/smase/SmaseObject;")]
		public virtual SmaseObject setObjectInstance(List objectInstance)
		{
			this.objectInstance = objectInstance;
			return this;
		}

		[Signature("(Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/smase/SmaseAttribute;>;)Lcom/tellazo/dalvaro/zaldato/smase/SmaseObject;")]
		public virtual SmaseObject setAttributes(List attributes)
		{
			this.attributes = attributes;
			return this;
		}

		/// <summary>
		/// Creates the list on first use and appends in call order; duplicates and nulls are kept.
		/// </summary>
		public virtual SmaseObject addObjectInstance(SmaseAttribute smaseAttribute)
		{
			if (this.objectInstance == null)
			{
				this.objectInstance = new ArrayList();
			}
			this.objectInstance.add(smaseAttribute);
			return this;
		}

		public virtual SmaseObject addAttribute(SmaseAttribute smaseAttribute)
		{
			if (this.attributes == null)
			{
				this.attributes = new ArrayList();
			}
			this.attributes.add(smaseAttribute);
			return this;
		}

		/// <summary>
		/// Hash, equality and text use reflection over objectClass and both lists. List order
		/// therefore matters for equality: the same attributes added in a different order make two
		/// objects unequal.
		/// </summary>
		public override int hashCode()
		{
			return org.apache.commons.lang.builder.HashCodeBuilder.reflectionHashCode(this);
		}

		public override bool equals(object @object)
		{
			return org.apache.commons.lang.builder.EqualsBuilder.reflectionEquals(this, @object);
		}

		public override string toString()
		{
			return org.apache.commons.lang.builder.ToStringBuilder.reflectionToString(this, org.apache.commons.lang.builder.ToStringStyle.DEFAULT_STYLE);
		}
	}
}
