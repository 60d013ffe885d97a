namespace ralridor.cmise.protocol
{
	using ralridor.asn1;
	using java.lang;

	/// <summary>
	/// One attribute of an object: its id and its value. Both start null.
	/// </summary>
	public class Attribute : java.lang.Object
	{
		private Integer attributeId;

		private Asn1Object attributeValue;

		public Attribute()
		{
		}

		public virtual Integer getAttributeId()
		{
			return attributeId;
		}

		public virtual Attribute setAttributeId(Integer attributeId)
		{
			this.attributeId = attributeId;
			return this;
		}

		public virtual Asn1Object getAttributeValue()
		{
			return attributeValue;
		}

		public virtual Attribute setAttributeValue(Asn1Object attributeValue)
		{
			this.attributeValue = attributeValue;
			return this;
		}
	}
}
