/*
 * Turns calls on an interface into tasks that run later on a chosen executor. A QueueService built
 * here wraps a target object in a java.lang.reflect.Proxy. The InnerInvocationHandler packs each
 * call into an InvokeTask and passes it to an InnerExecutor backed by a cached thread pool, a
 * single-thread executor or the AWT event queue. The caller gets null back at once, and any result
 * or exception from the target is lost apart from a debug log entry. Once the queue is shut down,
 * calls are dropped, except that a method named shutdown still runs, on the caller's thread.
 */
namespace ralridor.queue
{
	
	
	public class QueueFactory : global::java.lang.Object
	{
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			159, 155, 232, 121})]
		public QueueFactory() : 
				base()
		{
		}
		
		[global::IKVM.Attributes.LineNumberTable(129)]
		public virtual global::ralridor.queue.QueueService createMultiQueue(string name)
		{
			return this.createQueue(name, global::java.util.concurrent.Executors.newCachedThreadPool((global::java.util.concurrent.ThreadFactory)new global::ralridor.queue.QueueFactory.InnerThreadFactory(name)));
		}
		
		[global::IKVM.Attributes.LineNumberTable(96)]
		public virtual global::ralridor.queue.QueueService createSwingQueue()
		{
			return new global::ralridor.queue.QueueFactory.InnerQueue("Swing", new global::ralridor.queue.QueueFactory.SwingExecutor(this));
		}
		
		[global::IKVM.Attributes.LineNumberTable(125)]
		public virtual global::ralridor.queue.QueueService createSingleQueue(string name)
		{
			return this.createQueue(name, global::java.util.concurrent.Executors.newSingleThreadExecutor((global::java.util.concurrent.ThreadFactory)new global::ralridor.queue.QueueFactory.InnerThreadFactory(name)));
		}
		
		[global::IKVM.Attributes.LineNumberTable(111)]
		private global::ralridor.queue.QueueService createQueue(string name, global::java.util.concurrent.ExecutorService service)
		{
			return new global::ralridor.queue.QueueFactory.InnerQueue(name, new global::ralridor.queue.QueueFactory.ServiceExecutor(this, service));
		}
		
		[global::IKVM.Attributes.EnclosingMethod(null, "createSwingQueue", "()Lralridor.queue.QueueService;")]
		internal class SwingExecutor : global::java.lang.Object, global::ralridor.queue.QueueFactory.InnerExecutor
		{
			private bool stopped;
			
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Final)]
			internal global::ralridor.queue.QueueFactory outer;
			
			[global::IKVM.Attributes.LineNumberTable((ushort)96)]
			internal SwingExecutor(global::ralridor.queue.QueueFactory outer) : 
					base()
			{
				this.outer = outer;
			}
			
			public virtual void shutdown()
			{
				this.stopped = true;
			}
			
			public virtual bool isShutdown()
			{
				return this.stopped;
			}
			
			[global::IKVM.Attributes.LineNumberTable(new byte[] {
				55, 104})]
			public virtual void invoke(global::java.lang.Runnable task)
			{
				global::java.awt.EventQueue.invokeLater(task);
			}
		}
		
		[global::IKVM.Attributes.EnclosingMethod(null, "createQueue", "(Ljava.lang.String;Ljava.util.concurrent.ExecutorService;)Lralridor.queue.QueueService;")]
		internal class ServiceExecutor : global::java.lang.Object, global::ralridor.queue.QueueFactory.InnerExecutor
		{
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Final)]
			internal global::java.util.concurrent.ExecutorService service;
			
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Final)]
			internal global::ralridor.queue.QueueFactory outer;
			
			[global::IKVM.Attributes.LineNumberTable((ushort)111)]
			internal ServiceExecutor(global::ralridor.queue.QueueFactory outer, global::java.util.concurrent.ExecutorService service) : 
					base()
			{
				this.outer = outer;
				this.service = service;
			}
			
			[global::IKVM.Attributes.LineNumberTable(new byte[] {
				63, 109})]
			public virtual void shutdown()
			{
				this.service.shutdown();
			}
			
			[global::IKVM.Attributes.LineNumberTable((ushort)116)]
			public virtual bool isShutdown()
			{
				return this.service.isShutdown();
			}
			
			[global::IKVM.Attributes.LineNumberTable(new byte[] {
				69, 110})]
			public virtual void invoke(global::java.lang.Runnable task)
			{
				this.service.execute(task);
			}
		}
		
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static)]
		internal class InnerInvocationHandler : global::java.lang.Object, global::java.lang.reflect.InvocationHandler
		{
			private global::ralridor.queue.QueueFactory.InnerExecutor executor;
			
			private object @object;
			
			private global::org.apache.commons.logging.Log log;
			
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::IKVM.Attributes.LineNumberTable((ushort)39)]
			internal static object getTarget(global::ralridor.queue.QueueFactory.InnerInvocationHandler innerInvocationHandler)
			{
				return innerInvocationHandler.@object;
			}
			
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::IKVM.Attributes.LineNumberTable((ushort)39)]
			internal static global::org.apache.commons.logging.Log getLog(global::ralridor.queue.QueueFactory.InnerInvocationHandler innerInvocationHandler)
			{
				return innerInvocationHandler.log;
			}
			
			[global::IKVM.Attributes.LineNumberTable(new byte[] {
				159, 186, 104, 103, 103, 103})]
			public InnerInvocationHandler(global::org.apache.commons.logging.Log log, ralridor.queue.QueueFactory.InnerExecutor executor, object @object) : 
					base()
			{
				this.log = log;
				this.executor = executor;
				this.@object = @object;
			}
			
			[global::IKVM.Attributes.Throws(new string[] {
				"java.lang.Throwable"})]
			[global::IKVM.Attributes.LineNumberTable(new byte[] {
				1, 233, 73, 109, 142, 114, 134})]
			public virtual object invoke(object proxy, global::java.lang.reflect.Method method, object[] args)
			{
				global::ralridor.queue.QueueFactory.InnerInvocationHandler.InvokeTask task = new global::ralridor.queue.QueueFactory.InnerInvocationHandler.InvokeTask(this, method, args);
				if (!this.executor.isShutdown())
				{
					this.executor.invoke(task);
				}
				else if (global::java.lang.String.instancehelper_equals(method.getName(), "shutdown"))
				{
					task.run();
				}
				return null;
			}
			
			[global::IKVM.Attributes.EnclosingMethod(null, "invoke", "(Ljava.lang.Object;Ljava.lang.reflect.Method;[Ljava.lang.Object;)Ljava.lang.Object;")]
			internal class InvokeTask : global::java.lang.Object, global::java.lang.Runnable
			{
				[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Final)]
				internal global::java.lang.reflect.Method method;
				
				[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Final)]
				internal object[] args;
				
				[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Final)]
				internal ralridor.queue.QueueFactory.InnerInvocationHandler outer;
				
				private static global::ikvm.@internal.CallerID callerId;
				
				[global::IKVM.Attributes.LineNumberTable((ushort)51)]
				internal InvokeTask(global::ralridor.queue.QueueFactory.InnerInvocationHandler outer, global::java.lang.reflect.Method method, object[] args) : 
						base()
				{
					this.outer = outer;
					this.method = method;
					this.args = args;
				}
				
				[global::IKVM.Attributes.LineNumberTable(new byte[] {
					4, 223, 21, 5, 97, 159, 99})]
				public virtual void run()
				{
					try
					{
						this.method.invoke(QueueFactory.InnerInvocationHandler.getTarget(this.outer), this.args, getCallerId());
					}
					catch (global::System.Exception ex)
					{
						global::System.Exception exception = global::IKVM.Runtime.ByteCodeHelper.MapException<global::System.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
						QueueFactory.InnerInvocationHandler.getLog(this.outer).debug(new global::java.lang.StringBuilder().append("Failed to invoke ").append(this.method.getDeclaringClass().getSimpleName()).append(".").append(this.method.getName()).append(" on ").append(global::java.lang.Object.instancehelper_getClass(QueueFactory.InnerInvocationHandler.getTarget(this.outer)).getSimpleName()).append(":")
							.toString(), exception);
					}
				}
				
				internal static global::ikvm.@internal.CallerID getCallerId()
				{
					if (callerId == null)
					{
						callerId = new global::ralridor.queue.QueueFactory.InnerInvocationHandler.InvokeTask.CallerIdImpl();
					}
					return callerId;
				}
				
				internal sealed class CallerIdImpl : global::ikvm.@internal.CallerID
				{
					internal CallerIdImpl()
					{
					}
				}
			}
		}
		
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static)]
		internal class InnerQueue : global::java.lang.Object, global::ralridor.queue.QueueService
		{
			private global::ralridor.queue.QueueFactory.InnerExecutor executor;
			
			private global::org.apache.commons.logging.Log log;
			
			private static global::ikvm.@internal.CallerID callerId;
			
			[global::IKVM.Attributes.LineNumberTable(new byte[] {
				24, 104, 103, 127, 6})]
			public InnerQueue(string name, ralridor.queue.QueueFactory.InnerExecutor executor) : 
					base()
			{
				this.executor = executor;
				// The logger name is the package plus the queue name, e.g.
				// "ralridor.queue.Swing".
				this.log = global::org.apache.commons.logging.LogFactory.getLog(new global::java.lang.StringBuilder().append("ralridor.queue.").append(name).toString());
			}
			
			[global::IKVM.Attributes.LineNumberTable(new byte[] {
				30, 109})]
			public virtual void shutdown()
			{
				this.executor.shutdown();
			}
			
			[global::IKVM.Attributes.LineNumberTable(new byte[] {
				35, 191, 50, 97, 127, 48})]
			[global::IKVM.Attributes.Signature("<T:Ljava/lang/Object;>(TT;Ljava/lang/Class<TT;>;)TT;")]
			public virtual object create(object @object, global::java.lang.Class commandInterface)
			{
				try
				{
					global::java.lang.ClassLoader classLoader = global::java.lang.Object.instancehelper_getClass(@object).getClassLoader(getCallerId());
					object object2 = global::java.lang.reflect.Proxy.newProxyInstance(classLoader, new global::java.lang.Class[] {
							commandInterface}, (global::java.lang.reflect.InvocationHandler)new global::ralridor.queue.QueueFactory.InnerInvocationHandler(this.log, this.executor, @object), getCallerId());
					return object2;
				}
				catch (global::System.Exception ex)
				{
					global::java.lang.Exception exception = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
					if (exception != null)
					{
						this.log.debug(new global::java.lang.StringBuilder().append("Failed to create proxy ").append(commandInterface.getSimpleName()).append(" on ").append(global::java.lang.Object.instancehelper_getClass(@object).getSimpleName())
							.append(":").toString(), (global::System.Exception)exception);
						return null;
					}
					else
					{
						throw;
					}
				}
			}
			
			internal static global::ikvm.@internal.CallerID getCallerId()
			{
				if (callerId == null)
				{
					callerId = new global::ralridor.queue.QueueFactory.InnerQueue.CallerIdImpl();
				}
				return callerId;
			}
			
			internal sealed class CallerIdImpl : global::ikvm.@internal.CallerID
			{
				internal CallerIdImpl()
				{
				}
			}
		}
		
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static)]
		internal class InnerThreadFactory : global::java.lang.Object, global::java.util.concurrent.ThreadFactory
		{
			private global::java.util.concurrent.ThreadFactory threadFactory;
			
			private int count;
			
			private string name;
			
			[global::IKVM.Attributes.LineNumberTable(new byte[] {
				159, 162, 232, 60, 107, 199, 103})]
			public InnerThreadFactory(string name) : 
					base()
			{
				this.threadFactory = global::java.util.concurrent.Executors.defaultThreadFactory();
				this.count = 1;
				this.name = name;
			}
			
			[global::IKVM.Attributes.LineNumberTable(new byte[] {
				159, 167, 109, 104, 159, 30})]
			public virtual global::java.lang.Thread newThread(global::java.lang.Runnable r)
			{
				global::java.lang.Thread thread = this.threadFactory.newThread(r);
				if (this.name != null)
				{
					// count starts at 1, so a queue named "io" names its threads "io-1", "io-2"
					// and so on; a null name keeps the default names.
					thread.setName(new global::java.lang.StringBuilder().append(this.name).append("-").append(this.count++).toString());
				}
				return thread;
			}
		}
		
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Interface | global::IKVM.Attributes.Modifiers.Abstract)]
		internal interface InnerExecutor
		{
			void shutdown();

			bool isShutdown();

			void invoke(global::java.lang.Runnable p0);
		}
	}
}
