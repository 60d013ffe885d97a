// Stand-in for java.lang.reflect.Proxy, InvocationHandler and Method: interface proxies over .NET
// remoting's RealProxy, each call handed to the handler with the method and its arguments.
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace java.lang.reflect
{
	public interface InvocationHandler
	{
		object invoke(object proxy, Method method, object[] args);
	}

	public sealed class Method : Object
	{
		private readonly MethodInfo method;

		internal Method(MethodInfo method) { this.method = method; }

		public string getName() { return method.Name; }

		public Class getDeclaringClass() { return Class.forType(method.DeclaringType); }

		public object invoke(object target, object[] args, ikvm.@internal.CallerID callerId)
		{
			return method.Invoke(target, args);
		}
	}

	public class Proxy : Object
	{
		/// <summary>An object that implements the interfaces (and those they extend); every call, equals,
		/// hashCode and toString included, goes to the handler.</summary>
		public static object newProxyInstance(ClassLoader loader, Class[] interfaces, InvocationHandler handler, ikvm.@internal.CallerID callerId)
		{
			return new Dispatcher(interfaces, handler).GetTransparentProxy();
		}

		private sealed class Dispatcher : RealProxy, global::System.Runtime.Remoting.IRemotingTypeInfo
		{
			private readonly Class[] interfaces;
			private readonly InvocationHandler handler;

			internal Dispatcher(Class[] interfaces, InvocationHandler handler) : base(interfaces[0].type)
			{
				this.interfaces = interfaces;
				this.handler = handler;
			}

			public string TypeName { get { return interfaces[0].getName(); } set { } }

			public bool CanCastTo(global::System.Type type, object o)
			{
				foreach (Class c in interfaces)
				{
					if (type.IsAssignableFrom(c.type)) return true;
				}
				return false;
			}

			public override IMessage Invoke(IMessage message)
			{
				IMethodCallMessage call = (IMethodCallMessage)message;
				object result = handler.invoke(GetTransparentProxy(), new Method((MethodInfo)call.MethodBase), call.Args);
				return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
			}
		}
	}
}
