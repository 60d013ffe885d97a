/*
 * Translates CMISE management requests into ROSE invocations, and turns incoming ROSE results,
 * errors, rejects and timer ticks back into calls on a CmiseListener. Each outgoing request builds
 * an encoded argument, sends it through roseService.sendRoiv and registers an entry in Responses,
 * keyed by connection name and invoke id and stamped with the current tick count. Linked replies
 * and the final result store converted objects under that same key. The final result then removes
 * the entry and hands its contents to the listener. Errors, rejects and tick-based timeouts report
 * an error and remove the entry, and a disconnect clears every entry for that name. The
 * constructor leaves roseService and cmiseListener null, so both setters must be called before any
 * request or callback.
 */
namespace ralridor.cmise
{
	using org.apache.commons.logging;
	using ralridor.asn1;
	using ralridor.cmise.protocol;
	using ralridor.rose;
	using ralridor.timer;
	using java.lang;
	using java.util;
	
	public class CmiseServiceImpl : global::java.lang.Object, CmiseComponent, CmiseService, RoseListener, TimerListener
	{
		
		/// <summary>
		/// Converts an OperationResult into a CmiseObject holding the class, the converted instance
		/// and the converted attribute list, then stores it under (name, invokeId). receivedRors
		/// passes its own invokeId. A linked reply passes its linkId, so those partial results land
		/// under the id of the request they answer.
		/// </summary>
		private void storeResponse(string name, global::java.lang.Integer invokeId, OperationResult operationResult) {
			CmiseObject cmiseObject = new CmiseObject();
			cmiseObject.setObjectClass(operationResult.getObjectClass());
			cmiseObject.setObjectInstance(converter.convertDistinguishedName(operationResult.getObjectInstance()));
			cmiseObject.setObjectAttributes(converter.convertAttributeList(operationResult.getAttributeList()));
			responses.storeResponse(name, invokeId, cmiseObject);
		}

		
		
		/// <summary>
		/// Sets the defaults: a timeout of 4 ticks, a tick count starting at 0, and fresh builder,
		/// parser, converter and Responses instances. The setters below can replace any of these
		/// before use.
		/// </summary>
		public CmiseServiceImpl() {
			log = LogFactory.getLog(global::java.lang.Object.instancehelper_getClass(this));
			tickTimeout = 4;
			ticks = 0;
			builder = new CmiseBuilder();
			parser = new CmiseParser();
			converter = new Converter();
			responses = new Responses();
		}
		
		/// <summary>
		/// The value counts timer callbacks, not time units. The timeout method reads it on every
		/// tick, so a change applies from the next tick onward.
		/// </summary>
		public virtual void setRequestTimeout(int ticks) {
			tickTimeout = ticks;
		}

		
		public virtual void setCmiseBuilder(CmiseBuilder builder) {
			this.builder = builder;
		}

		
		
		public virtual void setCmiseParser(CmiseParser parser) {
			this.parser = parser;
		}

		
		
		public virtual void setRoseService(RoseService roseService) {
			this.roseService = roseService;
		}

		
		
		public virtual void setCmiseListener(CmiseListener cmiseListener) {
			this.cmiseListener = cmiseListener;
		}

		
		
		public virtual void setConverter(Converter converter) {
			this.converter = converter;
		}

		
		
