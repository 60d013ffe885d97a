/*
 * Models one class node of a management information tree and the enum of operations that such a
 * node may allow. A MibObject is filled through chained setters and add methods: its attributes
 * are indexed twice (by label and by registered id), its named actions map to integer ids, and it
 * holds a link to one superior object and a set of inferior objects. The maps and the inferior set
 * are created lazily on the first add, so every lookup first checks for null and returns null or
 * false. Equality, hashing and the text form leave out the parent and child links. MibOperation
 * holds the eight operations that the isXActionAllowed checks look up in the allowed set.
 */
using System;
using ralridor.mib;
using java.lang;
using java.util;
using org.apache.commons.lang.builder;
using ikvm.@internal;
using IKVM.Attributes;

namespace ralridor.mib
{
	public class MibObject : global::java.lang.Object
	{
		private MibAttribute attribute;

		private string classLabel;

		private int objectIdentifier;

		private string superiorObjectClassLabel;

		private bool hidden;

		/// <summary>
		/// The operations this object permits, as handed to setOperationList. Null is treated as
		/// permitting nothing.
		/// </summary>
		[Signature("Ljava/util/Set<Lcom/tellazo/dalvaro/zaldato/mib/MibOperation;>;")]
		private Set actionsAllowed;

		/// <summary>
		/// Action name to numeric id. Stays null until addAction or setActions supplies a map.
		/// </summary>
		[Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/Integer;>;")]
		private Map actions;

		/// <summary>
		/// Link up the tree. Not compared, hashed or printed in full, so a parent and child
		/// pointing at each other cannot send those methods round the loop.
		/// </summary>
		private MibObject superiorObjectClass;

		[Signature("Ljava/util/Set<Lcom/tellazo/dalvaro/zaldato/mib/MibObject;>;")]
		private Set inferiorObjectClasses;

		/// <summary>
		/// The two attribute indexes are filled together by addMibAttribute and are either both
		/// null or both present when built only through that method.
		/// </summary>
		[Signature("Ljava/util/Map<Ljava/lang/String;Lcom/tellazo/dalvaro/zaldato/mib/MibAttribute;>;")]
		private Map attributesByName;

		[Signature("Ljava/util/Map<Ljava/lang/Integer;Lcom/tellazo/dalvaro/zaldato/mib/MibAttribute;>;")]
		private Map attributesById;

		public virtual string getClassLabel()
		{
			return classLabel;
		}

		[LineNumberTable(142)]
		public virtual MibAttribute getMibAttribute(string name)
		{
			if (attributesByName == null)
			{
				return null;
			}
			return (MibAttribute)attributesByName.get((object)name);
		}

		[Signature("()Ljava/util/Set<Lcom/tellazo/dalvaro/zaldato/mib/MibObject;>;")]
		public virtual Set getInferiorObjectClasses()
		{
			return inferiorObjectClasses;
		}

		public virtual int getObjectIdentifier()
		{
			return objectIdentifier;
		}

		public virtual MibAttribute getAttribute()
		{
			return attribute;
		}

		public virtual bool isHidden()
		{
			return hidden;
		}

		[Signature("()Ljava/util/Map<Ljava/lang/String;Ljava/lang/Integer;>;")]
		public virtual Map getActions()
		{
			return actions;
		}

		public virtual string getSuperiorObjectClassLabel()
		{
			return superiorObjectClassLabel;
		}

		[LineNumberTable(61)]
		public virtual bool isCreateActionAllowed()
		{
			if (actionsAllowed != null && actionsAllowed.contains((object)MibOperation.Create))
			{
				return true;
			}
			return false;
		}

		[LineNumberTable(64)]
		public virtual bool isDeleteActionAllowed()
		{
			if (actionsAllowed != null && actionsAllowed.contains((object)MibOperation.Delete))
			{
				return true;
			}
			return false;
		}

		[LineNumberTable(76)]
		public virtual bool isSetActionAllowed()
		{
			if (actionsAllowed != null && actionsAllowed.contains((object)MibOperation.Set))
			{
				return true;
			}
			return false;
		}

		[LineNumberTable(73)]
		public virtual bool isGetActionAllowed()
		{
			if (actionsAllowed != null && actionsAllowed.contains((object)MibOperation.Get))
			{
				return true;
			}
			return false;
		}

		[LineNumberTable(67)]
		public virtual bool isDisableActionAllowed()
		{
			if (actionsAllowed != null && actionsAllowed.contains((object)MibOperation.Disable))
			{
				return true;
			}
			return false;
		}

		[LineNumberTable(70)]
		public virtual bool isEnableActionAllowed()
		{
			if (actionsAllowed != null && actionsAllowed.contains((object)MibOperation.Enable))
			{
				return true;
			}
			return false;
		}

		[LineNumberTable(79)]
		public virtual bool isTestActionAllowed()
		{
			if (actionsAllowed != null && actionsAllowed.contains((object)MibOperation.Test))
			{
				return true;
			}
			return false;
		}

		public virtual MibObject getSuperiorObjectClass()
		{
			return superiorObjectClass;
		}

		[Signature("()Ljava/util/Map<Ljava/lang/String;Lcom/tellazo/dalvaro/zaldato/mib/MibAttribute;>;")]
		public virtual Map getMibAttributes()
		{
			return attributesByName;
		}

		[LineNumberTable(12)]
		public MibObject()
		{
		}

		public virtual MibObject setAttribute(MibAttribute attribute)
		{
			this.attribute = attribute;
			return this;
		}

		public virtual MibObject setClassLabel(string classLabel)
		{
			this.classLabel = classLabel;
			return this;
		}

		public virtual MibObject setObjectIdentifier(int objectIdentifier)
		{
			this.objectIdentifier = objectIdentifier;
			return this;
		}

		public virtual MibObject setSuperiorObjectClassLabel(string superiorObjectClassLabel)
		{
			this.superiorObjectClassLabel = superiorObjectClassLabel;
			return this;
		}

		public virtual MibObject setHidden(bool hidden)
		{
			int num = (hidden ? 1 : 0);
			this.hidden = num != 0;
			return this;
		}

		[Signature("(Ljava/util/Set<Lcom/tellazo/dalvaro/zaldato/mib/MibOperation;>;)Lcom/tellazo/dalvaro/zaldato/mib/MibObject;")]
		public virtual MibObject setOperationList(Set operations)
		{
			actionsAllowed = operations;
			return this;
		}

		[Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/Integer;>;)V")]
		public virtual void setActions(Map actions)
		{
			this.actions = actions;
		}

		[LineNumberTable(new byte[] { 44, 104, 139, 110 })]
		public virtual MibObject addAction(string actionName, Integer actionId)
		{
			if (actions == null)
			{
				actions = (Map)new HashMap();
			}
			actions.put((object)actionName, (object)actionId);
			return this;
		}

		[LineNumberTable(101)]
		public virtual Integer getActionId(string actionName)
		{
			if (actions == null)
			{
				return null;
			}
			return (Integer)actions.get((object)actionName);
		}

		public virtual MibObject setSuperiorObjectClass(MibObject superiorObjectClass)
		{
			this.superiorObjectClass = superiorObjectClass;
			return this;
		}

		[LineNumberTable(new byte[] { 68, 104, 139, 109 })]
		public virtual MibObject addInferiorObjectClass(MibObject inferiorObjectClass)
		{
			if (inferiorObjectClasses == null)
			{
				inferiorObjectClasses = (Set)new HashSet();
			}
			inferiorObjectClasses.add((object)inferiorObjectClass);
			return this;
		}

		[LineNumberTable(new byte[] { 81, 104, 139, 104, 139, 115, 120 })]
		public virtual MibObject addMibAttribute(MibAttribute mibAttribute)
		{
			if (attributesByName == null)
			{
				attributesByName = (Map)new HashMap();
			}
			if (attributesById == null)
			{
				attributesById = (java.util.Map)new HashMap();
			}
			attributesByName.put((object)mibAttribute.getLabel(), (object)mibAttribute);
			attributesById.put((object)java.lang.Integer.valueOf(mibAttribute.getRegisteredAs()), (object)mibAttribute);
			return this;
		}

		[LineNumberTable(145)]
		public virtual MibAttribute getMibAttribute(Integer id)
		{
			if (attributesById == null)
			{
				return null;
			}
			return (MibAttribute)attributesById.get((object)id);
		}

		[LineNumberTable(150)]
		public override int hashCode()
		{
			return new HashCodeBuilder().append((object)attribute).append((object)classLabel).append(objectIdentifier).append((object)superiorObjectClassLabel).append(hidden)
				.append((object)actionsAllowed)
				.append((object)attributesByName)
				.append((object)attributesById)
				.append((object)actions)
				.toHashCode();
		}

		[LineNumberTable(165)]
		public override bool equals(object @object)
		{
			// Compares the fields by reflection, leaving out the parent and child links. Null or an
			// object of another class gives false.
			return EqualsBuilder.reflectionEquals((object)this, @object, new string[] { "superiorObjectClass", "inferiorObjectClasses" });
		}

		[LineNumberTable(170)]
		public override string toString()
		{
			return new ToStringBuilder((object)this, (ToStringStyle)null).append("attribute", (object)attribute).append("classLabel", (object)classLabel).append("objectIdentifier", objectIdentifier)
				.append("superiorObjectClassLabel", (object)superiorObjectClassLabel)
				.append("hidden", hidden)
				.append("actionsAllowed", (object)actionsAllowed)
				.append("superiorObjectClass", superiorObjectClass != null)
				.append("inferiorObjectClasses", inferiorObjectClasses != null)
				.append("attributesByName", (object)attributesByName)
				.append("attributesById", (object)attributesById)
				.append("actions", (object)actions)
				.toString();
		}
	}
	/// <summary>
	/// Fixed set of eight operations that MibObject's allowed checks test for. Access goes through
	/// the static properties.
	/// </summary>
	[Serializable]
	[Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/mib/MibOperation;>;")]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	public sealed class MibOperation : global::java.lang.Enum
	{
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static MibOperation createOperation;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static MibOperation deleteOperation;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static MibOperation setOperation;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static MibOperation getOperation;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static MibOperation testOperation;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static MibOperation enableOperation;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static MibOperation disableOperation;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static MibOperation actionOperation;

		/// <summary>
		/// All constants in declaration order, so each one's index equals its ordinal.
		/// </summary>
		[Modifiers(Modifiers.Synthetic | Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static MibOperation[] allOperations;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static MibOperation Create
		{
			[HideFromJava]
			get
			{
				return MibOperation.createOperation;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static MibOperation Delete
		{
			[HideFromJava]
			get
			{
				return MibOperation.deleteOperation;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static MibOperation Set
		{
			[HideFromJava]
			get
			{
				return MibOperation.setOperation;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static MibOperation Get
		{
			[HideFromJava]
			get
			{
				return MibOperation.getOperation;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static MibOperation Test
		{
			[HideFromJava]
			get
			{
				return MibOperation.testOperation;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static MibOperation Enable
		{
			[HideFromJava]
			get
			{
				return MibOperation.enableOperation;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static MibOperation Disable
		{
			[HideFromJava]
			get
			{
				return MibOperation.disableOperation;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static MibOperation Action
		{
			[HideFromJava]
			get
			{
				return MibOperation.actionOperation;
			}
		}

		[Signature("()V")]
		[LineNumberTable(3)]
		private MibOperation(string s, int i)
			: base(s, i)
		{
			GC.KeepAlive((object)this);
		}

		[LineNumberTable(3)]
		public static MibOperation[] values()
		{
			return (MibOperation[])MibOperation.allOperations.Clone();
		}

		[LineNumberTable(3)]
		public static MibOperation valueOf(string name)
		{
			return (MibOperation)global::java.lang.Enum.valueOf(ClassLiteral<MibOperation>.Value, name);
		}

		[LineNumberTable(new byte[] { 159, 147, 112, 112, 112, 112, 112, 112, 112, 240, 55 })]
		static MibOperation()
		{
			MibOperation.createOperation = new MibOperation("Create", 0);
			MibOperation.deleteOperation = new MibOperation("Delete", 1);
			MibOperation.setOperation = new MibOperation("Set", 2);
			MibOperation.getOperation = new MibOperation("Get", 3);
			MibOperation.testOperation = new MibOperation("Test", 4);
			MibOperation.enableOperation = new MibOperation("Enable", 5);
			MibOperation.disableOperation = new MibOperation("Disable", 6);
			MibOperation.actionOperation = new MibOperation("Action", 7);
			MibOperation.allOperations = new MibOperation[8]
			{
				MibOperation.createOperation,
				MibOperation.deleteOperation,
				MibOperation.setOperation,
				MibOperation.getOperation,
				MibOperation.testOperation,
				MibOperation.enableOperation,
				MibOperation.disableOperation,
				MibOperation.actionOperation
			};
		}
	}
}
