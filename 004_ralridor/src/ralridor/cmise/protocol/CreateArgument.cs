/*
 * Carries the class, name and starting attributes of one object to create; each setter stores its
 * argument as given, with no check and no copy, so a null passed in stays null.
 */
namespace ralridor.cmise.protocol
{
	using java.lang;
	using java.util;

	/// <summary>
	/// Request to create one object with its initial attributes. Fields start null.
	/// </summary>
	public class CreateArgument : java.lang.Object
	{
		private Integer objectClass;

		private DistinguishedName objectInstance;

		/// <summary>
		/// Raw List: nothing here checks what its items are, and an empty list is kept as it is.
		/// </summary>
		private List attributeList;

		public CreateArgument()
		{
		}

		public virtual Integer getObjectClass()
		{
			return objectClass;
		}

		public virtual CreateArgument setObjectClass(Integer objectClass)
		{
			this.objectClass = objectClass;
			return this;
		}

		public virtual DistinguishedName getObjectInstance()
		{
			return objectInstance;
		}

		public virtual CreateArgument setObjectInstance(DistinguishedName objectInstance)
		{
			this.objectInstance = objectInstance;
			return this;
		}

		public virtual List getAttributeList()
		{
			return attributeList;
		}

		public virtual CreateArgument setAttributeList(List attributeList)
		{
			this.attributeList = attributeList;
			return this;
		}
	}
}
