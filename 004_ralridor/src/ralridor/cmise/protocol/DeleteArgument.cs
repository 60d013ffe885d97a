/*
 * Names one object by class and instance, with an optional filter, for deletion; each setter
 * stores its argument unchecked and returns this for chaining.
 */
namespace ralridor.cmise.protocol
{
	using ralridor.asn1;
	using java.lang;

	/// <summary>
	/// Request to delete one object. Fields start null.
	/// </summary>
	public class DeleteArgument : java.lang.Object
	{
		private Integer objectClass;

		private DistinguishedName objectInstance;

		/// <summary>
		/// Any Asn1Object is accepted, and a null filter is stored like any other value.
		/// </summary>
		private Asn1Object filter;

		public DeleteArgument()
		{
		}

		public virtual Integer getObjectClass()
		{
			return objectClass;
		}

		public virtual DeleteArgument setObjectClass(Integer objectClass)
		{
			this.objectClass = objectClass;
			return this;
		}

		public virtual DistinguishedName getObjectInstance()
		{
			return objectInstance;
		}

		/// <summary>
		/// The name is held by reference, so later addPath calls on the same DistinguishedName
		/// change this request too.
		/// </summary>
		public virtual DeleteArgument setObjectInstance(DistinguishedName objectInstance)
		{
			this.objectInstance = objectInstance;
			return this;
		}

		public virtual Asn1Object getFilter()
		{
			return filter;
		}

		public virtual DeleteArgument setFilter(Asn1Object filter)
		{
			this.filter = filter;
			return this;
		}
	}
}
