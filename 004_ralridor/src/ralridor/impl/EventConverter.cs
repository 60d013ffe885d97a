/*
 * Translates SmaseEvent values into Event constants by checking each known constant in turn and
 * falling through to a default. Each of the fifteen recognised SmaseEvent constants maps to the
 * Event constant with the same name. The class holds no fields, so results depend only on the
 * argument.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ralridor.smase;
using java.lang;

namespace ralridor.impl
{
	public class EventConverter : global::java.lang.Object
	{
		public EventConverter()
		{
		}

		/// <summary>
		/// A null event gives Event.None, while a non-null value with no branch gives
		/// Event.UnknownEvent, so callers can tell an absent event from an unrecognised one. A new
		/// SmaseEvent constant needs its own branch here, or it is reported as UnknownEvent.
		/// </summary>
		public virtual global::ralridor.Event convertEvent(global::ralridor.smase.SmaseEvent @event)
		{
			if (@event == null)
			{
				return global::ralridor.Event.None;
			}
			// Each check compares with ==, so branch order does not change the result as long as
			// every constant appears once; for example SmaseEvent.StateChange fails the first four
			// constant tests and returns Event.StateChange.
			if (@event == global::ralridor.smase.SmaseEvent.ObjectCreation)
			{
				return global::ralridor.Event.ObjectCreation;
			}
			if (@event == global::ralridor.smase.SmaseEvent.ObjectDeletion)
			{
				return global::ralridor.Event.ObjectDeletion;
			}
			if (@event == global::ralridor.smase.SmaseEvent.TransmissionAlarm)
			{
				return global::ralridor.Event.TransmissionAlarm;
			}
			if (@event == global::ralridor.smase.SmaseEvent.AttributeValueChange)
			{
				return global::ralridor.Event.AttributeValueChange;
			}
			if (@event == global::ralridor.smase.SmaseEvent.StateChange)
			{
				return global::ralridor.Event.StateChange;
			}
			if (@event == global::ralridor.smase.SmaseEvent.EnvironmentalAlarm)
			{
				return global::ralridor.Event.EnvironmentalAlarm;
			}
			if (@event == global::ralridor.smase.SmaseEvent.EquipmentAlarm)
			{
				return global::ralridor.Event.EquipmentAlarm;
			}
			if (@event == global::ralridor.smase.SmaseEvent.IntegrityViolation)
			{
				return global::ralridor.Event.IntegrityViolation;
			}
			if (@event == global::ralridor.smase.SmaseEvent.OperationalViolation)
			{
				return global::ralridor.Event.OperationalViolation;
			}
			if (@event == global::ralridor.smase.SmaseEvent.PhysicalViolation)
			{
				return global::ralridor.Event.PhysicalViolation;
			}
			if (@event == global::ralridor.smase.SmaseEvent.ProcessingAlarm)
			{
				return global::ralridor.Event.ProcessingAlarm;
			}
			if (@event == global::ralridor.smase.SmaseEvent.ServiceAlarm)
			{
				return global::ralridor.Event.ServiceAlarm;
			}
			if (@event == global::ralridor.smase.SmaseEvent.RelationshipChange)
			{
				return global::ralridor.Event.RelationshipChange;
			}
			if (@event == global::ralridor.smase.SmaseEvent.SecurityViolation)
			{
				return global::ralridor.Event.SecurityViolation;
			}
			if (@event == global::ralridor.smase.SmaseEvent.TimeViolation)
			{
				return global::ralridor.Event.TimeViolation;
			}
			return global::ralridor.Event.UnknownEvent;
		}
	}
}
