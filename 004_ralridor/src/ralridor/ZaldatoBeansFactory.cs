/*
 * Builds the value objects of the ralridor API by instantiating their impl classes and, for some
 * overloads, filling them from the arguments. Each call returns a new object. Between calls the
 * factory keeps nothing but its logger and exception factory. Only the byte-array MAC address
 * overload checks its input here.
 */
namespace ralridor
{
	using System;
	
	using System.Runtime.CompilerServices;
	using System.Text;
	
	using global::ralridor.impl;
	
	public class ZaldatoBeansFactory : global::java.lang.Object
	{
		public ZaldatoBeansFactory()
		{
			// The logger is keyed by the runtime class, so a subclass logs under its own name.
			log = global::org.apache.commons.logging.LogFactory.getLog(global::java.lang.Object.instancehelper_getClass(this));
			exceptionFactory = new ralridor.impl.ZaldatoExceptionFactory();
		}
		
		virtual public UserForward createUserForward()
		{
			return new ralridor.impl.UserForwardImpl();
		}
		
		/// <summary>
		/// The arguments go to the setters as given; nulls, including null boxed Booleans, are not
		/// checked here.
		/// </summary>
		public virtual UserAssociate createUserAssociate(string associateNumber, global::java.lang.Boolean overflowAssociated, global::java.lang.Boolean overflowBusyAssociated)
		{
			UserAssociate associate = new ralridor.impl.UserAssociateImpl();
			associate.setAssociatedSetNo(associateNumber);
			associate.setOverflowAssociated(overflowAssociated);
			associate.setOverflowBusyAssociated(overflowBusyAssociated);
			return associate;
		}
		
		virtual public MacAddress createMacAddress()
		{
			return new ralridor.impl.MacAddressImpl();
		}
		
		virtual public ProgrammableKey createProgrammableKey()
		{
			return new ProgrammableKeyImpl();
		}
		
		/// <summary>
		/// Unlike the other creators, this returns the concrete impl type rather than an interface.
		/// </summary>
		virtual public ralridor.impl.RepertoryKeyImpl createRepertoryKey()
		{
			return new RepertoryKeyImpl();
		}
		
		virtual public CcdAgentSkill createCcdAgentSkill()
		{
			return new CcdAgentSkillImpl();
		}
		
		virtual public CcdWithdrawalType createCcdWithdrawalType()
		{
			return new CcdWithdrawalTypeImpl();
		}
		
		/// <summary>
		/// Sets the number before the type; nothing here checks that the number suits the forward
		/// type.
		/// </summary>
		public virtual UserForward createUserForward(ForwardType forwardType, string forwardNumber)
		{
			UserForwardImpl userForward = new ralridor.impl.UserForwardImpl();
			userForward.setForwardNumber(forwardNumber);
			userForward.setForwardType(forwardType);
			return userForward;
		}
		
		virtual public UserAssociate createUserAssociate()
		{
			return new ralridor.impl.UserAssociateImpl();
		}
		
		/// <summary>
		/// Only a non-null array of exactly 6 bytes is accepted. Anything else logs a warning and
		/// throws ZaldatoInvalidParameterException.
		/// </summary>
		virtual public MacAddress createMacAddress(byte[] macAddress)
		{
			if (macAddress == null)
			{
				log.warn("createMacAddress, macAddress = null. The mac address must be a byte array of length 6.");
				throw exceptionFactory.createZaldatoInvalidParameterException("The mac address is a byte array of length 6. (value is null)");
			}
			if (macAddress.Length != 6)
			{
				log.warn(new global::java.lang.StringBuilder().append("createMacAddress, macAddress = ").append(global::java.lang.Object.instancehelper_toString(macAddress)).append(". The mac address must be a byte array of length 6.").toString());
				// The message reports the actual length, so a 4-byte array yields "(4 values of
				// 6)".
				throw exceptionFactory.createZaldatoInvalidParameterException(new global::java.lang.StringBuilder().append("The mac address is a byte array of length 6. (").append(macAddress.Length).append(" values of 6)").toString());
			}
			MacAddress macAddressImpl = new ralridor.impl.MacAddressImpl();
			macAddressImpl.setMacAddress(macAddress);
			return macAddressImpl;
		}
		
		virtual public MacAddress createMacAddress(string macAddress)
		{
			MacAddress macAddressImpl = new ralridor.impl.MacAddressImpl();
			// The result is whatever parse returns, and any rejection of a malformed string comes
			// from parse itself.
			return macAddressImpl.parse(macAddress);
		}
		
		
		private global::org.apache.commons.logging.Log log;
		
		private ralridor.impl.ZaldatoExceptionFactory exceptionFactory;
	}
}
