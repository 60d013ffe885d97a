/*
 * Creates the core model objects and operations. Each method returns a new instance on every call,
 * and the factory holds no state.
 */
using System;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using org.apache.commons.lang.builder;


namespace ralridor.core
{
	public class ZaldatoObjectFactory : java.lang.Object
	{
		[LineNumberTable(9)]
		public ZaldatoObjectFactory() : base()
		{
		}

		[LineNumberTable(15)]
		public virtual ZaldatoAttribute createZaldatoAttribute()
		{
			// The attribute comes back with a null id and a null value.
			return new ZaldatoAttribute();
		}

		[LineNumberTable(12)]
		public virtual ZaldatoObject createZaldatoObject()
		{
			return new ZaldatoObject();
		}

		[LineNumberTable(19)]
		public virtual CoreError createCoreError()
		{
			return new CoreError();
		}

		[LineNumberTable(23)]
		public virtual CoreError createCoreError(ZaldatoProblem problem)
		{
			// Passes the problem to setProblem on the new error and returns that call's result.
			return new CoreError().setProblem(problem);
		}

		[LineNumberTable(27)]
		public virtual CreateOperation createCreateOperation()
		{
			return new CreateOperation();
		}

		[LineNumberTable(31)]
		public virtual DeleteOperation createDeleteOperation()
		{
			return new DeleteOperation();
		}

		[LineNumberTable(35)]
		public virtual GetOperation createGetOperation()
		{
			return new GetOperation();
		}

		[LineNumberTable(39)]
		public virtual SetOperation createSetOperation()
		{
			return new SetOperation();
		}

		[LineNumberTable(43)]
		public virtual ActionOperation createActionOperation()
		{
			return new ActionOperation();
		}

		[LineNumberTable(48)]
		public override int hashCode()
		{
			// The class declares no fields, so the reflection-based equals treats any two
			// factories of the same class as equal, and hashCode gives them the same value.
			return HashCodeBuilder.reflectionHashCode(this);
		}

		[LineNumberTable(53)]
		public override bool equals(object @object)
		{
			return EqualsBuilder.reflectionEquals(this, @object);
		}

		[LineNumberTable(58)]
		public override string toString()
		{
			return ToStringBuilder.reflectionToString(this, ToStringStyle.MULTI_LINE_STYLE);
		}
	}
}
