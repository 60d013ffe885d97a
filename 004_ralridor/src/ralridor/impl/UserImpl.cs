/*
 * Maps one subscriber, chosen by the directoryNumber field, onto get, set, create, delete and
 * action calls on the connection inherited from SimpleObjectImpl. Each public operation builds a
 * fresh ZaldatoObject in the same way. It sets an object class such as Subscriber,
 * Dynamic_State_Subscriber, Tsc_IP_subscriber, Subscriber_Keyboard, Subscriber_Repertory or
 * Subscriber_Alias, then adds instance attributes that select the record, then adds attributes
 * that either name values to read (no value) or carry values to write. Reads hand the returned
 * list to getZaldatoObjectTool(), which extracts typed values or fills beans made by beansFactory;
 * writes send the object and return nothing. Nothing is cached between calls, so
 * setDirectoryNumber has to run before any request.
 */
using System;

using System.Collections;
using System.Collections.Generic;


using ralridor;
using ralridor.core;
using java.util;
using java.lang;
using IKVM.Attributes;


namespace ralridor.impl
{
	/// <summary>
	/// Inherits getConnection(), getZaldatoObjectFactory(), getZaldatoObjectTool() and
	/// getZaldatoFactory() from SimpleObjectImpl. Every request in this class goes out through
	/// getConnection(). Each request key starts with Network_Node_Number set to the fixed value 1,
	/// followed by the subscriber's directory number.
	/// </summary>
	[Implements(new string[]{"alvetec.dalvaro.zaldato.User"})]
	public class UserImpl : SimpleObjectImpl, User
	{
		// Builds a fresh set of factories for this instance. Only beansFactory can be swapped
		// later, through setBeansFactory. directoryNumber is left null, so any request made before
		// setDirectoryNumber carries a null Directory_Number key.
		[LineNumberTable(new byte[]{
			159, 155, 136, 107, 
			107})]
		public UserImpl():
			base()
		{
			
			this.beansFactory = new ZaldatoBeansFactory();
			this.converterFactory = new ConverterFactory();
			this.exceptionFactory = new ZaldatoExceptionFactory();
		}
		
		// Returns the field without contacting the connection. Many methods build their key
		// through this virtual getter. Others read the field directly, among them create, delete,
		// setStationType, setACDType, getHotelFeatures and setIntegerAttribute. A subclass that
		// overrides this getter therefore changes only the first group.
		public virtual string getDirectoryNumber()
		{
			return directoryNumber;
		}
		
		// beansFactory creates the empty result beans that reads fill. converterFactory supplies
		// the forward type converter used by setForward. exceptionFactory builds the errors thrown
		// for rejected arguments, except in getIntegerAttribute, which creates its own.
		protected internal ZaldatoBeansFactory beansFactory;
		protected internal ConverterFactory converterFactory;
		protected internal ZaldatoExceptionFactory exceptionFactory;
		
		// Picks the subscriber every later request addresses. There is no validation: a null or
		// malformed number goes straight into the key of each following request.
		protected internal virtual void setDirectoryNumber(string directoryNumber)
		{
			this.directoryNumber = directoryNumber;
		}
		
