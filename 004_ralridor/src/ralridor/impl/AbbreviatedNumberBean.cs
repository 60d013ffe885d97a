/*
 * Mutable bean that holds an abbreviated number offset, a call number, a node number, a name and a
 * first name, each read and written through plain getters and setters. toString uses Commons Lang
 * reflection to print every field, one per line.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace ralridor.impl
{
	public class AbbreviatedNumberBean : global::java.lang.Object
	{
		[LineNumberTable(new byte[] { 159, 151, 136, 231, 72 })]
		public AbbreviatedNumberBean() : base()
		{
			// Both ints start at -1 instead of the default 0, so a value never set differs from a
			// set 0, and the strings stay null until they are set.
			abreviatedNumberOffset = -1;
			nodeNumber = -1;
		}

		[LineNumberTable(33)]
		public override string toString()
		{
			return global::org.apache.commons.lang.builder.ToStringBuilder.reflectionToString(this, global::org.apache.commons.lang.builder.ToStringStyle.MULTI_LINE_STYLE);
		}

		public virtual int getAbreviatedNumberOffset()
		{
			return abreviatedNumberOffset;
		}

		public virtual void setAbreviatedNumberOffset(int abreviatedNumberOffset)
		{
			this.abreviatedNumberOffset = abreviatedNumberOffset;
		}

		public virtual string getCallNumber()
		{
			return callNumber;
		}

		public virtual void setCallNumber(string callNumber)
		{
			this.callNumber = callNumber;
		}

		public virtual int getNodeNumber()
		{
			return nodeNumber;
		}

		public virtual void setNodeNumber(int nodeNumber)
		{
			this.nodeNumber = nodeNumber;
		}

		public virtual string getName()
		{
			return name;
		}

		public virtual void setName(string name)
		{
			this.name = name;
		}

		public virtual string getFirstName()
		{
			return firstName;
		}

		public virtual void setFirstName(string firstName)
		{
			this.firstName = firstName;
		}

		private int abreviatedNumberOffset;
		private string callNumber;
		private int nodeNumber;
		private string name;
		private string firstName;
	}
}
