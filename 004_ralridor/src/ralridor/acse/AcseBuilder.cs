using ralridor.acse.protocol;
using ralridor.asn1;

using org.apache.commons.logging;

namespace ralridor.acse {
  /// <summary>
  /// Turns ACSE protocol structures into ASN.1 objects. Every build method returns null for null
  /// input, so callers can skip optional fields.
  /// </summary>
  public class AcseBuilder {
    
    /**
     * This format is used to specify external references to data structures
     * defined using the underlying representation capabilities, e.g ASN.1 and
     * encoding rules. This format specifies either a generic ASN.1 syntax
     * object identifier or a presentation context identifier together with
     * either of these two alternatives for representing an encoding of the
     * abstract syntax.
     * 
     * @parameter application context name ASN.1 structure
     * @return the formated ASN.1 structure
     */
    public virtual Asn1Object build(ApplicationContextName acn) {
      if (acn == null) {
        return null;
      }
      if (acn.getObjectIdentifier() != null) {
				// Tag 6 is the universal ASN.1 OBJECT IDENTIFIER tag.
				return new Asn1ObjectIdentifier(Asn1Type.OBJECT_IDENTIFIER, acn.getObjectIdentifier());
      }
      // With no object identifier the result is null, and the AARQ then leaves out its [1] field.
      return null;
    }
    
    /**
     * An AE qualifier occurrence that may be present in an association control
     * service element (ACSE) APDU is the form of a restricted ASN.1 GeneralName,
     * that may contain one or more attribute/value assertions and subelements.
     * 
     * @parameter AE qualifier to be formatted
     * @return the formated ASN.1 structure
     */
    public virtual Asn1Object build(AeQualifier aq) {
      if (aq == null) {
        return null;
      }
      // Only form1 is encoded. A null form1 gives null, so the [3] field is omitted.
      Asn1Object aeq = build(aq.getForm1());
      if (aeq != null) {
				return aeq;
      }
      return null;
    }
    
    /**
     * Format calling application title.
     * 
     * @parameter calling application title
     * @return the formated ASN.1 structure
     */
    public virtual Asn1Object buildCallingApTitle(string cat) {
      if (cat == null) {
        return null;
      }
      // Tag 4 is the universal OCTET STRING tag.
      return new Asn1OctetString(Asn1Type.OCTET_STRING, cat);
    }

    /**
     * Format the association informations.
     * 
     * @parameter Association informations ASN.1 structure
     * @return the formated ASN.1 structure
     */
    public virtual Asn1Object build(AssociationInformation ai) {
      if (ai == null) {
        return null;
      }
			// Tag 48 (0x30) is a constructed SEQUENCE. With no externals an empty sequence is
			// still returned, not null, so the caller still emits [30].
			Asn1List a = new Asn1List().setTag(48);
      if (ai.getExternals() != null) {
        for (java.util.Iterator i = ai.getExternals().iterator(); i.hasNext(); ) {
					// Every external must already be an Asn1Object; any other element type makes
					// the cast throw.
					Asn1Object o = (Asn1Object)i.next();
					a.add(o);
        }
      }
      return a;
    }
    
    /**
     * Format a relative distinguished name.
     * 
     * @parameter relative distinguished name ASN.1 structure
     * @return the formated ASN.1 structure
     */
    public virtual Asn1Object build(RelativeDistinguishedName rdn) {
      if (rdn == null) {
        return null;
      }
      // Tag 49 (0x31) is a constructed SET.
      Asn1List o = new Asn1List().setTag(49);
      if (rdn.getAttributesValueAssertions() != null) {
        for (java.util.Iterator i = rdn.getAttributesValueAssertions().iterator(); i.hasNext(); ) {
          AttributeValueAssertion ave = (AttributeValueAssertion)i.next();
          Asn1Object a = build(ave);
          // Null assertions in the list are skipped rather than encoded.
          if (a != null) {
						o.add(a);
          }
        }
      }
      return o;
    }
    
    /**
     * Format an attribute value assertion.
     * 
     * @parameter attribute value assertion ASN.1 structure
     * @return the formated ASN.1 structure
     */
    public virtual Asn1Object build(AttributeValueAssertion ave) {
      if (ave == null) {
        return null;
      }
      Asn1List o = new Asn1List().setTag(48);
      // Tag 2 is the universal INTEGER tag; the type is boxed for the ASN.1 integer.
      o.add(new Asn1Integer(Asn1Type.INTEGER, java.lang.Integer.valueOf(ave.getType())));
      o.add(new Asn1OctetString(Asn1Type.OCTET_STRING, ave.getAssertion()));
      return o;
    }

    /**
     * Format the A-ASSOCIATE-REQUEST
     * 
     * @parameter Association control service element, the A-ASSOCIATE-REQUEST wrapper
     * @return the formated ASN.1 structure
     */
    public virtual Asn1Object build(Aarq aarq) {
      if (aarq == null) {
        return null;
      }
      // Tag 96 (0x60) is the [APPLICATION 0] constructed tag used for the AARQ APDU.
      Asn1List o = new Asn1List().setTag(96);
      // [1]
      Asn1Object acn = build(aarq.getApplicationContextName());
      if (acn != null) {
        // 161 is 0xA1, the constructed context tag [1]. The fields are appended in ascending tag
        // order [1], [3], [6], [30], so keep that order when adding fields.
        o.add(new Asn1List().setTag(161).add(acn));
      }
      // [3]
      Asn1Object a = build(aarq.getCalledAeQualifier());
      if (a != null) {
        o.add(new Asn1List().setTag(163).add(a));
      }
      // [6]
      Asn1Object cat = buildCallingApTitle(aarq.getCallingApTitle());
      if (cat != null) {
        o.add(new Asn1List().setTag(166).add(cat));
      }
      // [30]
      Asn1Object ai = build(aarq.getAssociationInformation());
      if (ai != null) {
        // 190 is 0xBE, context [30] constructed. This retags the sequence itself instead of
        // wrapping it, so its own tag 48 is replaced.
        o.add(ai.setObjectTag(190));
      }
      return o;
    }
  }
}
