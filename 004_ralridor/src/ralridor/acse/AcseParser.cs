namespace ralridor.acse
{
  using Asn1Object = ralridor.asn1.Asn1Object;
  using Aare = ralridor.acse.protocol.Aare;
  using Apdu = ralridor.acse.protocol.Apdu;

  /// <summary> Object to convert an ASN.1 structure into an
  /// <code>{@link ralridor.acse.protocol.Apdu}</code>
  /// structure.
  /// </summary>
  /// <version>  V2.1
  /// 
  /// </version>

  public class AcseParser
  {
  	/// <summary> Parse an A-ASSOCIATE-RESPONSE</summary>

  	public virtual Aare parseAare(Asn1Object data)
  	{
  		// No fields are read. Any non-null data yields an empty Aare, so the response's contents
  		// are never checked.
  		if (data != null)
  			return new Aare();
  		else
  			return null;
  	}

  	/// <summary> Parse an Apdu</summary>

  	public virtual Apdu parseApdu(Asn1Object data)
  	{
  		if (data != null)
  		{
  			Apdu apdu = new Apdu();

  			// 0x61 is the [APPLICATION 1] constructed tag of an AARE. Any other tag returns null,
  			// which the service logs as a parse failure.
  			if (data.getTag() == 0x61) {
  				apdu.setAare(parseAare(data));
  			} else {
  				apdu = null;
  				}

  			return apdu;
  		}
  		else
  			return null;
  	}
  }

} // ralridor.acse
