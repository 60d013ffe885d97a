/*
 * Gives callers a named session on the owner's ApiService. setZaldato and setName have to run
 * before any remote call, because getApi reads zaldato and every service call carries the name.
 * The public create, delete and action take a Request, unwrap it to its ZaldatoObject, and pass it
 * to the internal overloads that check for null and wait on the reply. Configuration calls and
 * release use the same steps: create a response, call the service, then wait. The make* methods
 * build domain objects bound back to this connection, so those objects send their own reads and
 * writes through it.
 */
using System;
using ralridor;
using ralridor.core;
using ralridor.impl;
using IKVM.Attributes;
namespace ralridor.impl
{
	/// <summary>
	/// Wraps the ApiService of the owning ZaldatoImpl. Every call builds a fresh ResponseImpl and
	/// passes it with this connection's name, which is how the service tells connections apart. The
	/// blocking methods call get() on that response before returning. The *Async methods hand it
	/// back unread.
	/// </summary>
	public class ConnectionImpl : java.lang.Object, ralridor.Connection
	{
		[LineNumberTable(new byte[] { 159, 177, 104, 103, 103 })]
		public ConnectionImpl()
		{
			// zaldato stays null until setZaldato runs, and getApi() dereferences it. Any remote call,
			// or the finalizer, fails on a connection that was never given one.
			this.zaldato = null;
			this.name = null;
			// Each connection gets its own factory. In this class it only builds the
			// NULL_PARAMETER problems that are thrown before anything is sent.
			this.exceptionFactory = new ralridor.impl.ZaldatoExceptionFactory();
			// Keeps this object reachable until the constructor has finished. This stops the
			// finalizer, which calls the service through zaldato, from becoming due while the
			// fields are still being set.
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The name goes out with every service call in this class, including release and the
		/// finalizer. Until it is set, those calls carry null.
		/// </summary>
		protected internal virtual void setName(string name)
		{
			this.name = name;
		}

		/// <summary>
		/// Binds the connection to its owner. getApi reads through this reference on every call, so
		/// replacing it sends all later calls to the new owner's service.
		/// </summary>
		internal virtual void setZaldato(ralridor.impl.ZaldatoImpl zaldato)
		{
			this.zaldato = zaldato;
		}

		/// <summary>
		/// Internal form that works on a raw ZaldatoObject. A null request is rejected locally and
		/// nothing is sent. The reply is returned as a java.util.List.
		/// </summary>
		[Signature("(Lcom/tellazo/dalvaro/zaldato/core/ZaldatoObject;)Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/core/ZaldatoObject;>;")]
		[LineNumberTable(new byte[] { 72, 99, 187, 102, 115 })]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		protected internal virtual java.util.List get(ralridor.core.ZaldatoObject request)
		{
			if (request == null)
			{
				throw this.exceptionFactory.createZaldatoProblemException(Problem.NULL_PARAMETER, "'request' is null");
			}
			ralridor.impl.ResponseImpl responseImpl = new ralridor.impl.ResponseImpl();
			this.getApi().get(responseImpl, this.name, request);
			// Waits for the reply and casts the result to java.util.List. A reply of any other
			// type fails with a cast exception here.
			return (java.util.List)((ralridor.Response)responseImpl).get();
		}

		/// <summary>
		/// Does the same check and send as the internal get. Here get() on the response only waits
		/// for the service, and its value is dropped. The internal create and delete below work the
		/// same way.
		/// </summary>
		[LineNumberTable(new byte[] { 82, 99, 187, 102, 115, 105 })]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		protected internal virtual void set(ralridor.core.ZaldatoObject request)
		{
			if (request == null)
			{
				throw this.exceptionFactory.createZaldatoProblemException(Problem.NULL_PARAMETER, "'request' is null");
			}
			ralridor.impl.ResponseImpl responseImpl = new ralridor.impl.ResponseImpl();
			this.getApi().set(responseImpl, this.name, request);
			((ralridor.Response)responseImpl).get();
		}

		[LineNumberTable(new byte[] { 92, 99, 187, 102, 115, 137 })]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		protected internal virtual void create(ralridor.core.ZaldatoObject request)
		{
			if (request == null)
			{
				throw this.exceptionFactory.createZaldatoProblemException(Problem.NULL_PARAMETER, "'request' is null");
			}
			ralridor.impl.ResponseImpl responseImpl = new ralridor.impl.ResponseImpl();
			this.getApi().create(responseImpl, this.name, request);
			((ralridor.Response)responseImpl).get();
		}

		[LineNumberTable(new byte[] { 103, 99, 187, 102, 115, 105 })]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		protected internal virtual void delete(ralridor.core.ZaldatoObject request)
		{
			if (request == null)
			{
				throw this.exceptionFactory.createZaldatoProblemException(Problem.NULL_PARAMETER, "'request' is null");
			}
			ralridor.impl.ResponseImpl responseImpl = new ralridor.impl.ResponseImpl();
			this.getApi().delete(responseImpl, this.name, request);
			((ralridor.Response)responseImpl).get();
		}

		/// <summary>
		/// The action is sent as its name() string, not as an object. When both arguments are null,
		/// the message names 'action', because that test comes first.
		/// </summary>
		[LineNumberTable(new byte[] { 113, 102, 191, 6, 102, 121, 105 })]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		protected internal virtual void action(ralridor.Action action, ralridor.core.ZaldatoObject request)
		{
			if (action == null || request == null)
			{
				throw this.exceptionFactory.createZaldatoProblemException(Problem.NULL_PARAMETER, (action == null) ? "'action' is null" : "'request' is null");
			}
			ralridor.impl.ResponseImpl responseImpl = new ralridor.impl.ResponseImpl();
			this.getApi().action(responseImpl, this.name, action.name(), request);
			((ralridor.Response)responseImpl).get();
		}

		/// <summary>
		/// Runs getAsync and then waits on it. There is no local null check here, unlike in create,
		/// delete and action, so a null request is passed to the service unchanged.
		/// </summary>
		[LineNumberTable(230)]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		public virtual ralridor.Answer get(ralridor.Request request)
		{
			return (ralridor.Answer)((ralridor.Response)this.getAsync(request)).get();
		}

		/// <summary>
		/// Works like get(Request), but the reply value is dropped once the wait ends.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 128, 111 })]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		public virtual void set(ralridor.Request request)
		{
			((ralridor.Response)this.setAsync(request)).get();
		}

		/// <summary>
		/// Looked up through zaldato on every call rather than cached here, so it is whatever zaldato
		/// returns at that moment.
		/// </summary>
		[LineNumberTable(49)]
		public virtual ralridor.api.ApiService getApi()
		{
			return ((ralridor.Zaldato)this.zaldato).getApi();
		}

		/// <summary>
		/// Returns as soon as the service has been given the response. The caller can call get() to
		/// wait for the Answer, or isDone() to poll.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 121, 102, 115 })]
		[Signature("(Lcom/tellazo/dalvaro/zaldato/Request;)Lcom/tellazo/dalvaro/zaldato/Response<Lcom/tellazo/dalvaro/zaldato/Answer;>;")]
		public virtual ralridor.Response getAsync(ralridor.Request request)
		{
			ralridor.impl.ResponseImpl responseImpl = new ralridor.impl.ResponseImpl();
			this.getApi().get(responseImpl, this.name, request);
			return (ralridor.Response)responseImpl;
		}

		[LineNumberTable(new byte[] { 160, 133, 102, 115 })]
		public virtual ralridor.Response setAsync(ralridor.Request request)
		{
			ralridor.impl.ResponseImpl responseImpl = new ralridor.impl.ResponseImpl();
			this.getApi().set(responseImpl, this.name, request);
			return (ralridor.Response)responseImpl;
		}

		internal virtual ralridor.impl.ZaldatoImpl getZaldato()
		{
			return this.zaldato;
		}

		/// <summary>
		/// Waits until the service answers the release. The name and zaldato fields are left as
		/// they are afterwards.
		/// </summary>
		[LineNumberTable(new byte[] { 3, 102, 114, 105 })]
		[Throws(new string[] { "ralridor.ZaldatoException" })]
		public virtual void release()
		{
			ralridor.impl.ResponseImpl responseImpl = new ralridor.impl.ResponseImpl();
			this.getApi().releaseConnection(responseImpl, this.name);
			((ralridor.Response)responseImpl).get();
		}

		[LineNumberTable(new byte[] { 9, 116 })]
		public override void finalize()
		{
			// Passes null instead of a ResponseImpl, so no result is awaited or read. This release
			// runs whenever the object is finalized, even if release() has already run.
			this.getApi().releaseConnection(null, this.name);
		}

		/// <summary>
		/// Builds the object locally, with no remote call. The connection is set first so the
		/// object can later send its own requests through this connection. Every make* method below
		/// follows the same order.
		/// </summary>
		[LineNumberTable(new byte[] { 15, 102, 103, 103 })]
		public virtual ralridor.User makeUser(string directoryNumber)
		{
			ralridor.impl.UserImpl userImpl = new ralridor.impl.UserImpl();
			((ralridor.impl.SimpleObjectImpl)userImpl).setConnection(this);
			userImpl.setDirectoryNumber(directoryNumber);
			return (ralridor.User)userImpl;
		}

		[LineNumberTable(new byte[] { 23, 102, 103, 103 })]
		public virtual ralridor.Attendant makeAttendant(string directoryNumber)
		{
			ralridor.impl.AttendantImpl attendantImpl = new ralridor.impl.AttendantImpl();
			((ralridor.impl.SimpleObjectImpl)attendantImpl).setConnection(this);
			attendantImpl.setDirectoryNumber(directoryNumber);
			return (ralridor.Attendant)attendantImpl;
		}

		[LineNumberTable(new byte[] { 31, 102, 103, 103 })]
		public virtual ralridor.StationGroup makeStationGroup(string directoryNumber)
		{
			ralridor.impl.StationGroupImpl stationGroupImpl = new ralridor.impl.StationGroupImpl();
			((ralridor.impl.SimpleObjectImpl)stationGroupImpl).setConnection(this);
			stationGroupImpl.setDirectoryNumber(directoryNumber);
			return (ralridor.StationGroup)stationGroupImpl;
		}

		[LineNumberTable(new byte[] { 42, 102, 103, 103 })]
		public virtual ralridor.RemoteExtension makeRemoteExtension(string directoryNumber)
		{
			ralridor.impl.RemoteExtensionImpl remoteExtensionImpl = new ralridor.impl.RemoteExtensionImpl();
			((ralridor.impl.SimpleObjectImpl)remoteExtensionImpl).setConnection(this);
			remoteExtensionImpl.setDirectoryNumber(directoryNumber);
			return (ralridor.RemoteExtension)remoteExtensionImpl;
		}

		public virtual string getName()
		{
			return this.name;
		}

		/// <summary>
		/// Unlike the other make* methods, a node gets no identifying value when it is created.
		/// </summary>
		[LineNumberTable(new byte[] { 58, 102, 103 })]
		public virtual ralridor.Node makeNode()
		{
			ralridor.impl.NodeImpl nodeImpl = new ralridor.impl.NodeImpl();
			((ralridor.impl.SimpleObjectImpl)nodeImpl).setConnection(this);
			return (ralridor.Node)nodeImpl;
		}

		[LineNumberTable(new byte[] { 65, 102, 103, 103 })]
		public virtual ralridor.IPDomain makeIPDomain(int IPDomainNumber)
		{
			ralridor.impl.IPDomainImpl iPDomainImpl = new ralridor.impl.IPDomainImpl();
			((ralridor.impl.SimpleObjectImpl)iPDomainImpl).setConnection(this);
			iPDomainImpl.setIPDomainNumber(IPDomainNumber);
			return (ralridor.IPDomain)iPDomainImpl;
		}

		/// <summary>
		/// The timeout is passed on unchanged. No range or unit check is made here, so any limits
		/// are enforced by the service.
		/// </summary>
		[LineNumberTable(new byte[] { 124, 102, 115, 105 })]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		public virtual void setConnectionTimeout(int timeout)
		{
			ralridor.impl.ResponseImpl responseImpl = new ralridor.impl.ResponseImpl();
			this.getApi().setConnectionTimeout(responseImpl, this.name, timeout);
			((ralridor.Response)responseImpl).get();
		}

		/// <summary>
		/// Maps onto the service's keep-alive setting. getKeepConnected reads the same setting
		/// back.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 67, 102, 115, 105 })]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		public virtual void setKeepConnected(long timeout)
		{
			ralridor.impl.ResponseImpl responseImpl = new ralridor.impl.ResponseImpl();
			this.getApi().setKeepAlive(responseImpl, this.name, timeout);
			((ralridor.Response)responseImpl).get();
		}

		[LineNumberTable(new byte[] { 160, 74, 102, 114 })]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		public virtual long getKeepConnected()
		{
			ralridor.impl.ResponseImpl responseImpl = new ralridor.impl.ResponseImpl();
			this.getApi().getKeepAlive(responseImpl, this.name);
			// The reply must be a java.lang.Long. It is unboxed to a primitive long, so a null
			// reply fails at this call.
			return ((java.lang.Long)((ralridor.Response)responseImpl).get()).longValue();
		}

		/// <summary>
		/// Passes the limit straight to the service with no validation. The create, delete and
		/// action limits below work the same way, each with its own service call.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 81, 102, 115, 105 })]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		public virtual void setMaxGetOperations(int maxOperation)
		{
			ralridor.impl.ResponseImpl responseImpl = new ralridor.impl.ResponseImpl();
			this.getApi().setMaxGetOperations(responseImpl, this.name, maxOperation);
			((ralridor.Response)responseImpl).get();
		}

		[LineNumberTable(new byte[] { 160, 88, 102, 115, 105 })]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		public virtual void setMaxSetOperations(int maxOperation)
		{
			ralridor.impl.ResponseImpl responseImpl = new ralridor.impl.ResponseImpl();
			this.getApi().setMaxSetOperations(responseImpl, this.name, maxOperation);
			((ralridor.Response)responseImpl).get();
		}

		[LineNumberTable(new byte[] { 160, 95, 102, 115, 105 })]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		public virtual void setMaxCreateOperations(int maxOperation)
		{
			ralridor.impl.ResponseImpl responseImpl = new ralridor.impl.ResponseImpl();
			this.getApi().setMaxCreateOperations(responseImpl, this.name, maxOperation);
			((ralridor.Response)responseImpl).get();
		}

		[LineNumberTable(new byte[] { 160, 102, 102, 115, 105 })]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		public virtual void setMaxDeleteOperations(int maxOperation)
		{
			ralridor.impl.ResponseImpl responseImpl = new ralridor.impl.ResponseImpl();
			this.getApi().setMaxDeleteOperations(responseImpl, this.name, maxOperation);
			((ralridor.Response)responseImpl).get();
		}

		[LineNumberTable(new byte[] { 160, 109, 102, 115, 105 })]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		public virtual void setMaxActionOperations(int maxOperation)
		{
			ralridor.impl.ResponseImpl responseImpl = new ralridor.impl.ResponseImpl();
			this.getApi().setMaxActionOperations(responseImpl, this.name, maxOperation);
			((ralridor.Response)responseImpl).get();
		}

		/// <summary>
		/// Only RequestImpl is accepted. The cast throws InvalidCastException for any other
		/// Request. The wrapped ZaldatoObject then goes through the internal create.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 140, 99, 155, 103, 110 })]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		public virtual void create(ralridor.Request request)
		{
			if (request == null)
			{
				throw this.exceptionFactory.createZaldatoProblemException(Problem.NULL_PARAMETER, "'request' is null");
			}
			ralridor.impl.RequestImpl requestImpl = (ralridor.impl.RequestImpl)request;
			this.create(requestImpl.getZaldatoObject());
		}

		/// <summary>
		/// Unwraps the request the same way create does: the Request must be a RequestImpl. Its
		/// ZaldatoObject then goes to the internal delete, which also rejects a null object.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 149, 99, 155, 103, 110 })]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		public virtual void delete(ralridor.Request request)
		{
			if (request == null)
			{
				throw this.exceptionFactory.createZaldatoProblemException(Problem.NULL_PARAMETER, "'request' is null");
			}
			ralridor.impl.RequestImpl requestImpl = (ralridor.impl.RequestImpl)request;
			this.delete(requestImpl.getZaldatoObject());
		}

		/// <summary>
		/// Checks both arguments before the cast. It then hands the unwrapped object to the
		/// internal action, which checks them again.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 158, 113, 159, 6, 103, 111 })]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		public virtual void action(ralridor.Action action, ralridor.Request request)
		{
			if (action == null || request == null)
			{
				throw this.exceptionFactory.createZaldatoProblemException(Problem.NULL_PARAMETER, (action == null) ? "'action' is null" : "'request' is null");
			}
			ralridor.impl.RequestImpl requestImpl = (ralridor.impl.RequestImpl)request;
			this.action(action, requestImpl.getZaldatoObject());
		}

		[LineNumberTable(new byte[] { 160, 167, 102, 103, 103 })]
		public virtual ralridor.Skill makeSkill(string skillNumber)
		{
			ralridor.impl.SkillImpl skillImpl = new ralridor.impl.SkillImpl();
			((ralridor.impl.SimpleObjectImpl)skillImpl).setConnection(this);
			skillImpl.setSkillNumber(skillNumber);
			return (ralridor.Skill)skillImpl;
		}

		[LineNumberTable(new byte[] { 160, 175, 102, 103, 103 })]
		public virtual ralridor.CcdAgent makeCcdAgent(string agentDirectoryNumber)
		{
			ralridor.impl.CcdAgentImpl ccdAgentImpl = new ralridor.impl.CcdAgentImpl();
			((ralridor.impl.SimpleObjectImpl)ccdAgentImpl).setConnection(this);
			ccdAgentImpl.setDirectoryNumber(agentDirectoryNumber);
			return (ralridor.CcdAgent)ccdAgentImpl;
		}

		/// <summary>
		/// The routing table id goes in through setId, rather than a setter named for it as for the
		/// other objects.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 183, 102, 103, 103 })]
		public virtual ralridor.RoutingTable makeRoutingTable(int routingTableId)
		{
			ralridor.impl.RoutingTableImpl routingTableImpl = new ralridor.impl.RoutingTableImpl();
			((ralridor.impl.SimpleObjectImpl)routingTableImpl).setConnection(this);
			routingTableImpl.setId(routingTableId);
			return (ralridor.RoutingTable)routingTableImpl;
		}

		/// <summary>
		/// The list id is boxed into a java.lang.Integer before it is stored. makeConferenceGroup
		/// does the same with its group id.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 191, 102, 103, 108 })]
		public virtual ralridor.ConferenceList makeConferenceList(int listId)
		{
			ralridor.impl.ConferenceListImpl conferenceListImpl = new ralridor.impl.ConferenceListImpl();
			((ralridor.impl.SimpleObjectImpl)conferenceListImpl).setConnection(this);
			conferenceListImpl.setListId(java.lang.Integer.valueOf(listId));
			return (ralridor.ConferenceList)conferenceListImpl;
		}

		[LineNumberTable(new byte[] { 160, 199, 102, 103, 108 })]
		public virtual ralridor.ConferenceGroup makeConferenceGroup(int groupId)
		{
			ralridor.impl.ConferenceGroupImpl conferenceGroupImpl = new ralridor.impl.ConferenceGroupImpl();
			((ralridor.impl.SimpleObjectImpl)conferenceGroupImpl).setConnection(this);
			conferenceGroupImpl.setGroupId(java.lang.Integer.valueOf(groupId));
			return (ralridor.ConferenceGroup)conferenceGroupImpl;
		}

		/// <summary>
		/// Makes two round trips. First it sets keep-alive to -1 and waits. Only if that response
		/// reports isDone() does it build the subscription request, send it with the listener and
		/// filter, wait on it, and return that second response. Otherwise it returns null, so
		/// callers must check for null.
		/// </summary>
		[Signature("<T:Ljava/lang/Object;>(Ljava/lang/String;Lcom/tellazo/dalvaro/zaldato/ConnectionListener;)Lcom/tellazo/dalvaro/zaldato/Response<TT;>;")]
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		[LineNumberTable(new byte[] {
			160, 208, 102, 116, 103, 107, 102, 102,
			255, 42, 69, 117, 103, 130
		})]
		public virtual ralridor.Response subscribeToAlarms(string filter, ralridor.ConnectionListener listener)
		{
			ralridor.impl.ResponseImpl responseImpl = new ralridor.impl.ResponseImpl();
			this.getApi().setKeepAlive((ralridor.Response)responseImpl, this.name, -1L);
			((ralridor.Response)responseImpl).get();
			if (((ralridor.Response)responseImpl).isDone())
			{
				ralridor.impl.ResponseImpl responseImpl2 = new ralridor.impl.ResponseImpl();
				ralridor.impl.RequestImpl requestImpl = new ralridor.impl.RequestImpl();
				((ralridor.Request)requestImpl).setObjectClass("eventForwardingDiscriminator").addObjectInstance("Network_Node_Number", java.lang.Integer.valueOf(1)).addAttribute("Reconnection_by_PABX", "automatic").addAttribute("administrativeState", "unlocked").addObjectInstance("efdId", "");
				// In this call the connection name comes before the response, the reverse of the
				// argument order in the other service calls in this class.
				this.getApi().subscribeToAlarms(this.name, responseImpl2, listener, requestImpl, filter);
				((ralridor.Response)responseImpl2).get();
				return responseImpl2;
			}
			return null;
		}

		/// <summary>
		/// Repeats the keep-alive step from subscribeToAlarms. It unsubscribes only when that
		/// response reports isDone(); if not, the method returns without unsubscribing and gives no
		/// sign of it.
		/// </summary>
		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		[LineNumberTable(new byte[] {
			160, 228, 102, 116, 103, 104, 102, 114,
			137
		})]
		public virtual void unsubscribeToAlarms()
		{
			ralridor.impl.ResponseImpl responseImpl = new ralridor.impl.ResponseImpl();
			this.getApi().setKeepAlive((ralridor.Response)responseImpl, this.name, -1L);
			((ralridor.Response)responseImpl).get();
			if (((ralridor.Response)responseImpl).isDone())
			{
				ralridor.impl.ResponseImpl responseImpl2 = new ralridor.impl.ResponseImpl();
				this.getApi().unsubscribeToAlarms(this.name, responseImpl2);
				((ralridor.Response)responseImpl2).get();
			}
		}

		[LineNumberTable(new byte[] { 160, 240, 102, 103, 103 })]
		public virtual ralridor.HotelSuite makeHotelSuite(string directoryNumber)
		{
			ralridor.impl.HotelSuiteImpl hotelSuiteImpl = new ralridor.impl.HotelSuiteImpl();
			((ralridor.impl.SimpleObjectImpl)hotelSuiteImpl).setConnection(this);
			hotelSuiteImpl.setDirectoryNumber(directoryNumber);
			return (ralridor.HotelSuite)hotelSuiteImpl;
		}

		[LineNumberTable(new byte[] { 160, 248, 102, 103, 103 })]
		public virtual ralridor.AttendantGroup makeAttendantGroup(string directoryNumber)
		{
			ralridor.impl.AttendantGroupImpl attendantGroupImpl = new ralridor.impl.AttendantGroupImpl();
			((ralridor.impl.SimpleObjectImpl)attendantGroupImpl).setConnection(this);
			attendantGroupImpl.setDirectoryNumber(directoryNumber);
			return (ralridor.AttendantGroup)attendantGroupImpl;
		}

		/// <summary>
		/// Calls setConnection directly on EntityImpl, which derives from SimpleObjectImpl, so no
		/// cast is needed. The returned entity can then query its own data through this connection.
		/// </summary>
		[LineNumberTable(new byte[] { 161, 0, 102, 103, 103 })]
		public virtual ralridor.Entity makeEntity(int entityNumber)
		{
			ralridor.impl.EntityImpl entityImpl = new ralridor.impl.EntityImpl();
			entityImpl.setConnection(this);
			entityImpl.setEntityNumber(entityNumber);
			return (ralridor.Entity)entityImpl;
		}

		/// <summary>
		/// The incoming and outgoing versions differ only in the concrete class created, which
		/// fixes the root element name. Both take the entity number and the day.
		/// </summary>
		[LineNumberTable(new byte[] { 161, 8, 102, 103, 103, 103 })]
		public virtual ralridor.EntityStateHours makeEntityIncomingStateHours(int entityNumber, ralridor.WeekDay day)
		{
			ralridor.impl.EntityIncomingStateHoursImpl entityIncomingStateHoursImpl = new ralridor.impl.EntityIncomingStateHoursImpl();
			((ralridor.impl.EntityStateHoursImpl)entityIncomingStateHoursImpl).setConnection(this);
			((ralridor.impl.EntityStateHoursImpl)entityIncomingStateHoursImpl).setEntityNumber(entityNumber);
			entityIncomingStateHoursImpl.setDay(day);
			return (ralridor.EntityStateHours)entityIncomingStateHoursImpl;
		}

		[LineNumberTable(new byte[] { 161, 17, 102, 103, 103, 103 })]
		public virtual ralridor.EntityStateHours makeEntityOutgoingStateHours(int entityNumber, ralridor.WeekDay day)
		{
			ralridor.impl.EntityOutgoingStateHoursImpl entityOutgoingStateHoursImpl = new ralridor.impl.EntityOutgoingStateHoursImpl();
			((ralridor.impl.EntityStateHoursImpl)entityOutgoingStateHoursImpl).setConnection(this);
			((ralridor.impl.EntityStateHoursImpl)entityOutgoingStateHoursImpl).setEntityNumber(entityNumber);
			entityOutgoingStateHoursImpl.setDay(day);
			return (ralridor.EntityStateHours)entityOutgoingStateHoursImpl;
		}

		/// <summary>
		/// One object holds both the incoming and the outgoing week state for the entity.
		/// EntityImpl builds a new one on every access.
		/// </summary>
		[LineNumberTable(new byte[] { 161, 26, 102, 103, 103 })]
		public virtual ralridor.EntityWeekState makeEntityWeekStateHours(int entityNumber)
		{
			ralridor.impl.EntityWeekStateImpl entityWeekStateImpl = new ralridor.impl.EntityWeekStateImpl();
			((ralridor.impl.SimpleObjectImpl)entityWeekStateImpl).setConnection(this);
			entityWeekStateImpl.setEntityNumber(entityNumber);
			return (ralridor.EntityWeekState)entityWeekStateImpl;
		}

		[LineNumberTable(new byte[] { 161, 34, 102, 103, 103 })]
		public virtual ralridor.CcdProcessingGroup makeCcdProcessingGroup(string processingGroupDirectoryNumber)
		{
			ralridor.impl.CcdProcessingGroupImpl ccdProcessingGroupImpl = new ralridor.impl.CcdProcessingGroupImpl();
			((ralridor.impl.SimpleObjectImpl)ccdProcessingGroupImpl).setConnection(this);
			ccdProcessingGroupImpl.setDirectoryNumber(processingGroupDirectoryNumber);
			return (ralridor.CcdProcessingGroup)ccdProcessingGroupImpl;
		}

		/// <summary>
		/// The owner that supplies the ApiService. It stays null until setZaldato is called.
		/// </summary>
		private ralridor.impl.ZaldatoImpl zaldato;

		/// <summary>
		/// Identifies this connection in every service call.
		/// </summary>
		private string name;

		private ralridor.impl.ZaldatoExceptionFactory exceptionFactory;
	}
}
