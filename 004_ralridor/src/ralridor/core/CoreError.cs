/*
 * Collects what one finished request reports: a problem, its text, and the invoke id, class,
 * instance and attributes it concerns. Only problem and message have getters; the other fields are
 * read back through toString.
 */
using IKVM.Attributes;
using java.util;
using org.apache.commons.lang.builder;

namespace ralridor.core
{
	/// <summary>
	/// A core request's outcome as the api receives it: the problem, a message, and what the error
	/// names (invoke id, object class and instance, attributes). Setters return this.
	/// </summary>
	public class CoreError : global::java.lang.Object
	{
		private ZaldatoProblem problem;

		private string message;

		private java.lang.Integer invokeId;

		private string objectClass;

		/// <summary>
		/// Items are ZaldatoAttribute per the Signature; the raw List itself does not enforce it.
		/// </summary>
		[Signature("Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/core/ZaldatoAttribute;>;")]
		private List objectInstance;

		private ZaldatoAttribute attribute;

		[Signature("Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/core/ZaldatoAttribute;>;")]
		private List attributeList;

		public CoreError()
		{
		}

		public virtual ZaldatoProblem getProblem()
		{
			return problem;
		}

		public virtual string getMessage()
		{
			return message;
		}

		public virtual CoreError setProblem(ZaldatoProblem problem)
		{
			this.problem = problem;
			return this;
		}

		public virtual CoreError setMessage(string message)
		{
			this.message = message;
			return this;
		}

		public virtual CoreError setInvokeId(java.lang.Integer invokeId)
		{
			this.invokeId = invokeId;
			return this;
		}

		public virtual CoreError setObjectClass(string objectClass)
		{
			this.objectClass = objectClass;
			return this;
		}

		/// <summary>
		/// Keeps the caller's list rather than a copy, so later changes to that list show up in
		/// toString.
		/// </summary>
		public virtual CoreError setObjectInstance(List objectInstance)
		{
			this.objectInstance = objectInstance;
			return this;
		}

		public virtual CoreError setAttribute(ZaldatoAttribute attribute)
		{
			this.attribute = attribute;
			return this;
		}

		public virtual CoreError setAttributeList(List attributeList)
		{
			this.attributeList = attributeList;
			return this;
		}

		/// <summary>
		/// Reflection prints every field in SHORT_PREFIX_STYLE, as
		/// CoreError[problem=...,message=...,...], with &lt;null&gt; for fields never set.
		/// </summary>
		public override string toString()
		{
			return ToStringBuilder.reflectionToString(this, ToStringStyle.SHORT_PREFIX_STYLE);
		}
	}
}