		protected internal string directoryNumber;
		
		
		// Replaces the factory for beans created after this call. Several readers cast its
		// products to UserForwardImpl, MacAddressImpl or ProgrammableKeyImpl, so a replacement
		// factory must still return those concrete types or those casts throw.
		protected internal virtual void setBeansFactory(ZaldatoBeansFactory beansFactory)
		{
			this.beansFactory = beansFactory;
		}
		
		
		[LineNumberTable(new byte[]{
			159, 180, 108, 223, 
			55, 141})]
		public virtual int getNodeNumber()
		{
			ralridor.core.ZaldatoObject criterionObject;
			// The selector holds only the two instance keys and no value-less attribute. The node
			// number is therefore read from the instance part of the reply, not from a requested
			// attribute.
			criterionObject = getZaldatoObjectFactory().createZaldatoObject();
			criterionObject.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber()));
			java.util.List rep;
			// get returns a java.util.List of reply objects. The helper below searches that list
			// by attribute id.
			rep = getConnection().get(criterionObject);
			// getIntInstanceValue reads the value from the instance keys of the reply, matching
			// how the request was built. getDestinationNodeNumber uses getIntAttributeValue
			// instead, because it names its field as an attribute.
			return getZaldatoObjectTool().getIntInstanceValue(rep, "Network_Node_Number");
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			161, 1, 108, 255, 
			92, 70, 110})]
		public virtual void  setDestinationNodeNumber(int nodeNumber)
		{
			ralridor.core.ZaldatoObject seriesOfAttributes;
			seriesOfAttributes = getZaldatoObjectFactory().createZaldatoObject();
			// Uses the same two-key selector as the reads, plus Destination_Node carrying the new
			// value boxed as java.lang.Integer. It is the only value in the set request.
			seriesOfAttributes.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Destination_Node").setValue(java.lang.Integer.valueOf(nodeNumber)));
			getConnection().set(seriesOfAttributes);
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			161, 14, 108, 255, 
			81, 69, 109})]
		public virtual java.lang.Integer getDestinationNodeNumber()
		{
			ralridor.core.ZaldatoObject criterionObject;
			criterionObject = getZaldatoObjectFactory().createZaldatoObject();
			// Destination_Node is added without a value, which marks it as the field to fetch.
			// Contrast this with setDestinationNodeNumber, where the same attribute carries a
			// value.
			criterionObject.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Destination_Node"));
			java.util.List rep;
			rep = getConnection().get(criterionObject);
			// The primitive int from the tool is boxed again with Integer.valueOf. The returned
			// object is therefore never null, even though the declared type allows null.
			return java.lang.Integer.valueOf(getZaldatoObjectTool().getIntAttributeValue(rep, "Destination_Node"));
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			161, 79, 108, 255, 
			160, 80, 71, 109, 
			145, 141})]
		public virtual UserForward getForward()
		{
			ralridor.core.ZaldatoObject crit;
			crit = getZaldatoObjectFactory().createZaldatoObject();
			// Forwarding lives in Dynamic_State_Subscriber. Its key has a third part, One_Instance
			// = 1, after node and number. Forward and Number_Forward are requested together, so
			// one round trip fills both bean fields.
			crit.setObjectClass("Dynamic_State_Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Forward")).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Number_Forward"));
			java.util.List rep;
			rep = getConnection().get(crit);
			UserForwardImpl userForward;
			// The bean is created empty and cast to UserForwardImpl. setResultAttributes then
			// copies matching reply attributes onto it. Which fields end up set depends on what
			// the reply contains and on that tool.
			userForward = (UserForwardImpl) beansFactory.createUserForward();
			getZaldatoObjectTool().setResultAttributes(rep, userForward);
			return userForward;
		}
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			161, 46, 131, 155, 
			136, 219, 140, 108, 
			255, 160, 108, 74, 
			110})]
		public virtual void  setForward(UserForward userForward)
		{
			// Both checks run before any request object is built, so a rejected call sends
			// nothing. A null bean raises NULL_PARAMETER. A bean whose forward number is null
			// raises INVALID_PARAMETER. The forward type itself is not checked here.
			if (userForward == null)
			{
				throw exceptionFactory.createZaldatoProblemException(Problem.NULL_PARAMETER, "Parameter 'userForward' is null");
			}
			if (userForward.getForwardNumber() == null)
			{
				throw exceptionFactory.createZaldatoProblemException(Problem.INVALID_PARAMETER, "Parameter 'userForward' is configured with a null forward number");
			}
			ForwardTypeConverter forwardTypeConverter;
			// The converter turns the bean's forward type into the value written to Forward. The
			// forward number is written unchanged. Both go out in a single set call on the
			// Dynamic_State_Subscriber key.
			forwardTypeConverter = converterFactory.createForwardTypeConverter();
			ralridor.core.ZaldatoObject crit;
			crit = getZaldatoObjectFactory().createZaldatoObject();
			crit.setObjectClass("Dynamic_State_Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Forward").setValue(forwardTypeConverter.forwardTypeToMibValue(userForward.getForwardType()))).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Number_Forward").setValue(userForward.getForwardNumber()));
			getConnection().set(crit);
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			161, 78, 108, 255, 
			160, 106, 72, 109, 
			114, 119, 152})]
		public virtual UserAssociate getAssociateSet()
		{
			ralridor.core.ZaldatoObject crit;
			crit = getZaldatoObjectFactory().createZaldatoObject();
			// The three associate attributes are fetched in one get. All three values are then
			// pulled from the same reply list, with no further requests.
			crit.setObjectClass("Dynamic_State_Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Associated_Station_Directory_Number")).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Overflow_On_Associated")).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Busy_Overflow_On_Associated"));
			java.util.List rep;
			rep = getConnection().get(crit);
			string associatedSetNo;
			associatedSetNo = getZaldatoObjectTool().getStringAttributeValue(rep, "Associated_Station_Directory_Number");
			java.lang.Boolean overflowAssociated;
			// getBoolAttributeValue returns a primitive bool, which is boxed here. The bean built
			// by this method therefore carries non-null Boolean flags, while setAssociateSet reads
			// null flags as "do not send".
			overflowAssociated = java.lang.Boolean.valueOf(getZaldatoObjectTool().getBoolAttributeValue(rep, "Overflow_On_Associated"));
			java.lang.Boolean overflowBusyAssociated;
			overflowBusyAssociated = java.lang.Boolean.valueOf(getZaldatoObjectTool().getBoolAttributeValue(rep, "Busy_Overflow_On_Associated"));
			return beansFactory.createUserAssociate(associatedSetNo, overflowAssociated, overflowBusyAssociated);
		}
		
		
		
		
		
		
		/// <exception cref="ZaldatoProblemException" />
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			161, 99, 131, 155, 
			216, 187, 108, 255, 
			92, 69, 104, 159, 
			8, 104, 159, 8, 
			104, 191, 8, 110})]
		public virtual void  setAssociateSet(UserAssociate userAssociate)
		{
			// A null bean is rejected before anything is built, with NULL_PARAMETER.
			if (userAssociate == null)
			{
				throw exceptionFactory.createZaldatoProblemException(Problem.NULL_PARAMETER, "Parameter 'userAssociate' is null");
			}
			// A bean whose three fields are all null is rejected with the same code and message as
			// a null bean. A bean with at least one non-null field passes.
			if (userAssociate.getOverflowAssociated() == null && userAssociate.getOverflowBusyAssociated() == null && userAssociate.getAssociatedSetNo() == null)
			{
				throw exceptionFactory.createZaldatoProblemException(Problem.NULL_PARAMETER, "Parameter 'userAssociate' is null");
			}
			ralridor.core.ZaldatoObject crit;
			crit = getZaldatoObjectFactory().createZaldatoObject();
			// Only the three-part key is built here. Each if below adds its attribute only when
			// the bean's field is non-null. Example: a bean with only OverflowAssociated set to
			// true sends a single Overflow_On_Associated attribute.
			crit.setObjectClass("Dynamic_State_Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1)));
			if (userAssociate.getAssociatedSetNo() != null)
			{
				crit.addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Associated_Station_Directory_Number").setValue(userAssociate.getAssociatedSetNo()));
			}
			if (userAssociate.getOverflowAssociated() != null)
			{
				crit.addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Overflow_On_Associated").setValue(userAssociate.getOverflowAssociated()));
			}
			if (userAssociate.getOverflowBusyAssociated() != null)
			{
				crit.addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Busy_Overflow_On_Associated").setValue(userAssociate.getOverflowBusyAssociated()));
			}
			getConnection().set(crit);
		}
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			160, 68, 108, 255, 
			118, 70, 109, 145, 
			141})]
		public virtual MacAddress getMacAddress()
		{
			ralridor.core.ZaldatoObject crit;
			crit = getZaldatoObjectFactory().createZaldatoObject();
			// IP-related settings use the Tsc_IP_subscriber class, selected by node and directory
			// number. Only Ethernet_Address is requested.
			crit.setObjectClass("Tsc_IP_subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Ethernet_Address"));
			java.util.List rep;
			rep = getConnection().get(crit);
			MacAddressImpl macAddress;
			// The fill pattern is the same as in getForward: a default bean from beansFactory,
			// cast to MacAddressImpl, then filled by setResultAttributes from the reply.
			macAddress = (MacAddressImpl) beansFactory.createMacAddress();
			getZaldatoObjectTool().setResultAttributes(rep, macAddress);
			return macAddress;
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			160, 86, 108, 255, 
			118, 70, 109})]
		public virtual string getIPAddress()
		{
			ralridor.core.ZaldatoObject crit;
			crit = getZaldatoObjectFactory().createZaldatoObject();
			crit.setObjectClass("Tsc_IP_subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("IP_Address"));
			java.util.List rep;
			rep = getConnection().get(crit);
			// The address comes back exactly as getStringAttributeValue returns it. No parsing or
			// format check happens here.
			return getZaldatoObjectTool().getStringAttributeValue(rep, "IP_Address");
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			160, 100, 131, 155, 
			113, 103, 137})]
		public virtual void  setMacAddressWithEmptyFirst(MacAddress macAddress)
		{
			// Checks the argument first, then performs two writes in order. The first write sends
			// a freshly created default MacAddress, the same value resetMacAddress writes; the
			// second sends the requested address. If the first set throws, the exception
			// propagates and the second write never happens.
			if (macAddress == null)
			{
				throw exceptionFactory.createZaldatoProblemException(Problem.NULL_PARAMETER, "Parameter 'macAddress' is null");
			}
			MacAddressImpl emptyElement;
			emptyElement = (MacAddressImpl) beansFactory.createMacAddress();
			setMacAddressWithoutEmptyFirst(emptyElement);
			setMacAddressWithoutEmptyFirst(macAddress);
		}
		
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			160, 121, 131, 155, 
			108, 255, 160, 65, 
			70, 142})]
		public virtual void  setMacAddressWithoutEmptyFirst(MacAddress macAddress)
		{
			if (macAddress == null)
			{
				throw exceptionFactory.createZaldatoProblemException(Problem.NULL_PARAMETER, "Parameter 'macAddress' is null");
			}
			ralridor.core.ZaldatoObject criterionObject;
			criterionObject = getZaldatoObjectFactory().createZaldatoObject();
			// Ethernet_Address is sent as macAddress.ToString(). The bean's ToString therefore
			// defines the text format that reaches the connection. Like the readers, the selector
			// is built from getDirectoryNumber().
			criterionObject.setObjectClass("Tsc_IP_subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Ethernet_Address").setValue(macAddress.ToString()));
			getConnection().set(criterionObject);
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			160, 113, 113, 137})]
		public virtual void  resetMacAddress()
		{
			// Writes a new default bean from beansFactory without reading the current value first.
			// The text sent is whatever ToString gives for a bean the factory has just created.
			MacAddressImpl macZero;
			macZero = (MacAddressImpl) beansFactory.createMacAddress();
			setMacAddressWithoutEmptyFirst(macZero);
		}
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			160, 139, 131, 155, 
			108, 223, 81, 141, 
			114, 131, 170})]
		public virtual bool checkSecretCode(string secretCode)
		{
			// A null argument is treated as an error, not as a failed match.
			if (secretCode == null)
			{
				throw exceptionFactory.createZaldatoProblemException(Problem.NULL_PARAMETER, "Parameter 'secretCode' is null");
			}
			ralridor.core.ZaldatoObject criterionObject;
			criterionObject = getZaldatoObjectFactory().createZaldatoObject();
			// Reads the stored Secret_Code of this subscriber with a single get on the Subscriber
			// record.
			criterionObject.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Secret_Code"));
			java.util.List rep;
			rep = getConnection().get(criterionObject);
			string realSecretCode;
			realSecretCode = getZaldatoObjectTool().getStringAttributeValue(rep, "Secret_Code");
			// Returns false when the stored value is null. Otherwise it uses string.Equals, which
			// compares ordinally and case-sensitively. Example: stored "1234" with argument "1234"
			// gives true, and argument "01234" gives false.
			return (realSecretCode != null) && secretCode.Equals(realSecretCode);
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			159, 73, 66, 108, 
			255, 160, 65, 70, 
			142})]
		public virtual void  setDoNotDisturb(bool doNotDisturb)
		{
			int doNotDisturbInteger;
			// The bool makes a round trip through an int: true gives 1, and 1 != 0 gives true
			// again. The value written to Do_Not_Disturb is therefore just the argument, boxed as
			// java.lang.Boolean.
			doNotDisturbInteger = doNotDisturb?1:0;
			ralridor.core.ZaldatoObject seriesOfAttributes;
			seriesOfAttributes = getZaldatoObjectFactory().createZaldatoObject();
			// Do_Not_Disturb is stored on the Dynamic_State_Subscriber record, so the key needs
			// One_Instance = 1 in addition to node and number.
			seriesOfAttributes.setObjectClass("Dynamic_State_Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Do_Not_Disturb").setValue(java.lang.Boolean.valueOf((doNotDisturbInteger != 0))));
			getConnection().set(seriesOfAttributes);
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			160, 176, 108, 255, 
			118, 70, 109})]
		public virtual bool isDoNotDisturb()
		{
			ralridor.core.ZaldatoObject crit;
			crit = getZaldatoObjectFactory().createZaldatoObject();
			crit.setObjectClass("Dynamic_State_Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Do_Not_Disturb"));
			java.util.List rep;
			rep = getConnection().get(crit);
			// How the reply value maps to a bool is decided inside getBoolAttributeValue.
			return getZaldatoObjectTool().getBoolAttributeValue(rep, "Do_Not_Disturb");
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			159, 66, 66, 108, 
			255, 160, 65, 70, 
			142})]
		public virtual void  setPadLock(bool padLock)
		{
			int padLockInteger;
			// Same int round trip as setDoNotDisturb: the written value equals padLock, boxed as
			// java.lang.Boolean.
			padLockInteger = padLock?1:0;
			ralridor.core.ZaldatoObject seriesOfAttributes;
			seriesOfAttributes = getZaldatoObjectFactory().createZaldatoObject();
			// The attribute id is "Padlock" with a lowercase l. isPadLock reads the same id, so
			// the two must be changed together.
			seriesOfAttributes.setObjectClass("Dynamic_State_Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Padlock").setValue(java.lang.Boolean.valueOf((padLockInteger != 0))));
			getConnection().set(seriesOfAttributes);
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			160, 204, 108, 255, 
			118, 70, 109})]
		public virtual bool isPadLock()
		{
			ralridor.core.ZaldatoObject crit;
			crit = getZaldatoObjectFactory().createZaldatoObject();
			crit.setObjectClass("Dynamic_State_Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Padlock"));
			java.util.List rep;
			rep = getConnection().get(crit);
			// Reads the same Dynamic_State_Subscriber record and "Padlock" id that setPadLock
			// writes.
			return getZaldatoObjectTool().getBoolAttributeValue(rep, "Padlock");
		}
		
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			160, 218, 108, 255, 
			92, 69, 110})]
		public virtual void  create(StationType stationType)
		{
			ralridor.core.ZaldatoObject criterionObject;
			criterionObject = getZaldatoObjectFactory().createZaldatoObject();
			// Uses the directoryNumber field, not getDirectoryNumber(). Station_Type is written as
			// stationType.ToString(), so stationType must not be null. getStationType reads the
			// value back through StationType.valueOf, so both sides need the same names for a
			// round trip.
			criterionObject.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(directoryNumber)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Station_Type").setValue(stationType.ToString()));
			// create is used here instead of set, so the request asks for a new Subscriber record
			// with these keys and this station type.
			getConnection().create(criterionObject);
		}
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			160, 230, 108, 255, 
			160, 65, 70, 110})]
		public virtual void  createWithACDType(StationType stationType, ACDType acdType)
		{
			ralridor.core.ZaldatoObject criterionObject;
			criterionObject = getZaldatoObjectFactory().createZaldatoObject();
			// The station type is written with ToString() and the ACD type with name(). getACDType
			// reads ACD_Type back through ACDType.valueOf, so name() is the form that round-trips.
			criterionObject.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(directoryNumber)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Station_Type").setValue(stationType.ToString())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("ACD_Type").setValue(acdType.name()));
			getConnection().create(criterionObject);
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			160, 242, 108, 223, 
			55, 110})]
		public virtual void  delete()
		{
			ralridor.core.ZaldatoObject criterionObject;
			criterionObject = getZaldatoObjectFactory().createZaldatoObject();
			// Only the two keys are sent, so the delete addresses the whole Subscriber record of
			// this number.
			criterionObject.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(directoryNumber));
			getConnection().delete(criterionObject);
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			160, 252, 108, 223, 
			55, 115})]
		public virtual void  forcedDelete()
		{
			ralridor.core.ZaldatoObject criterionObject;
			criterionObject = getZaldatoObjectFactory().createZaldatoObject();
			criterionObject.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(directoryNumber));
			// Uses the same two-key selector as delete, but goes through action with
			// Action.FORCED_DELETE instead of delete.
			getConnection().action(Action.FORCED_DELETE, criterionObject);
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			161, 6, 108, 223, 
			81, 109, 114})]
		public virtual StationType getStationType()
		{
			ralridor.core.ZaldatoObject criterionObject;
			criterionObject = getZaldatoObjectFactory().createZaldatoObject();
			criterionObject.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Station_Type"));
			java.util.List rep;
			rep = getConnection().get(criterionObject);
			string type;
			type = getZaldatoObjectTool().getStringAttributeValue(rep, "Station_Type");
			// The result is whatever StationType.valueOf makes of the returned text. No default is
			// substituted when the text is missing.
			return StationType.valueOf(type);
		}
		
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			161, 18, 108, 255, 
			92, 69, 110})]
		public virtual void  setStationType(StationType stationType)
		{
			ralridor.core.ZaldatoObject seriesOfAttributes;
			seriesOfAttributes = getZaldatoObjectFactory().createZaldatoObject();
			// Uses the directoryNumber field. Station_Type is written with ToString(), the same
			// form create uses.
			seriesOfAttributes.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(directoryNumber)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Station_Type").setValue(stationType.ToString()));
			getConnection().set(seriesOfAttributes);
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			161, 61, 108, 223, 
			81, 109})]
		public virtual string getStationGroup()
		{
			ralridor.core.ZaldatoObject criterionObject;
			criterionObject = getZaldatoObjectFactory().createZaldatoObject();
			criterionObject.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Station_Group_Directory_Number"));
			java.util.List rep;
			rep = getConnection().get(criterionObject);
			// Returns the group's directory number as text, unchanged.
			return getZaldatoObjectTool().getStringAttributeValue(rep, "Station_Group_Directory_Number");
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			161, 72, 108, 255, 
			87, 69, 110})]
		public virtual void  setStationGroup(string groupNumber)
		{
			ralridor.core.ZaldatoObject seriesOfAttributes;
			seriesOfAttributes = getZaldatoObjectFactory().createZaldatoObject();
			// groupNumber is written as given, null included. This method reads the
			// directoryNumber field for the key.
			seriesOfAttributes.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(directoryNumber)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Station_Group_Directory_Number").setValue(groupNumber));
			getConnection().set(seriesOfAttributes);
		}
		
		
		[ThrowsAttribute(new string[]{"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			161, 40, 140, 255, 
			19, 69, 141, 137, 
			104, 135})]
		private java.lang.Integer getIntegerAttribute(string attributeName)
		{
			// Unlike the rest of this class, this helper uses the Request and Answer API from
			// getZaldatoFactory(). It reads only the first answer entry, index 0.
			Request request;
			// Unlike the rest of the class, this request passes plain id/value pairs to
			// makeRequest instead of ZaldatoAttribute objects. It still uses node 1, and it reads
			// the directoryNumber field.
			request = getZaldatoFactory().makeRequest();
			request.setObjectClass("Subscriber").addObjectInstance("Network_Node_Number", java.lang.Integer.valueOf(1)).addObjectInstance("Directory_Number", directoryNumber).addAttribute(attributeName);
			Answer answer;
			answer = getConnection().get(request);
			object value;
			value = answer.getAttributeValue(0, attributeName);
			// Any value that is not a java.lang.Integer ends in the BAD_MIB exception, including
			// null when the attribute is absent from entry 0. Callers therefore never receive null
			// from this helper.
			if (value is java.lang.Integer)
			{
				return (java.lang.Integer) value;
			}
			// A new ZaldatoExceptionFactory is created here instead of using the exceptionFactory
			// field. Replacing the field therefore does not change this error.
			throw new ZaldatoExceptionFactory().createZaldatoProblemException(Problem.BAD_MIB, "Bad MIB : integer expected");
		}
		
		[ThrowsAttribute(new string[]{"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			161, 28, 140, 223, 
			83, 142})]
		private void setIntegerAttribute(string attributeName, java.lang.Integer value)
		{
			ralridor.core.ZaldatoObject seriesOfAttributes;
			seriesOfAttributes = getZaldatoObjectFactory().createZaldatoObject();
			// Generic single-attribute writer for Subscriber, shared by setConferenceGroup and
			// setRoutingTable. The value goes out boxed, and the key uses the directoryNumber
			// field.
			seriesOfAttributes.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(directoryNumber)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId(attributeName).setValue(value));
			getConnection().set(seriesOfAttributes);
		}
		
		[ThrowsAttribute(new string[]{"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(453)]
		public virtual java.lang.Integer getConferenceGroup()
		{
			// Returns the helper's boxed Integer as is. A non-integer reply surfaces as its
			// BAD_MIB error.
			return getIntegerAttribute("Call_Conference_Group");
		}
		
		[ThrowsAttribute(new string[]{"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{161, 88, 115})]
		public virtual void setConferenceGroup(int groupNumber)
		{
			// The int is boxed before being handed to the generic writer.
			setIntegerAttribute("Call_Conference_Group", java.lang.Integer.valueOf(groupNumber));
		}
		
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			161, 114, 108, 255, 
			87, 70, 109, 113, 
			141})]
		public virtual ProgrammableKey getProgrammableKey(java.lang.Integer subscriberKey)
		{
			ralridor.core.ZaldatoObject criterionObject;
			criterionObject = getZaldatoObjectFactory().createZaldatoObject();
			// Subscriber_Key is a third instance key that selects one key slot. No attribute is
			// named, unlike most reads here, so setResultAttributes receives whatever the reply
			// carries for that slot.
			criterionObject.setObjectClass("Subscriber_Keyboard").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Subscriber_Key").setValue(subscriberKey));
			java.util.List rep;
			rep = getConnection().get(criterionObject);
			ProgrammableKeyImpl programmableKey;
			// Same fill pattern as getForward: a default bean, cast to ProgrammableKeyImpl, then
			// filled from the reply.
			programmableKey = (ProgrammableKeyImpl) beansFactory.createProgrammableKey();
			getZaldatoObjectTool().setResultAttributes(rep, programmableKey);
			return programmableKey;
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			161, 93, 98, 108, 
			255, 55, 69, 109, 
			99, 102, 124, 114, 
			111, 112, 130})]
		public virtual java.util.Map getProgrammableKeys()
		{
			java.util.HashMap programmableKeys;
			// The map starts null and stays null when get returns null, so callers receive null
			// rather than an empty map in that case.
			programmableKeys = null;
			ralridor.core.ZaldatoObject criterionObject;
			criterionObject = getZaldatoObjectFactory().createZaldatoObject();
			// Without a Subscriber_Key instance key, the selector covers this subscriber's whole
			// keyboard. Each item in the reply list is turned into one bean below.
			criterionObject.setObjectClass("Subscriber_Keyboard").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber()));
			java.util.List rep;
			rep = getConnection().get(criterionObject);
			if (rep != null)
			{
				programmableKeys = new java.util.HashMap();
				java.util.Iterator it;
				it = rep.iterator();
				while (it.hasNext())
				{
					ralridor.core.ZaldatoObject item;
					item = (ralridor.core.ZaldatoObject) it.next();
					ProgrammableKeyImpl programmableKey;
					programmableKey = (ProgrammableKeyImpl) beansFactory.createProgrammableKey();
					// The single-item overload of setResultAttributes is used here, one
					// ZaldatoObject per bean, unlike the list overload in getProgrammableKey.
					getZaldatoObjectTool().setResultAttributes(item, programmableKey);
					// Entries are keyed by the Subscriber_Key the filled bean reports. If two
					// items give the same key, HashMap.put keeps only the later one.
					programmableKeys.put(programmableKey.getSubscriberKey(), programmableKey);
				}
			}
			return programmableKeys;
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			161, 142, 108, 255, 
			160, 96, 71, 110})]
		public virtual void  removeProgrammableKey(java.lang.Integer key)
		{
			ralridor.core.ZaldatoObject seriesOfAttributes;
			seriesOfAttributes = getZaldatoObjectFactory().createZaldatoObject();
			// Subscriber_Key appears twice: as an instance key to select the slot, and as an
			// attribute with the same value. Type is set to UNASSIGNED's name, so the slot is
			// rewritten with set rather than deleted.
			seriesOfAttributes.setObjectClass("Subscriber_Keyboard").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Subscriber_Key").setValue(key)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Subscriber_Key").setValue(key)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Type").setValue(ProgrammableKeyType.UNASSIGNED.name()));
			getConnection().set(seriesOfAttributes);
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			161, 130, 108, 255, 
			119, 70, 110})]
		public virtual void  moveProgrammableKey(java.lang.Integer sourceKey, java.lang.Integer destKey)
		{
			ralridor.core.ZaldatoObject seriesOfAttributes;
			seriesOfAttributes = getZaldatoObjectFactory().createZaldatoObject();
			// Selects the slot by sourceKey and writes destKey into its Subscriber_Key attribute;
			// nothing else is sent. Example: sourceKey 3 and destKey 7 select slot 3 and set its
			// key number to 7.
			seriesOfAttributes.setObjectClass("Subscriber_Keyboard").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Subscriber_Key").setValue(sourceKey)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Subscriber_Key").setValue(destKey));
			getConnection().set(seriesOfAttributes);
		}
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			161, 155, 108, 255, 
			160, 245, 75, 110})]
		public virtual void  setProgrammableKeyProgrammed(java.lang.Integer key, string mnemonic, string content, java.lang.Boolean locked)
		{
			ralridor.core.ZaldatoObject crit;
			crit = getZaldatoObjectFactory().createZaldatoObject();
			// The mnemonic is written twice, to Key_NOE_Mnemonic1 and to UTF8_Mnemonic1. locked is
			// unboxed with booleanValue(), so it must not be null. Locked is sent as the text
			// "Yes" or "No", not as a Boolean.
			crit.setObjectClass("Subscriber_Keyboard").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Subscriber_Key").setValue(key)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Subscriber_Key").setValue(key)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Type").setValue(ProgrammableKeyType.PROGRAMMED.name())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Key_NOE_Mnemonic1").setValue(mnemonic)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("UTF8_Mnemonic1").setValue(mnemonic)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Content").setValue(content)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Locked").setValue(locked.booleanValue()?"Yes":"No"));
			getConnection().set(crit);
		}
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			161, 172, 108, 255, 
			160, 160, 73, 110})]
		public virtual void  setProgrammableKeyMultiDirectoryNumber(java.lang.Integer key, string mnemonic, string directoryNumber)
		{
			ralridor.core.ZaldatoObject seriesOfAttributes;
			seriesOfAttributes = getZaldatoObjectFactory().createZaldatoObject();
			// The directoryNumber parameter hides the field. The key uses getDirectoryNumber() for
			// this subscriber, while the Directory_Number attribute carries the parameter's
			// number.
			seriesOfAttributes.setObjectClass("Subscriber_Keyboard").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Subscriber_Key").setValue(key)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Subscriber_Key").setValue(key)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Type").setValue(ProgrammableKeyType.MULTI_DIRECTORY_NUMBER.name())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Key_NOE_Mnemonic1").setValue(mnemonic)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(directoryNumber));
			getConnection().set(seriesOfAttributes);
		}
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			161, 187, 108, 255, 
			160, 198, 74, 110})]
		public virtual void  setProgrammableKeyStationSupervision(java.lang.Integer key, string mnemonic, string directoryNumber, RingingMode ringingMode)
		{
			ralridor.core.ZaldatoObject seriesOfAttributes;
			seriesOfAttributes = getZaldatoObjectFactory().createZaldatoObject();
			// Builds on the multi directory number layout and adds Ringing_Mode, written with
			// ringingMode.name(). ringingMode must therefore not be null.
			seriesOfAttributes.setObjectClass("Subscriber_Keyboard").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Subscriber_Key").setValue(key)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Subscriber_Key").setValue(key)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Type").setValue(ProgrammableKeyType.STATION_SUPERVISION.name())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Key_NOE_Mnemonic1").setValue(mnemonic)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(directoryNumber)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Ringing_Mode").setValue(ringingMode.name()));
			getConnection().set(seriesOfAttributes);
		}
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			161, 203, 108, 255, 
			160, 193, 74, 110})]
		public virtual void  setProgrammableKeySecretaryCall(java.lang.Integer key, string mnemonic, string directoryNumber, java.lang.Integer keyNumber)
		{
			ralridor.core.ZaldatoObject seriesOfAttributes;
			seriesOfAttributes = getZaldatoObjectFactory().createZaldatoObject();
			// Like the station supervision layout, but with Key_Id carrying keyNumber instead of a
			// ringing mode. Type is SECRETARY_CALL.
			seriesOfAttributes.setObjectClass("Subscriber_Keyboard").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Subscriber_Key").setValue(key)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Subscriber_Key").setValue(key)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Type").setValue(ProgrammableKeyType.SECRETARY_CALL.name())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Key_NOE_Mnemonic1").setValue(mnemonic)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(directoryNumber)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Key_Id").setValue(keyNumber));
			getConnection().set(seriesOfAttributes);
		}
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			161, 219, 108, 255, 
			160, 226, 75, 110})]
		public virtual void  setProgrammableKeyExecutiveCall(java.lang.Integer key, string mnemonic, string directoryNumber, java.lang.Integer keyNumber, string secretarySecondDirectoryNumber)
		{
			ralridor.core.ZaldatoObject seriesOfAttributes;
			seriesOfAttributes = getZaldatoObjectFactory().createZaldatoObject();
			// Extends the secretary call layout with Secretary_Second_Directory_Nb. Type is
			// EXECUTIVE_CALL. All values are written as given, nulls included.
			seriesOfAttributes.setObjectClass("Subscriber_Keyboard").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Subscriber_Key").setValue(key)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Subscriber_Key").setValue(key)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Type").setValue(ProgrammableKeyType.EXECUTIVE_CALL.name())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Key_NOE_Mnemonic1").setValue(mnemonic)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(directoryNumber)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Key_Id").setValue(keyNumber)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Secretary_Second_Directory_Nb").setValue(secretarySecondDirectoryNumber));
			getConnection().set(seriesOfAttributes);
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			161, 236, 108, 223, 
			81, 109, 114})]
		public virtual ACDType getACDType()
		{
			ralridor.core.ZaldatoObject criterionObject;
			criterionObject = getZaldatoObjectFactory().createZaldatoObject();
			criterionObject.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("ACD_Type"));
			java.util.List rep;
			rep = getConnection().get(criterionObject);
			string subscriberACDType;
			subscriberACDType = getZaldatoObjectTool().getStringAttributeValue(rep, "ACD_Type");
			// The returned text is passed to ACDType.valueOf. It matches what setACDType and
			// createWithACDType write through name().
			return ACDType.valueOf(subscriberACDType);
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			161, 248, 108, 255, 
			92, 69, 110})]
		public virtual void  setACDType(ACDType acdType)
		{
			ralridor.core.ZaldatoObject seriesOfAttributes;
			seriesOfAttributes = getZaldatoObjectFactory().createZaldatoObject();
			// Writes acdType.name() on the key built from the directoryNumber field.
			seriesOfAttributes.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(directoryNumber)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("ACD_Type").setValue(acdType.name()));
			getConnection().set(seriesOfAttributes);
		}
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			162, 3, 108, 223, 
			81, 109, 114})]
		public virtual SetRoleType getSubscriberRole()
		{
			ralridor.core.ZaldatoObject criterionObject;
			criterionObject = getZaldatoObjectFactory().createZaldatoObject();
			criterionObject.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Set_Role"));
			java.util.List rep;
			rep = getConnection().get(criterionObject);
			string setRoleType;
			setRoleType = getZaldatoObjectTool().getStringAttributeValue(rep, "Set_Role");
			// Set_Role text is turned into the enum with SetRoleType.valueOf, matching the name()
			// form setSubscriberRole writes.
			return SetRoleType.valueOf(setRoleType);
		}
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			162, 15, 108, 255, 
			92, 69, 110})]
		public virtual void  setSubscriberRole(SetRoleType value)
		{
			ralridor.core.ZaldatoObject seriesOfAttributes;
			seriesOfAttributes = getZaldatoObjectFactory().createZaldatoObject();
			// Writes value.name() to Set_Role on the key built from the directoryNumber field.
			seriesOfAttributes.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(directoryNumber)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Set_Role").setValue(value.name()));
			getConnection().set(seriesOfAttributes);
		}
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			162, 26, 102, 108, 
			223, 81, 109, 102, 
			114, 102, 127, 3, 
			115, 148, 115, 153, 
			115, 151, 165})]
		public virtual Tandem getTandem()
		{
			TandemImpl tandem;
			// TandemImpl is created with new, not through beansFactory, so replacing beansFactory
			// does not affect this bean. If the reply or the Tandem list is null, the bean comes
			// back with its default field values.
			tandem = new TandemImpl();
			ralridor.core.ZaldatoObject criterionObject;
			criterionObject = getZaldatoObjectFactory().createZaldatoObject();
			criterionObject.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Tandem"));
			java.util.List rep;
			rep = getConnection().get(criterionObject);
			if (rep != null)
			{
				java.util.List subAttributes;
				// Tandem is a structured attribute whose value is a list of Attribute objects, the
				// same shape setTandem sends.
				subAttributes = getZaldatoObjectTool().getListAttributeValue(rep, "Tandem");
				if (subAttributes != null)
				{
					java.util.Iterator it;
					it = subAttributes.iterator();
					while (it.hasNext())
					{
						Attribute att;
						att = (Attribute) it.next();
						// Sub-attributes are matched by id, and any other id is skipped. That
						// includes Ringing_In_Partial_Occ and Specific_Supervision, which
						// setTandem writes. A value of an unexpected type makes the string or
						// Boolean cast throw.
						if ("Tandem_Directory_Number".Equals(att.getId()))
						{
							tandem.setTandemDirectoryNumber((string) att.getValue());
						}
						else if ("Tandem_Principal".Equals(att.getId()))
						{
							tandem.setPrincipalSet(((java.lang.Boolean) att.getValue()).booleanValue());
						}
						else if ("Partial_Occ".Equals(att.getId()))
						{
							tandem.setPartialOcc(((java.lang.Boolean) att.getValue()).booleanValue());
						}
					}
				}
			}
			return tandem;
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			162, 54, 102, 127, 
			8, 127, 13, 127, 
			13, 127, 8, 159, 
			8, 108, 255, 87, 
			69, 110})]
		public virtual void  setTandem(Tandem tandem)
		{
			java.util.LinkedList tmpList;
			tmpList = new java.util.LinkedList();
			// The sub-attribute list holds three values taken from the bean, then two fixed
			// values: Ringing_In_Partial_Occ = 0 and Specific_Supervision = false. Those two are
			// sent with these values on every call, whatever is currently stored.
			tmpList.add(getZaldatoObjectFactory().createZaldatoAttribute().setId("Tandem_Directory_Number").setValue(tandem.getTandemDirectoryNumber()));
			tmpList.add(getZaldatoObjectFactory().createZaldatoAttribute().setId("Tandem_Principal").setValue(java.lang.Boolean.valueOf(tandem.isPrincipalSet())));
			tmpList.add(getZaldatoObjectFactory().createZaldatoAttribute().setId("Partial_Occ").setValue(java.lang.Boolean.valueOf(tandem.isPartialOcc())));
			tmpList.add(getZaldatoObjectFactory().createZaldatoAttribute().setId("Ringing_In_Partial_Occ").setValue(java.lang.Integer.valueOf(0)));
			tmpList.add(getZaldatoObjectFactory().createZaldatoAttribute().setId("Specific_Supervision").setValue(java.lang.Boolean.valueOf(false)));
			ralridor.core.ZaldatoObject seriesOfAttributes;
			seriesOfAttributes = getZaldatoObjectFactory().createZaldatoObject();
			// The whole list becomes the value of a single Tandem attribute. The key uses the
			// directoryNumber field.
			seriesOfAttributes.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(directoryNumber)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Tandem").setValue((java.util.List) tmpList));
			getConnection().set(seriesOfAttributes);
		}
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{162, 73, 115})]
		public virtual void  setRoutingTable(int routingTableNumber)
		{
			// Routes through the generic Subscriber writer with Routing_Number.
			setIntegerAttribute("Routing_Number", java.lang.Integer.valueOf(routingTableNumber));
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(704)]
		public virtual int getRoutingTable()
		{
			// intValue unboxes the helper's result. The helper never returns null, so this line
			// cannot fail on a null value.
			return getIntegerAttribute("Routing_Number").intValue();
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			162, 84, 108, 255, 
			160, 87, 71, 110})]
		public virtual void  changeKeyContent(java.lang.Integer key, string content)
		{
			ralridor.core.ZaldatoObject seriesOfAttributes;
			seriesOfAttributes = getZaldatoObjectFactory().createZaldatoObject();
			// Only Content is written, besides the repeated Subscriber_Key. Type and mnemonic are
			// not sent.
			seriesOfAttributes.setObjectClass("Subscriber_Keyboard").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Subscriber_Key").setValue(key)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Subscriber_Key").setValue(key)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Content").setValue(content));
			getConnection().set(seriesOfAttributes);
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			162, 97, 108, 255, 
			87, 69, 110})]
		public virtual void  setSecretCode(string secretCode)
		{
			ralridor.core.ZaldatoObject seriesOfAttributes;
			seriesOfAttributes = getZaldatoObjectFactory().createZaldatoObject();
			// The value is written as given, null included. The key uses getDirectoryNumber().
			seriesOfAttributes.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Secret_Code").setValue(secretCode));
			getConnection().set(seriesOfAttributes);
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			162, 110, 108, 223, 
			81, 109})]
		public virtual string getSecretCode()
		{
			ralridor.core.ZaldatoObject criterionObject;
			criterionObject = getZaldatoObjectFactory().createZaldatoObject();
			criterionObject.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Secret_Code"));
			java.util.List rep;
			rep = getConnection().get(criterionObject);
			// Returns the stored text unchanged. checkSecretCode performs the same read and
			// compares the result instead of returning it.
			return getZaldatoObjectTool().getStringAttributeValue(rep, "Secret_Code");
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			162, 123, 108, 255, 
			160, 87, 71, 110})]
		public virtual void  changeSupervisionKeyDirectoryNumber(java.lang.Integer key, string directoryNumber)
		{
			ralridor.core.ZaldatoObject seriesOfAttributes;
			seriesOfAttributes = getZaldatoObjectFactory().createZaldatoObject();
			seriesOfAttributes.setObjectClass("Subscriber_Keyboard").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Subscriber_Key").setValue(key)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Subscriber_Key").setValue(key)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(directoryNumber));
			getConnection().set(seriesOfAttributes);
		}
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			162, 136, 108, 255, 
			107, 70, 109, 114, 
			114})]
		public virtual HotelFeatures getHotelFeatures()
		{
			ralridor.core.ZaldatoObject crit;
			crit = getZaldatoObjectFactory().createZaldatoObject();
			// Uses the directoryNumber field. Function and Occupation_Type are fetched in one get.
			crit.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(directoryNumber)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Function")).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Occupation_Type"));
			java.util.List rep;
			rep = getConnection().get(crit);
			string function;
			function = getZaldatoObjectTool().getStringAttributeValue(rep, "Function");
			string type;
			type = getZaldatoObjectTool().getStringAttributeValue(rep, "Occupation_Type");
			// Both strings go through their enums' valueOf. setHotelFeatures writes them with
			// ToString(), so the names have to agree for a round trip.
			return new HotelFeatures(EnumHotelFunction.valueOf(function), EnumHotelOccupationType.valueOf(type));
		}

        /// <exception cref="ZaldatoProblemException" />
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			162, 151, 108, 255, 
			160, 75, 70, 110})]
		public virtual void  setHotelFeatures(HotelFeatures hotelFeatures)
		{
			ralridor.core.ZaldatoObject seriesOfAttributes;
			seriesOfAttributes = getZaldatoObjectFactory().createZaldatoObject();
			// Both values are written in one set using ToString() of the two enum values from the
			// bean.
			seriesOfAttributes.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(directoryNumber)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Function").setValue(hotelFeatures.getFunction().ToString())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Occupation_Type").setValue(hotelFeatures.getOccupationType().ToString()));
			getConnection().set(seriesOfAttributes);
		}
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			162, 163, 108, 255, 
			118, 70, 109})]
		public virtual int getIPDomainNumber()
		{
			ralridor.core.ZaldatoObject crit;
			crit = getZaldatoObjectFactory().createZaldatoObject();
			crit.setObjectClass("Tsc_IP_subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("IP_Domain_Number"));
			java.util.List rep;
			rep = getConnection().get(crit);
			// Same Tsc_IP_subscriber selector as the other IP reads. IP_Domain_Number is returned
			// as a primitive int.
			return getZaldatoObjectTool().getIntAttributeValue(rep, "IP_Domain_Number");
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			158, 198, 162, 108, 
			255, 160, 175, 73, 
			110})]
		public virtual void  setProgrammableKeyHeadSet(java.lang.Integer key, string mnemonic, bool interphony)
		{
			int interphonyInteger;
			// Interphony is sent as text. The bool becomes 1 or 0, and (interphonyInteger != 1)
			// then picks "No" for 0 and "Yes" for 1.
			interphonyInteger = interphony?1:0;
			ralridor.core.ZaldatoObject seriesOfAttributes;
			seriesOfAttributes = getZaldatoObjectFactory().createZaldatoObject();
			// Same slot layout as the other key writers, with Type HEADSET and no directory number
			// attribute.
			seriesOfAttributes.setObjectClass("Subscriber_Keyboard").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Subscriber_Key").setValue(key)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Subscriber_Key").setValue(key)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Type").setValue(ProgrammableKeyType.HEADSET.name())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Key_NOE_Mnemonic1").setValue(mnemonic)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Interphony").setValue((interphonyInteger != 1)?"No":"Yes"));
			getConnection().set(seriesOfAttributes);
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			162, 192, 102, 140, 
			255, 92, 70, 109, 
			146, 127, 0, 115, 
			130, 156, 98, 127, 
			6, 162})]
		public virtual java.util.List getSupervisors()
		{
			// The list is created before the request so that the catch branch can return it empty.
			java.util.ArrayList vect;
			vect = new java.util.ArrayList();
			ralridor.core.ZaldatoObject crit;
			crit = getZaldatoObjectFactory().createZaldatoObject();
			// Instance keys here come in the order node, One_Instance, number. No attribute is
			// named; the values are taken from the Supervisor_List attribute of the reply.
			crit.setObjectClass("Supervised_Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber()));
			try
			{
				java.util.List rep;
				rep = getConnection().get(crit);
				java.util.List subAttributes;
				subAttributes = getZaldatoObjectTool().getListAttributeValue(rep, "Supervisor_List");
				java.util.Iterator it;
				it = subAttributes.iterator();
				while (it.hasNext())
				{
					Attribute att;
					att = (Attribute) it.next();
					// Each entry's value is cast to string and appended in list order. The result
					// is a new ArrayList owned by the caller.
					vect.add((string) att.getValue());
				}
                return vect;
			}
			catch (ZaldatoProblemException e)
			{
				// The exchange reports a subscriber with no supervision entry as a
				// ZaldatoProblemException whose message contains "NoSuchObjectInstance". That case
				// returns the empty list. Any other problem is passed on to the caller.
				if (e.getMessage().Contains("NoSuchObjectInstance"))
					return vect;
				else throw e;
			}
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			162, 221, 108, 255, 
			87, 69, 142})]
		public virtual void  setEntityNumber(java.lang.Integer entityNumber)
		{
			ralridor.core.ZaldatoObject seriesOfAttributes;
			seriesOfAttributes = getZaldatoObjectFactory().createZaldatoObject();
			// entityNumber is written as the boxed Integer it arrives as. The key uses the
			// directoryNumber field.
			seriesOfAttributes.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(directoryNumber)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Entity_Number").setValue(entityNumber));
			getConnection().set(seriesOfAttributes);
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			162, 234, 108, 255, 
			81, 69, 109})]
		public virtual java.lang.Integer getEntityNumber()
		{
			ralridor.core.ZaldatoObject criterionObject;
			criterionObject = getZaldatoObjectFactory().createZaldatoObject();
			criterionObject.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Entity_Number"));
			java.util.List rep;
			rep = getConnection().get(criterionObject);
			// The int from getIntAttributeValue is boxed again, so the result is never null from
			// this line.
			return java.lang.Integer.valueOf(getZaldatoObjectTool().getIntAttributeValue(rep, "Entity_Number"));
		}
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			162, 247, 140, 255, 
			160, 114, 70, 110})]
		public virtual void  resetEquipmentAddresses()
		{
			ralridor.core.ZaldatoObject seriesOfAttributes;
			seriesOfAttributes = getZaldatoObjectFactory().createZaldatoObject();
			// Writes 255 to rack, board and terminal together in one set call.
			seriesOfAttributes.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Equipment_Address_Rack").setValue(java.lang.Integer.valueOf(255))).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Equipment_Address_Board").setValue(java.lang.Integer.valueOf(255))).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Equipment_Address_Terminal").setValue(java.lang.Integer.valueOf(255)));
			getConnection().set(seriesOfAttributes);
		}
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			163, 5, 108, 255, 
			160, 92, 71, 142})]
		public virtual void  setRepertoryKey(int keyNumber, string number, string mnemonic)
		{
			ralridor.core.ZaldatoObject seriesOfAttributes;
			seriesOfAttributes = getZaldatoObjectFactory().createZaldatoObject();
			// Repertory slots live in Subscriber_Repertory, keyed by Repertory_Key_Number after
			// node and number. Number and mnemonic are written together in one set.
			seriesOfAttributes.setObjectClass("Subscriber_Repertory").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Repertory_Key_Number").setValue(java.lang.Integer.valueOf(keyNumber))).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Repertory_Number").setValue(number)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Repertory_Mnemo").setValue(mnemonic));
			getConnection().set(seriesOfAttributes);
		}
		
		[ThrowsAttribute(new string[]{"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{163, 19, 115})]
		public virtual void removeRepertoryKey(int keyNumber)
		{
			// Removal is a set of two empty strings on the slot, not a delete call.
			setRepertoryKey(keyNumber, "", "");
		}
		
		[ThrowsAttribute(new string[]{"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			163, 25, 103, 159, 
			1, 123, 98})]
		public virtual void removeAllRepertoryKeys()
		{
            java.util.Map repertoryKeys;
			// getRepertoryKeys never returns null and swallows read errors. An unreadable list
			// therefore clears nothing and raises nothing here. Each key found costs one set call.
			repertoryKeys = getRepertoryKeys();
			java.util.Iterator it;
			it = repertoryKeys.values().iterator();
			while (it.hasNext())
			{
				RepertoryKey foreachRepKey;
				foreachRepKey = (RepertoryKey) it.next();
				setRepertoryKey(foreachRepKey.getRepertoryKeyNumber().intValue(), "", "");
			}
		}

        /// <exception cref="ZaldatoProblemException" />
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			163, 35, 103, 159, 
			1, 108, 98})]
		public virtual void  removeAllProgrammableKeys()
		{
			java.util.Map programmableKeys;
			// Issues one removeProgrammableKey call per map entry, each marking its slot
			// UNASSIGNED.
			programmableKeys = getProgrammableKeys();
			java.util.Iterator it;
			it = programmableKeys.values().iterator();
			while (it.hasNext())
			{
				ProgrammableKey foreachProgKey;
				foreachProgKey = (ProgrammableKey) it.next();
				removeProgrammableKey(foreachProgKey.getSubscriberKey());
			}
		}
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			163, 44, 108, 255, 
			92, 70, 109, 108, 
			141})]
		public virtual RepertoryKey getRepertoryKey(int number)
		{
			ralridor.core.ZaldatoObject criterionObject;
			criterionObject = getZaldatoObjectFactory().createZaldatoObject();
			criterionObject.setObjectClass("Subscriber_Repertory").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Repertory_Key_Number").setValue(java.lang.Integer.valueOf(number)));
			java.util.List rep;
			rep = getConnection().get(criterionObject);
			RepertoryKeyImpl repKey;
			// createRepertoryKey already returns RepertoryKeyImpl, so no cast is needed before the
			// fill.
			repKey = beansFactory.createRepertoryKey();
			getZaldatoObjectTool().setResultAttributes(rep, repKey);
			return repKey;
		}
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			163, 60, 102, 108, 
			255, 55, 70, 109, 
			131, 124, 109, 111, 
			112, 235, 70, 226, 
			61, 193})]
		public virtual java.util.Map getRepertoryKeys()
		{
			java.util.HashMap repertoryKeys;
			// Created up front so the catch path can still return it.
			repertoryKeys = new java.util.HashMap();
			ralridor.core.ZaldatoObject criterionObject;
			criterionObject = getZaldatoObjectFactory().createZaldatoObject();
			criterionObject.setObjectClass("Subscriber_Repertory").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber()));
			// Any ZaldatoProblemException from the read or from filling a bean is swallowed. The
			// result is then an empty or partly filled map, never null and never an error.
			try
			{
				java.util.List rep;
				rep = getConnection().get(criterionObject);
				if (rep != null)
				{
					java.util.Iterator it;
					it = rep.iterator();
					while (it.hasNext())
					{
						ralridor.core.ZaldatoObject item;
						item = (ralridor.core.ZaldatoObject) it.next();
						RepertoryKeyImpl repKey;
						repKey = beansFactory.createRepertoryKey();
						getZaldatoObjectTool().setResultAttributes(item, repKey);
						// Keys come from getRepertoryKeyNumber of each filled bean. Duplicate
						// numbers keep the last item, per HashMap.put.
						repertoryKeys.put(repKey.getRepertoryKeyNumber(), repKey);
					}
				}
			}
			catch (ZaldatoProblemException)
			{
				// the keys read so far are returned
			}
			return repertoryKeys;
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			163, 88, 108, 255, 
			119, 70, 110})]
		public virtual void  setUserName(string lastName, string firstName)
		{
			ralridor.core.ZaldatoObject seriesOfAttributes;
			seriesOfAttributes = getZaldatoObjectFactory().createZaldatoObject();
			// The parameter order is last name, then first name. They go to Annu_Name and
			// Annu_First_Name respectively.
			seriesOfAttributes.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(directoryNumber)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Annu_Name").setValue(lastName)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Annu_First_Name").setValue(firstName));
			getConnection().set(seriesOfAttributes);
		}
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			163, 100, 108, 255, 
			107, 70, 109, 114, 
			114})]
		public virtual UserName getUserName()
		{
			ralridor.core.ZaldatoObject crit;
			crit = getZaldatoObjectFactory().createZaldatoObject();
			crit.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Annu_Name")).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Annu_First_Name"));
			java.util.List rep;
			rep = getConnection().get(crit);
			string lastName;
			lastName = getZaldatoObjectTool().getStringAttributeValue(rep, "Annu_Name");
			string firstName;
			firstName = getZaldatoObjectTool().getStringAttributeValue(rep, "Annu_First_Name");
			// Both name parts come from the same reply. Either can be null if
			// getStringAttributeValue yields null.
			return new UserNameImpl(lastName, firstName);
		}

        /// <exception cref="ZaldatoProblemException" />
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			163, 115, 99, 135, 
			141, 108, 255, 124, 
			70, 110})]
		public virtual void  setPrivateCallingNumber(string privateCallingNumber)
		{
			// Null is treated as empty text.
			if (privateCallingNumber == null)
			{
				privateCallingNumber = "";
			}
			int use;
			// The flag follows from length: "" gives false, and "5551234" gives true. The number
			// is sent in the same set, even when empty.
			use = (privateCallingNumber.Length == 0)?0:1;
			ralridor.core.ZaldatoObject seriesOfAttributes;
			seriesOfAttributes = getZaldatoObjectFactory().createZaldatoObject();
			seriesOfAttributes.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(directoryNumber)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Use_Private_Calling_Number").setValue(java.lang.Boolean.valueOf((use != 0)))).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Private_Calling_Number").setValue(privateCallingNumber));
			getConnection().set(seriesOfAttributes);
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			163, 132, 108, 255, 
			81, 69, 109, 114})]
		public virtual string getPrivateCallingNumber()
		{
			ralridor.core.ZaldatoObject criterionObject;
			criterionObject = getZaldatoObjectFactory().createZaldatoObject();
			criterionObject.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Private_Calling_Number"));
			java.util.List subscriber;
			subscriber = getConnection().get(criterionObject);
			// Returns the stored number text as is. The Use_Private_Calling_Number flag is not
			// read here.
			return getZaldatoObjectTool().getStringAttributeValue(subscriber, "Private_Calling_Number");
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			158, 141, 66, 108, 
			255, 160, 71, 70, 
			110})]
		public virtual void  setIpSoftphoneEmulation(bool ipSoftphoneEmulation)
		{
			int ipSoftphoneEmulationInteger;
			ipSoftphoneEmulationInteger = ipSoftphoneEmulation?1:0;
			ralridor.core.ZaldatoObject seriesOfAttributes;
			seriesOfAttributes = getZaldatoObjectFactory().createZaldatoObject();
			// Unlike the other flags in this class, this value is written as java.lang.Integer 0
			// or 1, not as a Boolean or "Yes"/"No".
			seriesOfAttributes.setObjectClass("Tsc_IP_subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("IP_Softphone_Emul").setValue(java.lang.Integer.valueOf(((ipSoftphoneEmulationInteger == 0)?0:1))));
			getConnection().set(seriesOfAttributes);
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			163, 158, 98, 108, 
			255, 118, 69, 109, 
			114, 112, 130})]
		public virtual bool getIpSoftphoneEmulation()
		{
			int ipSoftphoneEmulation;
			ipSoftphoneEmulation = 0;
			ralridor.core.ZaldatoObject crit;
			crit = getZaldatoObjectFactory().createZaldatoObject();
			crit.setObjectClass("Tsc_IP_subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("IP_Softphone_Emul"));
			java.util.List rep;
			rep = getConnection().get(crit);
			string ipSoftphoneEmul;
			// The value is read as a string. The result is true only when the text equals "Yes";
			// null or any other text leaves the result false.
			ipSoftphoneEmul = getZaldatoObjectTool().getStringAttributeValue(rep, "IP_Softphone_Emul");
			if ((ipSoftphoneEmul != null) && ipSoftphoneEmul.Equals("Yes"))
			{
				ipSoftphoneEmulation = 1;
			}
			return ipSoftphoneEmulation != 0;
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			163, 175, 108, 255, 
			81, 69, 109, 114})]
		public virtual string getSipPassword()
		{
			ralridor.core.ZaldatoObject criterionObject;
			criterionObject = getZaldatoObjectFactory().createZaldatoObject();
			criterionObject.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("SIP_Passwd"));
			java.util.List subscriber;
			subscriber = getConnection().get(criterionObject);
			// Returns SIP_Passwd text from the Subscriber record unchanged.
			return getZaldatoObjectTool().getStringAttributeValue(subscriber, "SIP_Passwd");
		}
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			163, 188, 108, 255, 
			87, 69, 110})]
		public virtual void  setSipPassword(string password)
		{
			ralridor.core.ZaldatoObject seriesOfAttributes;
			seriesOfAttributes = getZaldatoObjectFactory().createZaldatoObject();
			// Writes the value as given on the key built from the directoryNumber field.
			seriesOfAttributes.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(directoryNumber)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("SIP_Passwd").setValue(password));
			getConnection().set(seriesOfAttributes);
		}
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			163, 200, 108, 255, 
			118, 70, 141, 114})]
		public virtual DeviceStatus getDeviceStatus()
		{
			ralridor.core.ZaldatoObject criterionObject;
			criterionObject = getZaldatoObjectFactory().createZaldatoObject();
			criterionObject.setObjectClass("Dynamic_State_Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("State_Of_Set"));
			java.util.List rep;
			rep = getConnection().get(criterionObject);
			string type;
			type = getZaldatoObjectTool().getStringAttributeValue(rep, "State_Of_Set");
			// State_Of_Set comes from the Dynamic_State_Subscriber record and is turned into the
			// enum with DeviceStatus.valueOf.
			return DeviceStatus.valueOf(type);
		}
		
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			163, 217, 108, 255, 
			118, 70, 109, 114})]
		public virtual string getAssociatedRoomGuest()
		{
			ralridor.core.ZaldatoObject criterionObject;
			criterionObject = getZaldatoObjectFactory().createZaldatoObject();
			criterionObject.setObjectClass("Dynamic_State_Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Associated_room_guest"));
			java.util.List rep;
			rep = getConnection().get(criterionObject);
			// Read from the Dynamic_State_Subscriber record with the One_Instance key, and
			// returned unchanged.
			return getZaldatoObjectTool().getStringAttributeValue(rep, "Associated_room_guest");
		}

        /// <exception cref="ZaldatoProblemException" />
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			163, 232, 108, 223, 
			55, 102, 109, 124, 
			110, 98})]
		public virtual java.util.List getAliases()
		{
			ralridor.core.ZaldatoObject crit;
			crit = getZaldatoObjectFactory().createZaldatoObject();
			// Without an Alias_Number key, the selector covers all aliases of this subscriber.
			crit.setObjectClass("Subscriber_Alias").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber()));
			java.util.ArrayList list;
			list = new java.util.ArrayList();
			java.util.List alias;
			// The reply list is walked in order. Each item is cast to ZaldatoObject before
			// conversion.
			alias = getConnection().get(crit);
			java.util.Iterator it;
			it = alias.iterator();
			while (it.hasNext())
			{
				ralridor.core.ZaldatoObject item;
				item = (ralridor.core.ZaldatoObject) it.next();
				// Each reply item becomes one entry through UserAlias.fromZaldaToObject, in reply
				// order.
				list.add(UserAlias.fromZaldaToObject(item));
			}
			return list;
		}
		
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			163, 249, 108, 223, 
			92, 110})]
		public virtual void  deleteAlias(int aliasNumber)
		{
			ralridor.core.ZaldatoObject criterionObject;
			criterionObject = getZaldatoObjectFactory().createZaldatoObject();
			// Alias_Number selects the single alias record to delete.
			criterionObject.setObjectClass("Subscriber_Alias").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Alias_Number").setValue(java.lang.Integer.valueOf(aliasNumber)));
			getConnection().delete(criterionObject);
		}
		
        /// <exception cref="ZaldatoProblemException" />
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			164, 4, 108, 255, 
			160, 96, 70, 110})]
		public virtual void createAlias(string firstName, string lastName)
		{
			ralridor.core.ZaldatoObject seriesOfAttributes;
			seriesOfAttributes = getZaldatoObjectFactory().createZaldatoObject();
			// create sends Alias_Number = 255 in the key, so the caller does not choose the number
			// here as it does in setAlias. The parameter order is first name, then last name, the
			// reverse of setUserName.
			seriesOfAttributes.setObjectClass("Subscriber_Alias").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Alias_Number").setValue(java.lang.Integer.valueOf(255))).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Annu_First_Name").setValue(firstName)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Annu_Name").setValue(lastName));
			getConnection().create(seriesOfAttributes);
		}
		
        /// <exception cref="ZaldatoProblemException" />
		[ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			164, 16, 108, 255, 
			160, 92, 70, 110})]
		public virtual void  setAlias(int aliasNumber, string firstName, string lastName)
		{
			ralridor.core.ZaldatoObject seriesOfAttributes;
			seriesOfAttributes = getZaldatoObjectFactory().createZaldatoObject();
			// Updates the names of an existing alias chosen by aliasNumber, with set instead of
			// create.
			seriesOfAttributes.setObjectClass("Subscriber_Alias").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Alias_Number").setValue(java.lang.Integer.valueOf(aliasNumber))).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Annu_First_Name").setValue(firstName)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Annu_Name").setValue(lastName));
			getConnection().set(seriesOfAttributes);
		}

        /// <exception cref="ZaldatoProblemException" />
        [ThrowsAttribute(new string[]{
            "alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			164, 28, 108, 255, 
			81, 69, 109, 114})]
		public virtual java.lang.Integer getLanguageId()
		{
			ralridor.core.ZaldatoObject crit;
			crit = getZaldatoObjectFactory().createZaldatoObject();
			crit.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Language_Id"));
			java.util.List rep;
			rep = getConnection().get(crit);
			// getIntegerAttributeValue returns a java.lang.Integer directly, unlike the
			// int-returning helper used by getEntityNumber.
			return getZaldatoObjectTool().getIntegerAttributeValue(rep, "Language_Id");
		}
		
		        /// <exception cref="ZaldatoProblemException" />

        [ThrowsAttribute(new string[]{
			"alvetec.dalvaro.zaldato.ZaldatoProblemException"})]
		[LineNumberTable(new byte[]{
			164, 41, 108, 255, 
			87, 69, 110})]
		public virtual void  setLanguageId(java.lang.Integer id)
		{
			ralridor.core.ZaldatoObject seriesOfAttributes;
			seriesOfAttributes = getZaldatoObjectFactory().createZaldatoObject();
			// Writes the boxed id as given, null included. The key uses the directoryNumber field.
			seriesOfAttributes.setObjectClass("Subscriber").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(directoryNumber)).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Language_Id").setValue(id));
			getConnection().set(seriesOfAttributes);
		}
	}
}
