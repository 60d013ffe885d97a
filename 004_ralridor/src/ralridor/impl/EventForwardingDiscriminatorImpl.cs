/*
 * Plain holder for a discriminator's efdId and destination strings, which are stored and read back
 * as given with no checks, so a null stays null.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace ralridor.impl
{
	public class EventForwardingDiscriminatorImpl : global::java.lang.Object, global::ralridor.EventForwardingDiscriminator
	{
		private string efdId;

		private string destination;

		public EventForwardingDiscriminatorImpl()
		{
		}

		public virtual string getEfdId()
		{
			return efdId;
		}

		public virtual void setEfdId(string efdId)
		{
			this.efdId = efdId;
		}

		public virtual void setDestination(string destination)
		{
			this.destination = destination;
		}

		public virtual string getDestination()
		{
			return destination;
		}
	}
}
