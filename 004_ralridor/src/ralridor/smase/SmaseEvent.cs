/*
 * Fifteen event kinds as a java.lang.Enum. Each constant has a capitalized name string and an
 * ordinal from 0 to 14 matching its place in the static initializer. The lowercase internal fields
 * and the PascalCase properties return the same single instance, so events can be compared by
 * reference or used as map keys. values() looks events up by position and valueOf by name.
 */
using java.lang;
using org.apache.commons.logging;
using System;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using ikvm.runtime;
using IKVM.Attributes;
using ralridor.smase;

namespace ralridor.smase
{
	[Serializable]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	[Signature("Ljava/lang/Enum<Lcom/tellazo/dalvaro/zaldato/smase/SmaseEvent;>;")]
	public sealed class SmaseEvent : global::java.lang.Enum
	{
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static SmaseEvent attributeValueChange;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static SmaseEvent transmissionAlarm;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static SmaseEvent environmentalAlarm;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static SmaseEvent equipmentAlarm;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static SmaseEvent integrityViolation;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static SmaseEvent objectCreation;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static SmaseEvent objectDeletion;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static SmaseEvent operationalViolation;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static SmaseEvent physicalViolation;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static SmaseEvent processingAlarm;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static SmaseEvent serviceAlarm;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static SmaseEvent relationshipChange;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static SmaseEvent securityViolation;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static SmaseEvent stateChange;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static SmaseEvent timeViolation;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static SmaseEvent[] enumValues;

		[LineNumberTable(4)]
		[Signature("()V")]
		private SmaseEvent(string name, int ordinal)
			: base(name, ordinal)
		{
			GC.KeepAlive(this);
		}

		[LineNumberTable(4)]
		public new static SmaseEvent[] values()
		{
			return (SmaseEvent[])enumValues.Clone();
		}

		[LineNumberTable(4)]
		public new static SmaseEvent valueOf(string name)
		{
			return (SmaseEvent)global::java.lang.Enum.valueOf(ClassLiteral<SmaseEvent>.Value, name);
		}

		[LineNumberTable(new byte[]
		{
			159, 148, 112, 112, 112, 112, 112, 112, 112, 112,
			112, 113, 113, 113, 113, 113, 241, 48
		})]
		static SmaseEvent()
		{
			attributeValueChange = new SmaseEvent("AttributeValueChange", 0);
			transmissionAlarm = new SmaseEvent("TransmissionAlarm", 1);
			environmentalAlarm = new SmaseEvent("EnvironmentalAlarm", 2);
			equipmentAlarm = new SmaseEvent("EquipmentAlarm", 3);
			integrityViolation = new SmaseEvent("IntegrityViolation", 4);
			objectCreation = new SmaseEvent("ObjectCreation", 5);
			objectDeletion = new SmaseEvent("ObjectDeletion", 6);
			operationalViolation = new SmaseEvent("OperationalViolation", 7);
			physicalViolation = new SmaseEvent("PhysicalViolation", 8);
			processingAlarm = new SmaseEvent("ProcessingAlarm", 9);
			serviceAlarm = new SmaseEvent("ServiceAlarm", 10);
			relationshipChange = new SmaseEvent("RelationshipChange", 11);
			securityViolation = new SmaseEvent("SecurityViolation", 12);
			stateChange = new SmaseEvent("StateChange", 13);
			// Last ordinal, 14, which makes enumValues fifteen entries long.
			timeViolation = new SmaseEvent("TimeViolation", 14);
			enumValues = new SmaseEvent[15]
			{
				attributeValueChange,
				transmissionAlarm,
				environmentalAlarm,
				equipmentAlarm,
				integrityViolation,
				objectCreation,
				objectDeletion,
				operationalViolation,
				physicalViolation,
				processingAlarm,
				serviceAlarm,
				relationshipChange,
				securityViolation,
				stateChange,
				timeViolation
			};
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static SmaseEvent AttributeValueChange
		{
			[HideFromJava]
			get
			{
				return attributeValueChange;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static SmaseEvent TransmissionAlarm
		{
			[HideFromJava]
			get
			{
				return transmissionAlarm;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static SmaseEvent EnvironmentalAlarm
		{
			[HideFromJava]
			get
			{
				return environmentalAlarm;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static SmaseEvent EquipmentAlarm
		{
			[HideFromJava]
			get
			{
				return equipmentAlarm;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static SmaseEvent IntegrityViolation
		{
			[HideFromJava]
			get
			{
				return integrityViolation;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static SmaseEvent ObjectCreation
		{
			[HideFromJava]
			get
			{
				return objectCreation;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static SmaseEvent ObjectDeletion
		{
			[HideFromJava]
			get
			{
				return objectDeletion;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static SmaseEvent OperationalViolation
		{
			[HideFromJava]
			get
			{
				return operationalViolation;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static SmaseEvent PhysicalViolation
		{
			[HideFromJava]
			get
			{
				return physicalViolation;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static SmaseEvent ProcessingAlarm
		{
			[HideFromJava]
			get
			{
				return processingAlarm;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static SmaseEvent ServiceAlarm
		{
			[HideFromJava]
			get
			{
				return serviceAlarm;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static SmaseEvent RelationshipChange
		{
			[HideFromJava]
			get
			{
				return relationshipChange;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static SmaseEvent SecurityViolation
		{
			[HideFromJava]
			get
			{
				return securityViolation;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static SmaseEvent StateChange
		{
			[HideFromJava]
			get
			{
				return stateChange;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static SmaseEvent TimeViolation
		{
			[HideFromJava]
			get
			{
				return timeViolation;
			}
		}
	}
}
