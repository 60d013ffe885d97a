/*
 * Implements Zaldato by delegating to a ZaldatoStack. init wires the API listener through the
 * stack's queue, sets the CMISE request timeout in ticks, and starts the cmise and core timers.
 * After that, each makeConnection overload hands a new ResponseImpl to the API's createConnection
 * and returns what that response yields, cast to Connection. The request timeout is kept as a tick
 * count and converted to and from the CMISE tick interval.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ralridor;
using ralridor.api;
using ralridor.cmise;
using ralridor.core;
using ralridor.timer;
namespace ralridor.impl
{
	public class ZaldatoImpl : java.lang.Object, Zaldato
	{
		private int coreTickInterval;

		private int cmiseTickInterval;

		/// <summary>
		/// Request timeout counted in CMISE ticks, not time; with the defaults, 3 × 10000 makes
		/// getRequestTimeout() return 30000.
		/// </summary>
		private int tickTimeout;

		private ZaldatoStack stack;

		private ApiListenerImpl listener;

		[LineNumberTable(29)]
		public virtual ApiService getApi()
		{
			return stack.getApi();
		}

		[LineNumberTable(new byte[] { 159, 154, 136, 107, 107, 135, 235, 69 })]
		public ZaldatoImpl()
		{
			coreTickInterval = 1000;
			cmiseTickInterval = 10000;
			tickTimeout = 3;
			stack = new ZaldatoStack();
			listener = new ApiListenerImpl();
		}

		/// <summary>
		/// Replacing the stack or the listener only affects wiring if done before init, which
		/// registers the listener and starts timers on whichever stack is current at that moment.
		/// </summary>
		public virtual void setZaldatoStack(ZaldatoStack stack)
		{
			this.stack = stack;
		}

		public virtual void setApiListener(ApiListenerImpl apiListener)
		{
			listener = apiListener;
		}

		[LineNumberTable(new byte[] { 159, 176, 102, 110 })]
		[Throws(new string[] { "ralridor.ZaldatoException" })]
		public virtual Connection makeConnection(string ip1, string ip2)
		{
			ResponseImpl responseImpl = new ResponseImpl();
			getApi().createConnection(responseImpl, ip1, ip2);
			// The cast throws InvalidCastException if the response yields something other than a
			// Connection.
			return (Connection)responseImpl.get();
		}

		[LineNumberTable(new byte[] { 159, 183, 102, 113 })]
		[Throws(new string[] { "ralridor.ZaldatoException" })]
		public virtual Connection makeConnection(string ip1, string ip2, string ftpLogin, string ftpPassword)
		{
			ResponseImpl responseImpl = new ResponseImpl();
			getApi().createConnection(responseImpl, ip1, ip2, ftpLogin, ftpPassword);
			return (Connection)responseImpl.get();
		}

		[LineNumberTable(new byte[] { 159, 189, 109 })]
		public virtual void retryOnResourceLimitation()
		{
			getApi().retryOnResourceLimitation();
		}

		[LineNumberTable(new byte[] { 2, 104 })]
		[Throws(new string[] { "ralridor.ZaldatoException" })]
		public virtual void releaseConnection(Connection connection)
		{
			connection.release();
		}

		[LineNumberTable(new byte[] { 6, 108, 108, 159, 17, 118, 159, 0, 118, 127, 2 })]
		public virtual void init()
		{
			stack.init();
			listener.setZaldato(this);
			// The API is given the object that the queue's create returns for the ApiListener
			// type, not the listener itself; setZaldato runs first, so the listener already holds
			// this instance.
			stack.getApi().setApiListener((ApiListener)stack.getQueue().create(listener, ikvm.runtime.Util.getClassFromTypeHandle(typeof(ApiListener).TypeHandle)));
			// The tick-count timeout is pushed to CMISE before its timer is started.
			stack.getCmise().setRequestTimeout(tickTimeout);
			((TimerService)stack.getCmiseTimer()).timerStart("cmise", null, 0L, (long)cmiseTickInterval);
			stack.getCore().setTickInterval(coreTickInterval);
			((TimerService)stack.getCoreTimer()).timerStart("core", null, 0L, (long)coreTickInterval);
		}

		[LineNumberTable(new byte[] { 19, 109 })]
		public virtual void shutdown()
		{
			stack.shutdown();
		}

		[LineNumberTable(new byte[] { 24, 119, 113, 142, 120 })]
		public virtual void setRequestTimeout(long timeout)
		{
			// The cast keeps only the low 32 bits of the long, while the round-up comparison below
			// uses the full timeout.
			int timeoutMs = (int)timeout;
			int interval = cmiseTickInterval;
			int ticks;
			if (interval == -1)
			{
				ticks = -timeoutMs;
			}
			else
			{
				// Integer division truncates, so 25000 / 10000 gives 2, the check below raises it
				// to 3, and getRequestTimeout then returns 30000; an input of 30000 gives exactly
				// 3 with no increment.
				ticks = timeoutMs / interval;
			}
			tickTimeout = ticks;
			if (tickTimeout * cmiseTickInterval < timeout)
			{
				tickTimeout++;
			}
			stack.getCmise().setRequestTimeout(tickTimeout);
		}

		public virtual long getRequestTimeout()
		{
			// Both factors are int fields, so the result is a whole number of ticks and can be
			// larger than the value last passed to setRequestTimeout.
			return tickTimeout * cmiseTickInterval;
		}

		[LineNumberTable(new byte[] { 38, 102, 111 })]
		[Throws(new string[] { "ralridor.ZaldatoException" })]
		public virtual Connection makeConnection(string ip1, string ip2, Zaldato.ConnectionStatusListener listener)
		{
			ResponseImpl responseImpl = new ResponseImpl();
			getApi().createConnection(responseImpl, ip1, ip2, listener);
			return (Connection)responseImpl.get();
		}

		[LineNumberTable(new byte[] { 45, 102, 115 })]
		[Throws(new string[] { "ralridor.ZaldatoException" })]
		public virtual Connection makeConnection(string ip1, string ip2, string ftpLogin, string ftpPassword, Zaldato.ConnectionStatusListener listener)
		{
			ResponseImpl responseImpl = new ResponseImpl();
			getApi().createConnection(responseImpl, ip1, ip2, ftpLogin, ftpPassword, listener);
			return (Connection)responseImpl.get();
		}
	}
}
