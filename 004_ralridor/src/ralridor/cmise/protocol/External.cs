namespace ralridor.cmise.protocol
{
	using ralridor.asn1;
	using java.lang;

	/// <summary>
	/// A value sent under an object identifier, as the association information of a connect.
	/// </summary>
	public class External : java.lang.Object
	{
		private int[] objectId;

		private Asn1Object value;

		public External()
		{
		}

		public virtual int[] getObjectId()
		{
			return objectId;
		}

		public virtual External setObjectId(int[] objectId)
		{
			this.objectId = objectId;
			return this;
		}

		public virtual Asn1Object getValue()
		{
			return value;
		}

		public virtual External setValue(Asn1Object value)
		{
			this.value = value;
			return this;
		}
	}
}