		public virtual void setResponses(Responses responses) {
			this.responses = responses;
		}

		
		/// <summary>
		/// Handles only two invocation kinds. An event report is forwarded at once as an alarm and
		/// is never stored in Responses. A linked reply adds a partial result to a pending request.
		/// Every other operation, and any argument that fails to parse, is only logged at debug
		/// level.
		/// </summary>
		public virtual void receivedRoiv(
			string name,
			global::java.lang.Integer invokeId,
			global::java.lang.Integer linkId,
			Asn1Object operationValue,
			Asn1Object argument) {
				log.trace("--> receivedRoiv ");
			OperationValue operationValue2 = parser.parseOperationValue(operationValue);
			if (operationValue2 != null) {
				if (operationValue2 == OperationValue.eventReport)
				{
					EventReportArgument eventReportArgument = parser.parseEventReportArgument(argument);
					if (eventReportArgument != null)
					{
						CmiseObject cmiseObject = new CmiseObject();
						cmiseObject.setObjectClass(eventReportArgument.getObjectClass());
						cmiseObject.setObjectInstance(converter.convertDistinguishedName(eventReportArgument.getObjectInstance()));
						// The listener gets the event type unboxed to an int and the event time as
						// parsed; the object carries a class and an instance but no attributes.
						cmiseListener.alarm(name, invokeId, cmiseObject, eventReportArgument.getEventType().intValue(), eventReportArgument.getTime());
					}
					else
					{
						log.debug(new StringBuilder().append("Roiv: failed to parse argument on ").append(name).append(": invokeId=").append(invokeId).append(", linkId=").append(linkId).append(", operation=").append(operationValue2).toString());
					}
				}
				else if (operationValue2 == OperationValue.linkedReply)
				{
					LinkedReplyArgument linkedReplyArgument = parser.parseLinkedReplyArgument(argument);
					if (linkedReplyArgument != null)
					{
						// Only the operationResult choice is kept. It is stored under linkId, and
						// updateResponses is passed the current tick count for that same entry.
						// Any other choice is logged along with the argument's tag.
						if (linkedReplyArgument.getChoice() == LinkedReplyChoice.operationResult)
						{
							this.storeResponse(name, linkId, linkedReplyArgument.getOperationResult());
							responses.updateResponses(name, linkId, global::java.lang.Integer.valueOf(ticks));
						}
						else
						{
							log.debug(new StringBuilder().append("Roiv: Not accepted linked reply type one ").append(name).append(": invokeId=").append(invokeId).append(", linkId=").append(linkId).append(", operation=").append(operationValue2).append(", tag=").append(argument.getTag()).toString());
						}
					}
					else
					{
						log.debug(new StringBuilder().append("Roiv: failed to parse argument on ").append(name).append(": invokeId=").append(invokeId).append(", linkId=").append(linkId).append(", operation=").append(operationValue2).toString());
					}
				}
				else
				{
					log.debug(new StringBuilder().append("Roiv: Not accepted invocation on ").append(name).append(": invokeId=").append(invokeId).append(", linkId=").append(linkId).append(", operation=").append(operationValue2).toString());
				}
			}
			else
			{
				log.debug(new StringBuilder().append("Roiv: Failed to parse OperationValue on ").append(name).append(": invokeId=").append(invokeId).toString());
			}
		}

		
		/// <summary>
		/// Each timer callback counts as one tick; ticks is never reset. Responses decides which
		/// entries are older than tickTimeout ticks from the current count. Each such invoke id
		/// gets a timeout error and is then removed, so it is reported once. For example,
		/// with the default of 4, a request stamped at tick 10 becomes a candidate once the count
		/// reaches about 14.
		/// </summary>
		public virtual void timeout(string timeoutName, object context) {
			ticks++;
			Map outdatedResponses = responses.getOutdatedResponses(global::java.lang.Integer.valueOf(ticks), global::java.lang.Integer.valueOf(tickTimeout));
			Iterator iterator = outdatedResponses.entrySet().iterator();
			while (iterator.hasNext())
			{
				Map.Entry entry = (Map.Entry)iterator.next();
				string text = (string)entry.getKey();
				// Each map value is a list of invoke ids for one connection name, so a single tick
				// can time out several requests on the same name.
				Iterator iterator2 = ((List)entry.getValue()).iterator();
				while (iterator2.hasNext())
				{
					int num = ((global::java.lang.Integer)iterator2.next()).intValue();
					cmiseListener.error(text, global::java.lang.Integer.valueOf(num), new CmiseError().setProblem(CmiseProblem.timeout));
					responses.removeResponses(text, global::java.lang.Integer.valueOf(num));
				}
			}
		}

		
		/// <summary>
		/// For create, delete, get, setConfirmed and actionConfirmed, parses and stores the result.
		/// The listener is then called on every path, including parse failures and unhandled
		/// operations, with whatever removeResponses returns for (name, invokeId). For example, a
		/// get answered by two linked replies and then a result with data stores three objects
		/// under the same key before that removal.
		/// </summary>
		public virtual void receivedRors(string name, global::java.lang.Integer invokeId, Asn1Object operationValue, Asn1Object data) {
			log.trace("--> receivedRors ");
			OperationValue operationValue2 = parser.parseOperationValue(operationValue);
			if (operationValue2 != null) {
				if (operationValue2 == OperationValue.create
					|| operationValue2 == OperationValue.delete
					|| operationValue2 == OperationValue.@get
					|| operationValue2 == OperationValue.setConfirmed
					|| operationValue2 == OperationValue.actionConfirmed)
				{
					// A result without data is skipped without logging, but the listener call
					// below still takes place and removes the entry.
					if (data != null)
					{
						OperationResult operationResult = parser.parseOperationResult(data);
						if (operationResult != null)
						{
							this.storeResponse(name, invokeId, operationResult);
						}
						else
						{
							log.debug(new StringBuilder().append("Result: Failed to parse OperationResult on ").append(name).append(": invokeId=").append(invokeId).toString());
						}
					}
				}
				else
				{
					log.debug(new StringBuilder().append("Rors: result not processed on ").append(name).append(": invokeId= ").append(invokeId).append(", operation=").append(operationValue2).toString());
				}
			}
			else
			{
				log.debug(new StringBuilder().append("Rors: Failed to parse OperationValue on ").append(name).append(": invokeId=").append(invokeId).toString());
			}
			cmiseListener.result(name, invokeId, responses.removeResponses(name, invokeId));
		}

		
		/// <summary>
		/// Maps the error value to a CmiseProblem, then fills the one detail field that matches
		/// that problem from the parameter. If the error value does not parse, the listener gets a
		/// null error. The entry is removed after reporting, so the timer never reports this invoke
		/// id again.
		/// </summary>
		public virtual void receivedRoer(string name, global::java.lang.Integer invokeId, Asn1Object errorValue, Asn1Object parameter) {
			log.trace("--> receivedRoer ");
			CmiseProblem problem = parser.parseErrorValue(errorValue);
			CmiseError cmiseError = null;
			log.warn(new StringBuilder().append("receivedRoer, problem=").append(problem).toString());
			if (problem != null)
			{
				cmiseError = new CmiseError().setProblem(problem);
				if (problem == CmiseProblem.classInstanceConflict)
				{
					cmiseError.setObjectClass(parser.parseObjectClass(parameter));
				}
				else if (problem == CmiseProblem.duplicateManagedObjectInstance)
				{
					cmiseError.setObjectInstance(converter.convertDistinguishedName(parser.parseObjectInstance(parameter)));
				}
				else if (problem == CmiseProblem.invalidArgumentValue)
				{
					cmiseError.setActionType(parser.parseInvalidArgumentValue(parameter));
				}
				else if (problem == CmiseProblem.invalidAttributeValue)
				{
					cmiseError.setAttribute(converter.convertAttribute(parser.parseAttribute(parameter)));
				}
				else if (problem == CmiseProblem.invalidObjectInstance)
				{
					cmiseError.setObjectInstance(converter.convertDistinguishedName(parser.parseObjectInstance(parameter)));
				}
				else if (problem == CmiseProblem.missingAttributeValue)
				{
					cmiseError.setAttributeList(converter.convertAttributeIdList(parser.parseAttributeIdList(parameter)));
				}
				else if (problem == CmiseProblem.noSuchAction)
				{
					// For noSuchAction and noSuchArgument the parser receives the error and
					// returns the object that is reported, replacing the local reference.
					cmiseError = parser.parseNoSuchAction(cmiseError, parameter);
				}
				else if (problem == CmiseProblem.noSuchArgument)
				{
					cmiseError = parser.parseNoSuchArgument(cmiseError, parameter);
				}
				else if (problem == CmiseProblem.noSuchAttribute)
				{
					cmiseError.setAttribute(converter.convertAttributeId(parser.parseAttributeId(parameter)));
				}
				else if (problem == CmiseProblem.noSuchInvokeId)
				{
					// Reads the parameter as a raw integer; a missing parameter yields a null
					// invoke id.
					cmiseError.setInvokeId((parameter != null) ? parameter.getInteger() : null);
				}
				else if (problem == CmiseProblem.noSuchObjectClass)
				{
					cmiseError.setObjectClass(parser.parseObjectClass(parameter));
				}
				else if (problem == CmiseProblem.noSuchObjectInstance || problem == CmiseProblem.noSuchReferenceObject)
				{
					cmiseError.setObjectInstance(converter.convertDistinguishedName(parser.parseObjectInstance(parameter)));
				}
				else if (problem == CmiseProblem.processingFailure)
				{
					// If the failure details do not parse, the error carries only the
					// processingFailure problem.
					ProcessingFailure processingFailure = parser.parseProcessingFailure(parameter);
					if (processingFailure != null)
					{
						cmiseError.setObjectClass(processingFailure.getObjectClass());
						cmiseError.setObjectInstance(converter.convertDistinguishedName(processingFailure.getObjectInstance()));
						cmiseError.setAttributeList(converter.convertAttributeList(processingFailure.getAttributeList()));
					}
				}
			}
			cmiseListener.error(name, invokeId, cmiseError);
			responses.removeResponses(name, invokeId);
		}

		
		/// <summary>
		/// A ROSE-level reject becomes a roseProblem error whose message is the string form of the
		/// ROSE problem. The entry is then removed like any other error.
		/// </summary>
		public virtual void receivedRorj(string name, global::java.lang.Integer invokeId, RoseProblem problem) {
			log.trace("--> receivedRorj ");
			cmiseListener.error(name, invokeId, new CmiseError().setProblem(CmiseProblem.roseProblem).setMessage(global::java.lang.String.valueOf(problem)));
			responses.removeResponses(name, invokeId);
		}

		
		public virtual void connected(string name, string eventsRoutingDiscriminatorId) {
			cmiseListener.connected(name, eventsRoutingDiscriminatorId);
		}

		
		/// <summary>
		/// Clears the pending entries before notifying the listener, so requests outstanding on
		/// this name get neither a result nor a timeout error afterwards.
		/// </summary>
		public virtual void disconnected(string name, RoseProblem problem) {
			responses.clearResponses(name);
			cmiseListener.disconnected(name, converter.convertProblem(problem));
		}

		
		/// <summary>
		/// Builds user information that declares protocol version 2 and the multiple object
		/// selection, filter, multiple reply and cancel-get functional units. It encodes that into
		/// an External with a fixed object id, then passes the encoded External to
		/// roseService.connect along with the host, port and timeout.
		/// </summary>
		public virtual void connect(string name, string hostname, int port, int timeout) {
			UserInfo userInfo = new UserInfo();
			userInfo.setProtocolVersion(new ProtocolVersion().setVersion2(true));
			userInfo.setFunctionalUnits(new FunctionalUnits().setMultipleObjectSelection(true).setFilter(true).setMultipleReply(true).setCancelGet(true));
			External external = new External();
			external.setObjectId(new int[5]
			{
				2,
				9,
				1,
				0,
				1
			});
			external.setValue(builder.build(userInfo));
			roseService.connect(name, hostname, port, timeout, builder.build(external));
		}

		
		public virtual void disconnect(string name) {
			roseService.disconnect(name);
		}

		
		/// <summary>
		/// With a null cmiseObject only a warning is logged. An empty GetArgument is still sent and
		/// an entry is still registered, so the request will end in a result, an error or a
		/// timeout.
		/// </summary>
		public virtual void mGet(string name, global::java.lang.Integer invokeId, CmiseObject cmiseObject, Asn1Object cmiseFilter) {
			log.trace("--> mGet ");
			GetArgument getArgument = new GetArgument();
			if (cmiseObject != null)
			{
				getArgument.setObjectClass(cmiseObject.getObjectClass());
				getArgument.setObjectInstance(converter.convertDistinguishedName(cmiseObject.getObjectInstance()));
				// The object's attributes supply only the ids of the attributes to read; their
				// values are not sent.
				getArgument.setAttributeIdList(converter.convertCmiseAttributeIdList(cmiseObject.getObjectAttributes()));
				getArgument.setFilter(cmiseFilter);
			}
			else
			{
				log.warn("mGet, cmiseObject=null.");
			}
			roseService.sendRoiv(name, invokeId, null, builder.build(OperationValue.@get), builder.build(getArgument));
			// The entry's stamp is the current tick count; the timeout method measures the
			// request's age from this value.
			responses.createResponses(name, invokeId, global::java.lang.Integer.valueOf(ticks));
		}

		
		public virtual void mSet(string name, global::java.lang.Integer invokeId, CmiseObject cmiseObject, Asn1Object cmiseFilter) {
			log.trace("--> mSet ");
			SetArgument setArgument = new SetArgument();
			if (cmiseObject != null)
			{
				setArgument.setObjectClass(cmiseObject.getObjectClass());
				setArgument.setObjectInstance(converter.convertDistinguishedName(cmiseObject.getObjectInstance()));
				// The object's attributes are converted into a modification list rather than an
				// attribute list.
				setArgument.setModificationList(converter.convertModificationList(cmiseObject.getObjectAttributes()));
				setArgument.setFilter(cmiseFilter);
			}
			else
			{
				log.warn("mSet, cmiseObject=null.");
			}
			Asn1Object argument = builder.build(setArgument);
			// mSet is the only request that checks the encoded argument. On failure nothing is
			// sent and no entry is created, so the caller gets a cmiseProblem error now instead of a
			// timeout later.
			if (argument != null)
			{
				roseService.sendRoiv(name, invokeId, null, builder.build(OperationValue.setConfirmed), argument);
				responses.createResponses(name, invokeId, global::java.lang.Integer.valueOf(ticks));
			}
			else
			{
				log.warn("mSet, asn1Argument=null : generates a CmiseProblem.");
				CmiseError cmiseError = new CmiseError();
				cmiseError.setProblem(CmiseProblem.cmiseProblem);
				cmiseListener.error(name, invokeId, cmiseError);
			}
		}

		
		/// <summary>
		/// A delete sends class, instance and filter only; the object's attributes are ignored.
		/// </summary>
		public virtual void mDelete(string name, global::java.lang.Integer invokeId, CmiseObject cmiseObject, Asn1Object cmiseFilter) {
			log.trace("--> mDelete ");
			DeleteArgument deleteArgument = new DeleteArgument();
			if (cmiseObject != null)
			{
				deleteArgument.setObjectClass(cmiseObject.getObjectClass());
				deleteArgument.setObjectInstance(converter.convertDistinguishedName(cmiseObject.getObjectInstance()));
				deleteArgument.setFilter(cmiseFilter);
			}
			else
			{
				log.warn("mDelete, cmiseObject=null.");
			}
			roseService.sendRoiv(name, invokeId, null, builder.build(OperationValue.delete), builder.build(deleteArgument));
			responses.createResponses(name, invokeId, global::java.lang.Integer.valueOf(ticks));
		}

		
		/// <summary>
		/// Takes no filter. The object's attributes become the attribute list sent with the create,
		/// and a null object still sends an empty argument that is tracked.
		/// </summary>
		public virtual void mCreate(string name, global::java.lang.Integer invokeId, CmiseObject cmiseObject) {
			log.trace("--> mCreate ");
			CreateArgument createArgument = new CreateArgument();
			if (cmiseObject != null)
			{
				createArgument.setObjectClass(cmiseObject.getObjectClass());
				createArgument.setObjectInstance(converter.convertDistinguishedName(cmiseObject.getObjectInstance()));
				createArgument.setAttributeList(converter.convertCmiseAttributeList(cmiseObject.getObjectAttributes()));
			}
			else
			{
				log.warn("mCreate, cmiseObject=null.");
			}
			roseService.sendRoiv(name, invokeId, null, builder.build(OperationValue.create), builder.build(createArgument));
			responses.createResponses(name, invokeId, global::java.lang.Integer.valueOf(ticks));
		}

		
		/// <summary>
		/// Fields are filled only when both actionType and cmiseObject are non-null. Otherwise a
		/// warning is logged and an empty ActionArgument is still sent and tracked.
		/// </summary>
		public virtual void mAction(string name, global::java.lang.Integer invokeId, global::java.lang.Integer actionType, CmiseObject cmiseObject, Asn1Object cmiseFilter) {
			log.trace("--> mAction ");
			ActionArgument actionArgument = new ActionArgument();
			if (actionType != null)
			{
				if (cmiseObject != null)
				{
					actionArgument.setObjectClass(cmiseObject.getObjectClass());
					actionArgument.setObjectInstance(converter.convertDistinguishedName(cmiseObject.getObjectInstance()));
					actionArgument.setActionType(actionType);
					actionArgument.setFilter(cmiseFilter);
				}
				else
				{
					log.warn("mAction, cmiseObject=null.");
				}
			}
			else
			{
				log.warn("mAction, actionType=null.");
			}
			roseService.sendRoiv(name, invokeId, null, builder.build(OperationValue.actionConfirmed), builder.build(actionArgument));
			responses.createResponses(name, invokeId, global::java.lang.Integer.valueOf(ticks));
		}

		
		public virtual void shutdown() {
		}
		
		private Log log;
		
		/// <summary>
		/// The number of timer callbacks after which Responses treats a pending request as
		/// outdated; the default is 4.
		/// </summary>
		private int tickTimeout;
		
		/// <summary>
		/// Increased by one on each timer callback and never reset; requests are stamped with it
		/// and it is also passed to updateResponses.
		/// </summary>
		private int ticks;
		
		private CmiseBuilder builder;
		
		private CmiseParser parser;
		
		/// <summary>
		/// Carries every outgoing connect, disconnect and invocation; the constructor does not
		/// create it, so setRoseService must be called first.
		/// </summary>
		private RoseService roseService;
		
		/// <summary>
		/// Receives every alarm, result, error and connection event; the constructor does not
		/// create it, so setCmiseListener must be called first.
		/// </summary>
		private CmiseListener cmiseListener;
		
		private Converter converter;
		
		/// <summary>
		/// Shared state for requests, replies, errors, timeouts and disconnects, keyed by
		/// connection name and invoke id.
		/// </summary>
		private Responses responses;
	}
}
