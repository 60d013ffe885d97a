/*
 * Wraps one operation result as a linked reply and reports which reply alternative is filled in.
 */
namespace ralridor.cmise.protocol
{
	using System;
	using System.Runtime.CompilerServices;
	using java.lang;
	using ikvm.@internal;
	using IKVM.Attributes;
	using org.apache.commons.lang.builder;



	public class LinkedReplyArgument : java.lang.Object
	{
		private OperationResult operationResult;

		[LineNumberTable(8)]
		public LinkedReplyArgument()
		{
		}

		public virtual LinkedReplyArgument setOperationResult(OperationResult operationResult)
		{
			this.operationResult = operationResult;
			return this;
		}

		/// <summary>
		/// Derives the choice from which field is set. A stored operation result gives
		/// LinkedReplyChoice.operationResult, while a fresh object with nothing set gives null, so
		/// callers must check for null before switching on the result.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 153, 104, 134 })]
		public virtual LinkedReplyChoice getChoice()
		{
			if (operationResult != null)
			{
				return LinkedReplyChoice.operationResult;
			}
			return null;
		}

		public virtual OperationResult getOperationResult()
		{
			return operationResult;
		}

		[LineNumberTable(28)]
		public override int hashCode()
		{
			return HashCodeBuilder.reflectionHashCode(this);
		}

		[LineNumberTable(33)]
		public override bool equals(object @object)
		{
			return EqualsBuilder.reflectionEquals(this, @object);
		}

		[LineNumberTable(38)]
		public override string toString()
		{
			return ToStringBuilder.reflectionToString(this, ToStringStyle.SIMPLE_STYLE);
		}
	}
}
