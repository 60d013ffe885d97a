/*
 * Forwards MIB read requests to an injected MibService and passes the service's results and errors
 * on to every registered listener. The doReadMib overloads tag each request with the next number
 * from mInvokeId as its context object, so a listener can match a later mibResult or mibError to
 * the read that caused it. setMibService must be called before any read, and listeners only
 * receive callbacks once added through addMibListener.
 */
using IKVM.Attributes;
using global::java.io;
using global::java.lang;
using global::java.util;
using ralridor.gui.controller;
using ralridor.mib;

namespace ralridor.gui.controller
{
	[Implements(new string[] { "com.valdatec.zaldato.gui.controller.MibController", "com.valdatec.zaldato.mib.MibService", "com.valdatec.zaldato.mib.MibListener" })]
	public class MibControllerImpl : Object, MibController, MibService, MibListener
	{
		// Target of every readMib overload; it stays null until setMibService is called.
		private MibService mibService;

		// Created on the first addMibListener call; while it is null, mibResult and mibError
		// notify no one.
		[Signature("Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/mib/MibListener;>;")]
		private List mibListener;

		// Next context number handed out by doReadMib; it starts at 1 and goes up by one per call.
		private int mInvokeId;

		[LineNumberTable(new byte[] { 159, 181, 111 })]
		public virtual void readMib(string name, object context)
		{
			mibService.readMib(name, context);
		}

		[LineNumberTable(new byte[] { 159, 191, 114 })]
		public virtual void readMib(string name, object context, string managedObjectFilePath, string attributeFilePath)
		{
			mibService.readMib(name, context, managedObjectFilePath, attributeFilePath);
		}

		[LineNumberTable(new byte[] { 159, 152, 168, 103 })]
		public MibControllerImpl()
		{
			mibListener = null;
			mInvokeId = 1;
		}

		[LineNumberTable(new byte[] { 159, 159, 104, 139, 111 })]
		public virtual void addMibListener(MibListener listener)
		{
			if (mibListener == null)
			{
				mibListener = new ArrayList();
			}
			mibListener.add(listener);
		}

		public virtual void setMibService(MibService mibService)
		{
			this.mibService = mibService;
		}

		[LineNumberTable(new byte[] { 159, 171, 127, 2 })]
		public virtual void doReadMib(string name)
		{
			// Takes the current value, then advances it: the first call passes context 1 and
			// leaves mInvokeId at 2.
			var num = mInvokeId;
			mInvokeId = num + 1;
			readMib(name, Integer.valueOf(num));
		}

		[LineNumberTable(new byte[] { 159, 176, 127, 4 })]
		public virtual void doReadMib(string name, string managedObjectFilePath, string attributeFilePath)
		{
			var num = mInvokeId;
			mInvokeId = num + 1;
			readMib(name, Integer.valueOf(num), managedObjectFilePath, attributeFilePath);
		}

		[Signature("(Ljava/lang/String;Ljava/lang/Object;Ljava/util/List<Ljava/io/InputStream;>;)V")]
		[LineNumberTable(new byte[] { 159, 186, 112 })]
		public virtual void readMib(string name, object context, List streams)
		{
			mibService.readMib(name, context, streams);
		}

		[LineNumberTable(new byte[] { 4, 118 })]
		public virtual void readMib(string name, object context, string ip1, string ip2, string ftpLogin, string ftpPassword)
		{
			mibService.readMib(name, context, ip1, ip2, ftpLogin, ftpPassword);
		}

		[LineNumberTable(new byte[] { 9, 104, 127, 1, 105, 130 })]
		public virtual void mibResult(string name, object context, MibBase mibObjects)
		{
			// A result that arrives before any listener is registered is dropped.
			if (mibListener != null)
			{
				var iterator = mibListener.iterator();
				while (true)
				{
					if (!iterator.hasNext())
					{
						break;
					}
					// Listeners are called in the order they were added, and a listener added
					// twice is called twice.
					var listener = (MibListener)iterator.next();
					listener.mibResult(name, context, mibObjects);
				}
			}
		}

		[LineNumberTable(new byte[] { 18, 104, 127, 1, 105, 130 })]
		public virtual void mibError(string name, object context, string error)
		{
			if (mibListener != null)
			{
				var iterator = mibListener.iterator();
				while (true)
				{
					if (!iterator.hasNext())
					{
						break;
					}
					var listener = (MibListener)iterator.next();
					listener.mibError(name, context, error);
				}
			}
		}
	}
}
