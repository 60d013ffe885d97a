/*
 * Holds an object identifier as an int array of arcs, set through a chained setter. Equality and
 * hash are computed by reflection over that array.
 */
namespace ralridor.acse.protocol
{
	public class ApplicationContextName : global::java.lang.Object
	{
		/// <summary>
		/// The array is stored and returned by reference, so changing one of its elements after
		/// setObjectIdentifier also changes this object's value and hash.
		/// </summary>
		private int[] objectIdentifier;

		public virtual int[] getObjectIdentifier()
		{
			return objectIdentifier;
		}

		[global::IKVM.Attributes.LineNumberTable(8)]
		public ApplicationContextName()
		{
		}

		public virtual ApplicationContextName setObjectIdentifier(int[] objectIdentifier)
		{
			this.objectIdentifier = objectIdentifier;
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
			// Reflection equality compares arrays element by element. Two instances holding
			// separate arrays {1, 2, 3} therefore compare equal, while {1, 2} and {1, 2, 3} do
			// not.
			return global::org.apache.commons.lang.builder.EqualsBuilder.reflectionEquals((object)this, @object);
		}

		[global::IKVM.Attributes.LineNumberTable(31)]
		public override string toString()
		{
			return global::org.apache.commons.lang.builder.ToStringBuilder.reflectionToString((object)this, global::org.apache.commons.lang.builder.ToStringStyle.SIMPLE_STYLE);
		}
	}
}
