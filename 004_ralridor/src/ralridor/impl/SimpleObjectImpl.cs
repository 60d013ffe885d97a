/*
 * Base class holding the helpers its subclasses use to build request objects and send them: two
 * factories, an object tool and a connection. Subclasses reach them only through the protected
 * getters, and each one can be replaced through its setter.
 */
using ralridor.core;
using java.lang;
using IKVM.Attributes;
using java.@lang;

namespace ralridor.impl
{
	public class SimpleObjectImpl : Object
	{
		[LineNumberTable(new byte[] { 159, 149, 104, 107, 107, 107 })]
		public SimpleObjectImpl()
		{
			zaldatoFactory = new ZaldatoFactory();
			zaldatoObjectFactory = new ZaldatoObjectFactory();
			zaldatoObjectTool = new ZaldatoObjectToolImpl();
			// No connection is created here. setConnection must be called before any subclass
			// method that goes through getConnection, or that method dereferences null.
			connection = null;
		}

		protected internal virtual ZaldatoFactory getZaldatoFactory()
		{
			return zaldatoFactory;
		}

		protected internal virtual void setZaldatoFactory(ZaldatoFactory zaldatoFactory)
		{
			this.zaldatoFactory = zaldatoFactory;
		}

		protected internal virtual ZaldatoObjectFactory getZaldatoObjectFactory()
		{
			return zaldatoObjectFactory;
		}

		protected internal virtual void setZaldatoObjectFactory(ZaldatoObjectFactory zaldatoObjectFactory)
		{
			this.zaldatoObjectFactory = zaldatoObjectFactory;
		}

		protected internal virtual ZaldatoObjectToolImpl getZaldatoObjectTool()
		{
			return zaldatoObjectTool;
		}

		protected internal virtual void setZaldatoObjectTool(ZaldatoObjectToolImpl zaldatoObjectTool)
		{
			this.zaldatoObjectTool = zaldatoObjectTool;
		}

		protected internal virtual ConnectionImpl getConnection()
		{
			return connection;
		}

		protected internal virtual void setConnection(ConnectionImpl connection)
		{
			this.connection = connection;
		}

		private ZaldatoFactory zaldatoFactory;

		private ZaldatoObjectFactory zaldatoObjectFactory;

		private ZaldatoObjectToolImpl zaldatoObjectTool;

		private ConnectionImpl connection;
	}
}
