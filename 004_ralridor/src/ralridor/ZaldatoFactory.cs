namespace ralridor
{
	using System;
	
	using System.Runtime.CompilerServices;
	
	using global::ralridor.impl;
	
	public class ZaldatoFactory : global::java.lang.Object
	{
		public ZaldatoFactory()
		{
			log = global::org.apache.commons.logging.LogFactory.getLog(global::java.lang.Object.instancehelper_getClass(this));
		}
		
		/// <summary>
		/// The instance is initialised before it is returned, so callers never see one without
		/// init.
		/// </summary>
		virtual public Zaldato makeZaldato()
		{
			log.debug("An instance of Zaldato is created.");
			ZaldatoImpl zaldato = new ZaldatoImpl();
			zaldato.init();
			return zaldato;
		}
		
		virtual public Request makeRequest()
		{
			return new RequestImpl();
		}
		
		/// <summary>
		/// A null argument gets a new, initialised Zaldato. Anything else must be a ZaldatoImpl, or the
		/// cast throws InvalidCastException. Returns the instance it configured.
		/// </summary>
		virtual public Zaldato retryOnResourceLimitation(Zaldato zaldato)
		{
			log.debug("setting retryOnResourceLimitation.");
			ZaldatoImpl zaldatoImpl = (ZaldatoImpl) zaldato;
			
			if (zaldato == null)
			{
				zaldatoImpl = (ZaldatoImpl) this.makeZaldato();
			}
			zaldatoImpl.retryOnResourceLimitation();
			return zaldatoImpl;
		}
		
		
		virtual public Attribute makeAttribute()
		{
			return new AttributeImpl();
		}
		
		
		private global::org.apache.commons.logging.Log log;
	}
}
