/*
 * Holds the details of one CMISE error as a mutable bean: a problem, a message, the object class
 * and instance, one attribute or a list of them, an action type and an invoke id. Each setter
 * stores its argument and returns the same instance, so a caller can build the error in one
 * chained expression. Equality, hashing and the string form are all computed by reflection over
 * these fields, so adding a field changes all three at once.
 */
using ikvm.@internal;
using IKVM.Attributes;
using java.lang;
using java.util;
using org.apache.commons.lang.builder;

namespace ralridor.cmise
{
	public class CmiseError : Object
	{
		private CmiseProblem problem;

		private string message;

		/// <summary>
		/// Boxed Integer rather than int, so this and the other Integer fields start as null, and a
		/// getter returns null until its setter is called.
		/// </summary>
		private Integer objectClass;

		[Signature("Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/cmise/CmiseAttribute;>;")]
		private List objectInstance;

		private CmiseAttribute attribute;

		[Signature("Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/cmise/CmiseAttribute;>;")]
		private List attributeList;

		private Integer actionType;

		private Integer invokeId;

		[LineNumberTable(9)]
		public CmiseError()
		{
		}

		public virtual CmiseProblem getProblem()
		{
			return problem;
		}

		public virtual CmiseError setProblem(CmiseProblem problem)
		{
			this.problem = problem;
			return this;
		}

		public virtual string getMessage()
		{
			return message;
		}

		public virtual CmiseError setMessage(string message)
		{
			this.message = message;
			return this;
		}

		public virtual Integer getObjectClass()
		{
			return objectClass;
		}

		public virtual CmiseError setObjectClass(Integer objectClass)
		{
			this.objectClass = objectClass;
			return this;
		}

		[Signature("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/cmise/CmiseAttribute;>;")]
		public virtual List getObjectInstance()
		{
			return objectInstance;
		}

		[Signature("(Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/cmise/CmiseAttribute;>;)Lcom/tellazo/dalvaro/zaldato/cmise/CmiseError;")]
		public virtual CmiseError setObjectInstance(List objectInstance)
		{
			this.objectInstance = objectInstance;
			return this;
		}

		public virtual CmiseAttribute getAttribute()
		{
			return attribute;
		}

		public virtual CmiseError setAttribute(CmiseAttribute attribute)
		{
			this.attribute = attribute;
			return this;
		}

		[Signature("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/cmise/CmiseAttribute;>;")]
		public virtual List getAttributeList()
		{
			return attributeList;
		}

		[Signature("(Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/cmise/CmiseAttribute;>;)Lcom/tellazo/dalvaro/zaldato/cmise/CmiseError;")]
		public virtual CmiseError setAttributeList(List attributeList)
		{
			this.attributeList = attributeList;
			return this;
		}

		public virtual Integer getActionType()
		{
			return actionType;
		}

		public virtual CmiseError setActionType(Integer actionType)
		{
			this.actionType = actionType;
			return this;
		}

		public virtual Integer getInvokeId()
		{
			return invokeId;
		}

		public virtual CmiseError setInvokeId(Integer invokeId)
		{
			this.invokeId = invokeId;
			return this;
		}

		[LineNumberTable(86)]
		public override int hashCode()
		{
			// The hash comes from the current field values, so changing a field after the instance
			// has been put in a hash-based collection leaves it in the wrong bucket.
			return HashCodeBuilder.reflectionHashCode(this);
		}

		[LineNumberTable(91)]
		public override bool equals(object @object)
		{
			return EqualsBuilder.reflectionEquals(this, @object);
		}

		[LineNumberTable(96)]
		public override string toString()
		{
			return ToStringBuilder.reflectionToString(this, ToStringStyle.SIMPLE_STYLE);
		}
	}
}
