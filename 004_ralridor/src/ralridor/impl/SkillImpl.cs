/*
 * Reads fields of one ACD2_SkillPar record through the inherited connection, identified by
 * skillNumber. Each getter builds a new request whose instance values are Network_Node_Number 1,
 * three One_Instance entries of 1, and Skill_Number taken from skillNumber. It then adds at most
 * one valueless attribute naming the field wanted. The inherited object tool searches the
 * connection's answer by name and reads it as an int or a string. Nothing here writes, and both
 * skillNumber and the connection must be set before any getter runs.
 */
using ralridor.core;
using java.lang;
using java.util;
using IKVM.Attributes;
using java.@lang;

namespace ralridor.impl
{
	[Implements(new string[] { "ralridor.Skill" })]
	public class SkillImpl : SimpleObjectImpl, Skill
	{
		[LineNumberTable(9)]
		public SkillImpl()
		{
		}

		// Only derived or same-assembly code can assign this. While it is unset, skillNumber is
		// null, and that null goes into the Skill_Number key of every request.
		protected internal virtual void setSkillNumber(string skillNumber)
		{
			this.skillNumber = skillNumber;
		}

		public virtual string getSkillNumber()
		{
			return skillNumber;
		}

		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		[LineNumberTable(new byte[] { 159, 163, 108, 255, 160, 102, 71, 141 })]
		public virtual int getNodeNumber()
		{
			// Unlike the other getters, this one requests no attribute. The answer is searched for
			// the Network_Node_Number instance value, so the result comes from what the connection
			// returns, not from the 1 placed in the request.
			ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
			zaldatoObject
				.setObjectClass("ACD2_SkillPar")
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Skill_Number").setValue(getSkillNumber()));
			List attributes = getConnection().get(zaldatoObject);
			return getZaldatoObjectTool().getIntInstanceValue(attributes, "Network_Node_Number");
		}

		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		[LineNumberTable(new byte[] { 159, 178, 108, 255, 160, 128, 72, 109 })]
		public virtual string getSkillAbvName()
		{
			// SkillAbvName is requested by adding it without a value, then read back with the
			// tool's string attribute lookup.
			ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
			zaldatoObject
				.setObjectClass("ACD2_SkillPar")
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Skill_Number").setValue(getSkillNumber()))
				.addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("SkillAbvName"));
			List attributes = getConnection().get(zaldatoObject);
			return getZaldatoObjectTool().getStringAttributeValue(attributes, "SkillAbvName");
		}

		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		[LineNumberTable(new byte[] { 1, 108, 255, 160, 128, 72, 109 })]
		public virtual int getSkillDomain()
		{
			// Same key as the other getters; SkillDomain is read with the tool's int attribute
			// lookup rather than the string one.
			ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
			zaldatoObject
				.setObjectClass("ACD2_SkillPar")
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Skill_Number").setValue(getSkillNumber()))
				.addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("SkillDomain"));
			List attributes = getConnection().get(zaldatoObject);
			return getZaldatoObjectTool().getIntAttributeValue(attributes, "SkillDomain");
		}

		[Throws(new string[] { "ralridor.ZaldatoProblemException" })]
		[LineNumberTable(new byte[] { 16, 108, 255, 160, 128, 72, 109 })]
		public virtual string getSkillName()
		{
			// Same request shape as getSkillAbvName, with SkillName as the requested field.
			ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
			zaldatoObject
				.setObjectClass("ACD2_SkillPar")
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Skill_Number").setValue(getSkillNumber()))
				.addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("SkillName"));
			List attributes = getConnection().get(zaldatoObject);
			return getZaldatoObjectTool().getStringAttributeValue(attributes, "SkillName");
		}

		// This is the only state the class adds. It is the record key, not a cached field value,
		// so each getter makes a new round trip to the connection.
		private string skillNumber;
	}
}
