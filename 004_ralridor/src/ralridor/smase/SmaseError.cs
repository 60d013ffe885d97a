/*
 * Describes one failed operation: a SmaseProblem, a message, the object class and instance, one
 * attribute or an attribute list, and the request's invoke id. Each setter returns the same
 * instance, so an error can be built in one chained expression. Fields are neither checked nor
 * given defaults, so anything not set stays null.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using ikvm.runtime;
using IKVM.Attributes;
using ralridor.smase;
using java.util;
using org.apache.commons.lang.builder;

namespace ralridor.smase
{
	public class SmaseError : global::java.lang.Object
	{
		private SmaseProblem problem;

		private string message;

		private string objectClass;

		[Signature("Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/smase/SmaseAttribute;>;")]
		private List objectInstance;

		private SmaseAttribute attribute;

		[Signature("Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/smase/SmaseAttribute;>;")]
		private List attributeList;

		private java.lang.Integer invokeId;

		public virtual string getObjectClass()
		{
			return objectClass;
		}

		public virtual java.lang.Integer getInvokeId()
		{
			return invokeId;
		}

		public virtual SmaseAttribute getAttribute()
		{
			return attribute;
		}

		[Signature("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/smase/SmaseAttribute;>;")]
		public virtual List getAttributeList()
		{
			return attributeList;
		}

		[Signature("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/smase/SmaseAttribute;>;")]
		public virtual List getObjectInstance()
		{
			return objectInstance;
		}

		public virtual SmaseProblem getProblem()
		{
			return problem;
		}

		public virtual string getMessage()
		{
			return message;
		}

		[LineNumberTable(9)]
		public SmaseError()
		{
		}

		public virtual SmaseError setProblem(SmaseProblem problem)
		{
			this.problem = problem;
			return this;
		}

		public virtual SmaseError setMessage(string message)
		{
			this.message = message;
			return this;
		}

		public virtual SmaseError setObjectClass(string objectClass)
		{
			this.objectClass = objectClass;
			return this;
		}

		[Signature("(Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/smase/SmaseAttribute;>;)Lcom/tellazo/dalvaro/zaldato/smase/SmaseError;")]
		public virtual SmaseError setObjectInstance(List objectInstance)
		{
			this.objectInstance = objectInstance;
			return this;
		}

		public virtual SmaseError setAttribute(SmaseAttribute attribute)
		{
			this.attribute = attribute;
			return this;
		}

		[Signature("(Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/smase/SmaseAttribute;>;)Lcom/tellazo/dalvaro/zaldato/smase/SmaseError;")]
		public virtual SmaseError setAttributeList(List attributeList)
		{
			this.attributeList = attributeList;
			return this;
		}

		public virtual SmaseError setInvokeId(java.lang.Integer invokeId)
		{
			this.invokeId = invokeId;
			return this;
		}

		[LineNumberTable(76)]
		public override int hashCode()
		{
			return HashCodeBuilder.reflectionHashCode(this);
		}

		[LineNumberTable(81)]
		public override bool equals(object @object)
		{
			// Compares field by field through reflection; the list fields are compared with
			// List.equals.
			return EqualsBuilder.reflectionEquals(this, @object);
		}

		[LineNumberTable(86)]
		public override string toString()
		{
			// Produces the short class name followed by each field name and value in brackets.
			return ToStringBuilder.reflectionToString(this, ToStringStyle.SHORT_PREFIX_STYLE);
		}
	}
}
