/*
 * Turns decoded ASN.1 trees (Asn1Object values, each with a tag and possibly a child list) into
 * CMISE protocol objects such as distinguished names, attribute lists, operation results, event
 * reports and error details. The composite parsers walk a child list with one iterator and one
 * current element. They test that element against each optional field in turn and advance only
 * when its tag matches, so an absent field leaves the element for the next test. Nested structures
 * go to the smaller parsers: distinguished names through relative names down to value assertions,
 * and attribute lists through single attributes. Bad or missing input is mostly logged through the
 * shared log field and answered with null, and the list parsers drop children whose parse returns
 * null.
 */
using org.apache.commons.logging;
using ralridor.asn1;
using java.lang;
using java.util;
namespace ralridor.cmise
{
	using ralridor.cmise.protocol;
	public class CmiseParser : java.lang.Object
	{
		/// <summary>
		/// Set in the constructor from the runtime class, so a subclass logs under its own class
		/// name; every parse method logs through it.
		/// </summary>
		private Log log;
		public virtual DistinguishedName parseDistinguishedName(Asn1Object data)
		{
			if (data == null)
			{
				log.warn((object)"parseDistinguishedName, data=null.");
				return null;
			}
			List list = data.getList();
			// Unlike null data, a missing child list returns null without a log entry.
			if (list == null)
			{
				return null;
			}
			DistinguishedName distinguishedName = new DistinguishedName();
			Iterator iterator = list.iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				Asn1Object asn1Object = (Asn1Object)iterator.next();
				RelativeDistinguishedName relativeDistinguishedName = parseRelativeDistinguishedName(asn1Object);
				// Children that fail to parse are skipped. Three children where one has no child
				// list give a name with two parts, and an empty list gives an empty name rather
				// than null.
				if (relativeDistinguishedName != null)
				{
					distinguishedName.addPath(relativeDistinguishedName);
				}
			}
			return distinguishedName;
		}
		/// <summary>
		/// Each child is parsed by parseAttribute and kept only when that returns non-null, so the
		/// result can be shorter than the input list but is never null for valid data.
		/// </summary>
		public virtual List parseAttributeList(Asn1Object data)
		{
			if (data == null || data.getList() == null)
			{
				log.warn((object)new StringBuilder().append("parseAttributeList, data=").append((object)data).append(".").toString());
				return null;
			}
			ArrayList arrayList = new ArrayList();
			Iterator iterator = data.getList().iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				Asn1Object asn1Object = (Asn1Object)iterator.next();
				Attribute attribute = parseAttribute(asn1Object);
				if (attribute != null)
				{
					((List)arrayList).add((object)attribute);
				}
			}
			return arrayList;
		}
		/// <summary>
		/// Walks the children as an ordered sequence of optional fields: class (128 or 129),
		/// instance (131, 162 or 164), a skipped field (133 or 165), then an attribute list (166).
		/// For example, children [129 holding 5, 166 list] set object class 5. The 166 element then
		/// matches neither the instance stage nor the skip stage, falls through both, and becomes
		/// the attribute list.
		/// </summary>
		public virtual OperationResult parseOperationResult(Asn1Object data)
		{
			if (data == null || data.getList() == null)
			{
				log.warn((object)new StringBuilder().append("parseOperationResult, data=").append((object)data).append(".").toString());
				return null;
			}
			OperationResult operationResult = new OperationResult();
			Iterator iterator = data.getList().iterator();
			if (!iterator.hasNext())
			{
				// An empty child list yields null here, whereas parseEventReportArgument returns
				// an empty argument in the same case.
				log.debug((object)"Parsing OperationResult: empty data");
				return null;
			}
			Asn1Object current = (Asn1Object)iterator.next();
			if (current != null)
			{
				int tag = current.getTag();
				// Tag 128 is consumed but nothing is stored; only tag 129 sets the object class.
				if (tag == 128)
				{
					current = (!iterator.hasNext()) ? null : (Asn1Object)iterator.next();
				}
				else if (tag == 129)
				{
					operationResult.setObjectClass(current.getInteger());
					current = (!iterator.hasNext()) ? null : (Asn1Object)iterator.next();
				}
			}
			if (current != null)
			{
				int tag = current.getTag();
				// Tag 131 is consumed without storing; 162 and 164 are both read as a
				// distinguished name.
				if (tag == 131)
				{
					current = (!iterator.hasNext()) ? null : (Asn1Object)iterator.next();
				}
				else if (tag == 162 || tag == 164)
				{
					operationResult.setObjectInstance(parseDistinguishedName(current));
					current = (!iterator.hasNext()) ? null : (Asn1Object)iterator.next();
				}
			}
			if (current != null)
			{
				int tag = current.getTag();
				// Elements with these tags are passed over so that a following 166 can still be
				// reached.
				if (tag == 133 || tag == 165)
				{
					current = (!iterator.hasNext()) ? null : (Asn1Object)iterator.next();
				}
			}
			// Any element after the attribute list, or one whose tag no stage accepted, ends the
			// walk and is ignored.
			if (current != null && current.getTag() == 166)
			{
				operationResult.setAttributeList(parseAttributeList(current));
			}
			return operationResult;
		}
		/// <summary>
		/// Same shape as parseAttributeList, but each child goes through parseErrorInfo, which
		/// takes its first child's integer as the id whatever that child's tag.
		/// </summary>
		public virtual List parseSpecificErrorInfo(Asn1Object data)
		{
			if (data == null || data.getList() == null)
			{
				log.warn((object)new StringBuilder().append("parseSpecificErrorInfo, data=").append((object)data).append(".").toString());
				return null;
			}
			ArrayList arrayList = new ArrayList();
			Iterator iterator = data.getList().iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				Asn1Object asn1Object = (Asn1Object)iterator.next();
				Attribute attribute = parseErrorInfo(asn1Object);
				if (attribute != null)
				{
					((List)arrayList).add((object)attribute);
				}
			}
			return arrayList;
		}
		/// <summary>
		/// For children [129 holding 7, X], the id is 7 and the value is X. With only [129 holding
		/// 7] the value is null. If the first tag is neither 128 nor 129, the iterator is not
		/// advanced, so that first element itself becomes the value and the id stays unset.
		/// </summary>
		public virtual Attribute parseAttribute(Asn1Object data)
		{
			if (data == null || data.getList() == null)
			{
				log.warn((object)new StringBuilder().append("parseAttribute, data=").append((object)data).append(".").toString());
				return null;
			}
			Attribute attribute = new Attribute();
			Iterator iterator = data.getList().iterator();
			if (!iterator.hasNext())
			{
				log.debug((object)"Parsing Attribute: empty data");
				return null;
			}
			Asn1Object current = (Asn1Object)iterator.next();
			int tag = current.getTag();
			if (tag == 128)
			{
				current = (!iterator.hasNext()) ? null : (Asn1Object)iterator.next();
			}
			else if (tag == 129)
			{
				attribute.setAttributeId(current.getInteger());
				current = (!iterator.hasNext()) ? null : (Asn1Object)iterator.next();
			}
			// The value is stored as the raw Asn1Object; no typed decoding happens here.
			attribute.setAttributeValue(current);
			return attribute;
		}
		/// <summary>
		/// Positional only: the first child's integer is the id and the second child, or null, is
		/// the value; later children are ignored.
		/// </summary>
		public virtual Attribute parseErrorInfo(Asn1Object data)
		{
			if (data == null || data.getList() == null)
			{
				log.warn((object)new StringBuilder().append("parseErrorInfo, data=").append((object)data).append(".").toString());
				return null;
			}
			Attribute attribute = new Attribute();
			Iterator iterator = data.getList().iterator();
			if (!iterator.hasNext())
			{
				log.debug((object)"Parsing ErrorInfo: empty data");
				return null;
			}
			Asn1Object current = (Asn1Object)iterator.next();
			attribute.setAttributeId(current.getInteger());
			current = (!iterator.hasNext()) ? null : (Asn1Object)iterator.next();
			attribute.setAttributeValue(current);
			return attribute;
		}
		/// <summary>
		/// Looks only at the first child of data. A tag other than 129 returns null without
		/// logging, and parseAttributeIdList drops that entry.
		/// </summary>
		public virtual Integer parseAttributeId(Asn1Object data)
		{
			if (data == null || data.getList() == null)
			{
				log.warn((object)new StringBuilder().append("parseAttributeId, data=").append((object)data).append(".").toString());
				return null;
			}
			Iterator iterator = data.getList().iterator();
			if (!iterator.hasNext())
			{
				log.debug((object)"Parsing AttributeId: empty data");
				return null;
			}
			Asn1Object current = (Asn1Object)iterator.next();
			if (current.getTag() == 129)
			{
				return current.getInteger();
			}
			return null;
		}
		/// <summary>
		/// The first child gives the type as an integer and the second is kept raw as the
		/// assertion. A missing child leaves its field unset, so an empty list gives an empty
		/// assertion rather than null.
		/// </summary>
		public virtual AttributeValueAssertion parseAttributeValueAssertion(Asn1Object data)
		{
			if (data == null || data.getList() == null)
			{
				log.warn((object)new StringBuilder().append("parseAttributeValueAssertion, data=").append((object)data).append(".").toString());
				return null;
			}
			AttributeValueAssertion attributeValueAssertion = new AttributeValueAssertion();
			Iterator iterator = data.getList().iterator();
			if (iterator.hasNext())
			{
				attributeValueAssertion.setType(((Asn1Object)iterator.next()).getInteger());
			}
			if (iterator.hasNext())
			{
				attributeValueAssertion.setAssertion((Asn1Object)iterator.next());
			}
			return attributeValueAssertion;
		}
		/// <summary>
		/// Collects one assertion per child in list order, skipping children that
		/// parseAttributeValueAssertion rejects.
		/// </summary>
		public virtual RelativeDistinguishedName parseRelativeDistinguishedName(Asn1Object data)
		{
			if (data == null || data.getList() == null)
			{
				log.warn((object)new StringBuilder().append("parseRelativeDistinguishedName, data=").append((object)data).append(".").toString());
				return null;
			}
			RelativeDistinguishedName relativeDistinguishedName = new RelativeDistinguishedName();
			Iterator iterator = data.getList().iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				Asn1Object asn1Object = (Asn1Object)iterator.next();
				AttributeValueAssertion attributeValueAssertion = parseAttributeValueAssertion(asn1Object);
				if (attributeValueAssertion != null)
				{
					relativeDistinguishedName.addAssertion(attributeValueAssertion);
				}
			}
			return relativeDistinguishedName;
		}
		public CmiseParser()
		{
			log = LogFactory.getLog(java.lang.Object.instancehelper_getClass((object)this));
		}
		/// <summary>
		/// Reads the integer content of data whatever its tag.
		/// </summary>
		public virtual OperationValue parseOperationValue(Asn1Object data)
		{
			if (data != null)
			{
				// Maps codes 0 to 10 to the operation kinds in their declared order, as CmiseBuilder
				// encodes them. Any other code is logged and yields null.
				switch (data.getInteger().intValue())
				{
				default:
					log.warn((object)new StringBuilder().append("parseOperationValue, unknown operation value : ").append((object)data.getInteger()).append(", data=").append((object)data).append(".").toString());
					break;
				case 0:
					return OperationValue.eventReport;
				case 1:
					return OperationValue.eventReportConfirmed;
				case 2:
					return OperationValue.linkedReply;
				case 3:
					return OperationValue.@get;
				case 4:
					return OperationValue.@set;
				case 5:
					return OperationValue.setConfirmed;
				case 6:
					return OperationValue.action;
				case 7:
					return OperationValue.actionConfirmed;
				case 8:
					return OperationValue.create;
				case 9:
					return OperationValue.delete;
				case 10:
					return OperationValue.cancelGet;
				}
			}
			else
			{
				log.warn((object)"parseOperationValue, data=null.");
			}
			return null;
		}
		/// <summary>
		/// Unlike parseAttributeId, this checks the tag of data itself, not that of a child.
		/// </summary>
		public virtual Integer parseObjectClass(Asn1Object data)
		{
			if (data == null)
			{
				log.warn((object)"parseObjectClass, data=null.");
				return null;
			}
			if (data.getTag() == 129)
			{
				return data.getInteger();
			}
			return null;
		}
		/// <summary>
		/// Accepts the same two instance tags as the sequence walkers and returns null without
		/// logging for any other tag.
		/// </summary>
		public virtual DistinguishedName parseObjectInstance(Asn1Object data)
		{
			if (data == null)
			{
				log.warn((object)"parseObjectInstance, data=null.");
				return null;
			}
			int tag = data.getTag();
			if (tag == 162 || tag == 164)
			{
				return parseDistinguishedName(data);
			}
			return null;
		}
		/// <summary>
		/// For tag 160 or 162, the children of data are walked by parseOperationResult. An empty
		/// child list there yields null, so no argument is built.
		/// </summary>
		public virtual LinkedReplyArgument parseLinkedReplyArgument(Asn1Object data)
		{
			if (data == null)
			{
				log.warn((object)"parseLinkedReplyArgument, data=null.");
				return null;
			}
			int tag = data.getTag();
			if (tag == 160 || tag == 162)
			{
				OperationResult operationResult = parseOperationResult(data);
				if (operationResult != null)
				{
					return new LinkedReplyArgument().setOperationResult(operationResult);
				}
			}
			return null;
		}
		/// <summary>
		/// Stages in order: class (128 skipped, 129 stored), instance (131 skipped, 162 or 164
		/// parsed), time (133 stored as a string, 165 skipped), event type (134 skipped, 135 stored
		/// as an integer), then an attribute list under tag 168. For children [135 holding 2, 168
		/// list], the first two stages do not match, 135 sets event type 2, and 168 becomes the
		/// attribute list.
		/// </summary>
		public virtual EventReportArgument parseEventReportArgument(Asn1Object data)
		{
			if (data == null)
			{
				log.warn((object)"parseEventReportArgument, data=null.");
				return null;
			}
			EventReportArgument eventReportArgument = new EventReportArgument();
			Iterator iterator = data.getList().iterator();
			if (!iterator.hasNext())
			{
				log.debug((object)"Parsing EventReportArgument: empty data");
				// An empty sequence returns an argument with every field unset, not null.
				return eventReportArgument;
			}
			Asn1Object current = (Asn1Object)iterator.next();
			if (current != null)
			{
				int tag = current.getTag();
				if (tag == 128)
				{
					current = (!iterator.hasNext()) ? null : (Asn1Object)iterator.next();
				}
				else if (tag == 129)
				{
					eventReportArgument.setObjectClass(current.getInteger());
					current = (!iterator.hasNext()) ? null : (Asn1Object)iterator.next();
				}
			}
			if (current != null)
			{
				int tag = current.getTag();
				if (tag == 131)
				{
					current = (!iterator.hasNext()) ? null : (Asn1Object)iterator.next();
				}
				else if (tag == 162 || tag == 164)
				{
					eventReportArgument.setObjectInstance(parseDistinguishedName(current));
					current = (!iterator.hasNext()) ? null : (Asn1Object)iterator.next();
				}
			}
			if (current != null)
			{
				int tag = current.getTag();
				if (tag == 133)
				{
					eventReportArgument.setTime(current.getString());
					current = (!iterator.hasNext()) ? null : (Asn1Object)iterator.next();
				}
				else if (tag == 165)
				{
					current = (!iterator.hasNext()) ? null : (Asn1Object)iterator.next();
				}
			}
			if (current != null)
			{
				int tag = current.getTag();
				if (tag == 134)
				{
					current = (!iterator.hasNext()) ? null : (Asn1Object)iterator.next();
				}
				else if (tag == 135)
				{
					eventReportArgument.setEventType(current.getInteger());
					current = (!iterator.hasNext()) ? null : (Asn1Object)iterator.next();
				}
			}
			// Nothing after the attribute list is read.
			if (current != null && current.getTag() == 168)
			{
				eventReportArgument.setAttributeList(parseAttributeList(current));
			}
			return eventReportArgument;
		}
		/// <summary>
		/// Reads the class and instance like parseOperationResult, then looks for a 165 element.
		/// Only the first child of that element is passed on, and parseSpecificErrorInfo walks that
		/// child's own list. The error entries therefore sit two levels below the 165 element.
		/// </summary>
		public virtual ProcessingFailure parseProcessingFailure(Asn1Object data)
		{
			if (data == null || data.getList() == null)
			{
				log.warn((object)new StringBuilder().append("parseProcessingFailure, data=").append((object)data).append(".").toString());
				return null;
			}
			ProcessingFailure processingFailure = new ProcessingFailure();
			Iterator iterator = data.getList().iterator();
			if (!iterator.hasNext())
			{
				log.debug((object)"Parsing ProcessingFailure: empty data");
				return null;
			}
			Asn1Object current = (Asn1Object)iterator.next();
			if (current != null)
			{
				int tag = current.getTag();
				if (tag == 128)
				{
					current = (!iterator.hasNext()) ? null : (Asn1Object)iterator.next();
				}
				else if (tag == 129)
				{
					processingFailure.setObjectClass(current.getInteger());
					current = (!iterator.hasNext()) ? null : (Asn1Object)iterator.next();
				}
			}
			if (current != null)
			{
				int tag = current.getTag();
				if (tag == 131)
				{
					current = (!iterator.hasNext()) ? null : (Asn1Object)iterator.next();
				}
				else if (tag == 162 || tag == 164)
				{
					processingFailure.setObjectInstance(parseDistinguishedName(current));
					current = (!iterator.hasNext()) ? null : (Asn1Object)iterator.next();
				}
			}
			// A 165 element without a child list, or with an empty one, leaves the attribute list
			// unset instead of failing.
			if (current != null && current.getTag() == 165 && current.getList() != null)
			{
				iterator = current.getList().iterator();
				if (iterator.hasNext())
				{
					processingFailure.setAttributeList(parseSpecificErrorInfo((Asn1Object)iterator.next()));
				}
			}
			return processingFailure;
		}
		/// <summary>
		/// Builds the list of ids in input order, leaving out children whose first child is not
		/// tagged 129.
		/// </summary>
		public virtual List parseAttributeIdList(Asn1Object data)
		{
			if (data == null || data.getList() == null)
			{
				log.warn((object)new StringBuilder().append("parseAttributeIdList, data=").append((object)data).append(".").toString());
				return null;
			}
			ArrayList arrayList = new ArrayList();
			Iterator iterator = data.getList().iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				Asn1Object asn1Object = (Asn1Object)iterator.next();
				Integer integer = parseAttributeId(asn1Object);
				if (integer != null)
				{
					((List)arrayList).add((object)integer);
				}
			}
			return arrayList;
		}
		/// <summary>
		/// Maps the universal ASN.1 tags INTEGER (2), OCTET STRING (4), BOOLEAN (1) and ENUMERATED
		/// (10), with ENUMERATED read as an integer. Any other tag returns null without a log
		/// entry.
		/// </summary>
		public virtual object parseObject(Asn1Object data)
		{
			if (data != null)
			{
				switch (data.getTag())
				{
				case 2:
					return data.getInteger();
				case 4:
					return data.getString();
				case 1:
					return data.getBoolean();
				case 10:
					return data.getInteger();
				default:
					break;
				}
			}
			else
			{
				log.warn((object)"parseObject, data=null.");
			}
			return null;
		}
		/// <summary>
		/// A null integer in data also ends in null.
		/// </summary>
		public virtual CmiseProblem parseErrorValue(Asn1Object data)
		{
			if (data == null)
			{
				log.warn((object)"parseErrorValue, data=null");
				return null;
			}
			Integer integer = data.getInteger();
			// The cases stand in the declared order of the error constants, from accessDenied to
			// syncNotSupported. Codes without a mapping return null without logging, unlike
			// parseOperationValue.
			if (integer != null)
			{
				switch (integer.intValue())
				{
				case 2:
					return CmiseProblem.accessDenied;
				case 19:
					return CmiseProblem.classInstanceConflict;
				case 20:
					return CmiseProblem.complexityLimitation;
				case 11:
					return CmiseProblem.duplicateManagedObjectInstance;
				case 7:
					return CmiseProblem.getListError;
				case 15:
					return CmiseProblem.invalidArgumentValue;
				case 6:
					return CmiseProblem.invalidAttributeValue;
				case 4:
					return CmiseProblem.invalidFilter;
				case 17:
					return CmiseProblem.invalidObjectInstance;
				case 16:
					return CmiseProblem.invalidScope;
				case 18:
					return CmiseProblem.missingAttributeValue;
				case 21:
					return CmiseProblem.mistypedOperation;
				case 9:
					return CmiseProblem.noSuchAction;
				case 14:
					return CmiseProblem.noSuchArgument;
				case 5:
					return CmiseProblem.noSuchAttribute;
				case 13:
					return CmiseProblem.noSuchEventType;
				case 22:
					return CmiseProblem.noSuchInvokeId;
				case 0:
					return CmiseProblem.noSuchObjectClass;
				case 1:
					return CmiseProblem.noSuchObjectInstance;
				case 12:
					return CmiseProblem.noSuchReferenceObject;
				case 23:
					return CmiseProblem.operationCancelled;
				case 10:
					return CmiseProblem.processingFailure;
				case 8:
					return CmiseProblem.setListError;
				case 3:
					return CmiseProblem.syncNotSupported;
				}
			}
			return null;
		}
		/// <summary>
		/// Only a 160 element is searched. It returns the integer of the first child tagged 131 and
		/// ignores any later 131 children. Other tags of data give null without logging.
		/// </summary>
		internal virtual Integer parseInvalidArgumentValue(Asn1Object data)
		{
			if (data == null)
			{
				log.warn((object)"parseInvalidArgumentValue, data=null.");
				return null;
			}
			if (data.getTag() == 160)
			{
				if (data.getList() != null)
				{
					Iterator iterator = data.getList().iterator();
					while (true)
					{
						if (!iterator.hasNext())
						{
							break;
						}
						Asn1Object asn1Object = (Asn1Object)iterator.next();
						if (asn1Object.getTag() == 131)
						{
							return asn1Object.getInteger();
						}
					}
				}
				else
				{
					log.warn((object)"parseInvalidArgumentValue, data.list=null.");
				}
			}
			return null;
		}
		/// <summary>
		/// Fills and returns the caller's CmiseError, so the result is the same object that was
		/// passed in. A tag other than 48 returns it unchanged. Null data or a null child list
		/// returns null instead, so callers must not assume the passed-in error comes back.
		/// </summary>
		internal virtual CmiseError parseNoSuchAction(CmiseError cmiseError, Asn1Object data)
		{
			if (data == null)
			{
				log.warn((object)"parseNoSuchAction, data=null.");
				return null;
			}
			if (data.getList() == null)
			{
				log.warn((object)"parseNoSuchAction, data.list=null.");
				return null;
			}
			if (data.getTag() == 48)
			{
				Iterator iterator = data.getList().iterator();
				while (true)
				{
					if (!iterator.hasNext())
					{
						break;
					}
					Asn1Object asn1Object = (Asn1Object)iterator.next();
					int tag = asn1Object.getTag();
					// If several children share a tag, each overwrites the earlier one, so the
					// last one wins.
					if (tag == 129)
					{
						cmiseError.setObjectClass(asn1Object.getInteger());
					}
					else if (tag == 131)
					{
						cmiseError.setActionType(asn1Object.getInteger());
					}
				}
			}
			return cmiseError;
		}
		/// <summary>
		/// Works like parseNoSuchAction, except that it requires tag 160 on data. As there, a child
		/// tagged 131 is stored through setActionType and one tagged 129 through setObjectClass.
		/// </summary>
		internal virtual CmiseError parseNoSuchArgument(CmiseError cmiseError, Asn1Object data)
		{
			if (data == null)
			{
				log.warn((object)"parseNoSuchArgument, data=null.");
				return null;
			}
			if (data.getList() == null)
			{
				log.warn((object)"parseNoSuchArgument, data.list=null.");
				return null;
			}
			if (data.getTag() == 160)
			{
				Iterator iterator = data.getList().iterator();
				while (true)
				{
					if (!iterator.hasNext())
					{
						break;
					}
					Asn1Object asn1Object = (Asn1Object)iterator.next();
					int tag = asn1Object.getTag();
					if (tag == 129)
					{
						cmiseError.setObjectClass(asn1Object.getInteger());
					}
					else if (tag == 131)
					{
						cmiseError.setActionType(asn1Object.getInteger());
					}
				}
			}
			return cmiseError;
		}
	}
}
