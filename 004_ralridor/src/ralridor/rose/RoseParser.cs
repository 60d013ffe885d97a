/*
 * Decodes a tagged ASN.1 list into a RoseApdus. Its elements are read in order through one
 * iterator, and next returns null once the iterator runs out, so trailing optional fields stay
 * null. The outer tag picks the APDU kind, and each case fills the matching protocol object
 * through its chained setters.
 */
using ralridor.asn1;
using org.apache.commons.logging;

namespace ralridor.rose
{
	using ralridor.rose.protocol;
	/// <summary>
	/// Reads the ASN.1 that RoseBuilder writes back into RoseApdus. Anything that is not one of the
	/// four APDU tags, or lacks the invoke id it needs, gives null.
	/// </summary>
	public class RoseParser : java.lang.Object
	{
		private Log log;

		public RoseParser()
		{
			log = LogFactory.getLog(java.lang.Object.instancehelper_getClass(this));
		}

		public virtual RoseApdus parseRoseApdus(Asn1Object data)
		{
			java.util.List list = (data == null) ? null : data.getList();
			if (list == null || list.isEmpty())
			{
				log.warn("parseRoseApdus, data=" + data + ".");
				return null;
			}
			java.util.Iterator iterator = list.iterator();
			Asn1Object first = (Asn1Object)iterator.next();
			// A first element that is not an INTEGER, such as the NULL a reject carries, leaves
			// invokeId null but is still consumed.
			java.lang.Integer invokeId = (first.getTag() == Asn1Type.INTEGER) ? first.getInteger() : null;
			// current is the element after the invoke id; each case decides whether to use it and
			// whether to read further.
			Asn1Object current = next(iterator);
			// Only a reject may carry NULL for its invoke id.
			if (invokeId == null && data.getTag() != 164)
			{
				log.warn("parseRoseApdus, no invokeId: " + data + ".");
				return null;
			}
			switch (data.getTag())
			{
			case 161:
			{
				RoivApdu roiv = new RoivApdu().setInvokeId(invokeId);
				// Tag 128 is the optional linked id. When it is absent, current is the operation
				// value itself.
				if (current != null && current.getTag() == 128)
				{
					roiv.setLinkId(current.getInteger());
					current = next(iterator);
				}
				return new RoseApdus().setRoivApdu(roiv.setOperationValue(current).setArgument(next(iterator)));
			}
			case 162:
			{
				RorsApdu rors = new RorsApdu().setInvokeId(invokeId);
				// The result is a SEQUENCE holding the operation value and then an optional
				// result; an empty or non-list element leaves both null.
				java.util.List result = (current == null) ? null : current.getList();
				if (result != null && !result.isEmpty())
				{
					rors.setOperationValue((Asn1Object)result.get(0)).setResult((result.size() > 1) ? (Asn1Object)result.get(1) : null);
				}
				return new RoseApdus().setRorsApdu(rors);
			}
			case 163:
				return new RoseApdus().setRoerApdu(new RoerApdu().setInvokeId(invokeId).setErrorValue(current).setParameter(next(iterator)));
			case 164:
			{
				// The invoke id may be NULL here; the problem is [0] to [3] with the code as ordinal.
				Problem problem = new Problem();
				// Example: an element with tag 129 and value 2 gives choice 1 and code 2, so
				// InvokeProblem.values()[2]. A missing or out-of-range code leaves the Problem
				// empty instead of failing.
				int code = (current == null || current.getInteger() == null) ? -1 : current.getInteger().intValue();
				int choice = (current == null) ? -1 : current.getTag() - 128;
				if (choice == 0 && code >= 0 && code < GeneralProblem.values().Length)
				{
					problem.setGeneralProblem(GeneralProblem.values()[code]);
				}
				else if (choice == 1 && code >= 0 && code < InvokeProblem.values().Length)
				{
					problem.setInvokeProblem(InvokeProblem.values()[code]);
				}
				else if (choice == 2 && code >= 0 && code < ReturnResultProblem.values().Length)
				{
					problem.setReturnResultProblem(ReturnResultProblem.values()[code]);
				}
				else if (choice == 3 && code >= 0 && code < ReturnErrorProblem.values().Length)
				{
					problem.setReturnErrorProblem(ReturnErrorProblem.values()[code]);
				}
				return new RoseApdus().setRorjApdu(new RorjApdu().setInvokeId(invokeId).setProblem(problem));
			}
			}
			// Reached for any outer tag other than 161 to 164.
			log.warn("parseRoseApdus, unknown tag: " + data.getTag() + ".");
			return null;
		}

		private Asn1Object next(java.util.Iterator iterator)
		{
			return iterator.hasNext() ? (Asn1Object)iterator.next() : null;
		}
	}
}
