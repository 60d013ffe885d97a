namespace ralridor.cmise.protocol
{
	using ralridor.asn1;
	using java.lang;

	/// <summary>
	/// One part of a relative name: an attribute id as type and the attribute's value as assertion.
	/// Both start null.
	/// </summary>
	public class AttributeValueAssertion : java.lang.Object
	{
		private Integer type;

		private Asn1Object assertion;

		public AttributeValueAssertion()
		{
		}

		public virtual Integer getType()
		{
			return type;
		}

		public virtual AttributeValueAssertion setType(Integer type)
		{
			this.type = type;
			return this;
		}

		public virtual Asn1Object getAssertion()
		{
			return assertion;
		}

		public virtual AttributeValueAssertion setAssertion(Asn1Object assertion)
		{
			this.assertion = assertion;
			return this;
		}
	}
}
