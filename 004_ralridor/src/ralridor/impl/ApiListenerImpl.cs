/*
 * Turns asynchronous core callbacks into completed requests. Each callback gets back the context
 * object its request was issued with. Every callback except alarm treats that context as a
 * ResponseImpl. It stores either a result (a new ConnectionImpl, a list of objects, an Answer, a
 * timeout or a limit) or a ZaldatoProblemException built from the CoreError, then calls done().
 * alarm instead treats the context as a ConnectionListener and forwards the event to it. The
 * zaldato given to setZaldato is handed to every connection this listener creates.
 */
using java.lang;
using java.util;
using ralridor;
using ralridor.api;
using ralridor.core;
using IKVM.Attributes;
using org.apache.commons.logging;

namespace ralridor.impl
{
	public class ApiListenerImpl : Object, ApiListener
	{
		/// <summary>
		/// Maps a CoreError to the problem value carried by the exceptions that the failure
		/// callbacks store.
		/// </summary>
		private ProblemConverter problemConverter = new ProblemConverter();

		/// <summary>
		/// Set in the constructor and used only by the two result callbacks for trace output.
		/// </summary>
		internal Log log;

		private ZaldatoImpl zaldato;

		[LineNumberTable(30)]
		private ZaldatoProblemException createException(CoreError error)
		{
			// Every failure callback goes through here, so the stored exception always carries
			// both the converted problem and the core error's own message.
			return new ZaldatoProblemException(problemConverter.convertProblem(error), error.getMessage());
		}

		[LineNumberTable(new byte[]
		{
			159, 161, 136, 107
		})]
		public ApiListenerImpl()
		{
			// Looks up the logger by the runtime class, so a subclass logs under its own name.
			log = org.apache.commons.logging.LogFactory.getLog(global::java.lang.Object.instancehelper_getClass(this));
		}

		public virtual void setZaldato(ZaldatoImpl zaldato)
		{
			this.zaldato = zaldato;
		}

		[LineNumberTable(new byte[]
		{
			159, 176, 103, 102,
			103, 108, 111
		})]
		public virtual void connectionCreated(object context, string connectionId)
		{
			// The context must be a ResponseImpl; any other type makes this cast throw.
			ResponseImpl responseImpl = (ResponseImpl)context;
			ConnectionImpl conn = new ConnectionImpl();
			conn.setName(connectionId);
			// setZaldato must have been called before a connection is created, or the new connection
			// gets no owner.
			conn.setZaldato(zaldato);
			responseImpl.setResult(conn).done();
		}

		[LineNumberTable(new byte[]
		{
			159, 184, 103, 117
		})]
		public virtual void connectionCreationFailed(object context, CoreError error)
		{
			ResponseImpl responseImpl = (ResponseImpl)context;
			responseImpl.setException(createException(error)).done();
		}

		[LineNumberTable(new byte[]
		{
			159, 189, 103, 117
		})]
		public virtual void connectionReleaseFailed(object context, CoreError error)
		{
			ResponseImpl responseImpl = (ResponseImpl)context;
			responseImpl.setException(createException(error)).done();
		}

		[LineNumberTable(new byte[]
		{
			2, 103, 105
		})]
		public virtual void connectionReleased(object context)
		{
			ResponseImpl responseImpl = (ResponseImpl)context;
			// A release succeeds with no value: the response is completed without a result or an
			// exception.
			responseImpl.done();
		}

		[LineNumberTable(new byte[]
		{
			7, 127, 22, 107,
			103, 143
		})]
		[Signature("(Ljava/lang/Object;Ljava/lang/String;Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/core/ZaldatoObject;>;)V")]
		public virtual void result(object context, string connectionId, List objects)
		{
			log.trace("Session [" + connectionId + "] ->result " + objects);
			// A null or foreign context is tolerated here: the objects are only traced and no
			// response is completed.
			if (context != null && context is ResponseImpl)
			{
				ResponseImpl responseImpl = (ResponseImpl)context;
				responseImpl.setResult(objects).done();
			}
		}

		[LineNumberTable(new byte[]
		{
			15, 127, 22, 103,
			111
		})]
		public virtual void result(object context, string connectionId, Answer answer)
		{
			log.trace("Session [" + connectionId + "] ->answer " + answer);
			ResponseImpl responseImpl = (ResponseImpl)context;
			responseImpl.setResult(answer).done();
		}

		[LineNumberTable(new byte[]
		{
			21, 103, 107, 149
		})]
		public virtual void failed(object context, string connectionId, CoreError error)
		{
			// The as-cast yields null for a foreign context, and the check below then drops the
			// error without completing anything.
			ResponseImpl responseImpl = context as ResponseImpl;
			if (context != null && context is ResponseImpl)
			{
				responseImpl.setException(createException(error)).done();
			}
		}

		/// <summary>
		/// Timeout values pass through unchanged and boxed, as Long here and as Integer in
		/// connectionTimeout.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			28, 116
		})]
		public virtual void keepAliveTimeout(object context, string connectionId, Long timeout)
		{
			((ResponseImpl)context).setResult(timeout).done();
		}

		[LineNumberTable(new byte[]
		{
			32, 122
		})]
		public virtual void keepAliveTimeoutFailed(object context, string connectionId, CoreError error)
		{
			((ResponseImpl)context).setException(createException(error)).done();
		}

		[LineNumberTable(new byte[]
		{
			36, 116
		})]
		public virtual void connectionTimeout(object context, string connectionId, Integer timeout)
		{
			((ResponseImpl)context).setResult(timeout).done();
		}

		[LineNumberTable(new byte[]
		{
			40, 122
		})]
		public virtual void connectionTimeoutFailed(object context, string connectionId, CoreError error)
		{
			((ResponseImpl)context).setException(createException(error)).done();
		}

		[LineNumberTable(new byte[]
		{
			44, 116
		})]
		public virtual void maxOperationsSet(object context, string connectionId, Integer maxOperations)
		{
			((ResponseImpl)context).setResult(maxOperations).done();
		}

		[LineNumberTable(new byte[]
		{
			48, 122
		})]
		public virtual void maxOperationsFailed(object context, string connectionId, CoreError error)
		{
			((ResponseImpl)context).setException(createException(error)).done();
		}

		/// <summary>
		/// Unlike the other callbacks, the context here is a ConnectionListener. connectionName is
		/// not forwarded, and the arguments are reordered to event, class, instance, time.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			54, 116
		})]
		[Signature("(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/String;Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/Attribute;>;Lcom/tellazo/dalvaro/zaldato/Event;Ljava/lang/String;)V")]
		public virtual void alarm(object context, string connectionName, string objectClass, List objectInstance, Event zaldatoEvent, string time)
		{
			((ConnectionListener)context).alarm(zaldatoEvent, objectClass, objectInstance, time);
		}
	}
}
