using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ralridor.smase;
using java.lang;

namespace ralridor.impl
{
	/// <summary>
	/// Maps each SmaseEvent value one to one onto the Event of the same name, comparing by
	/// identity.
	/// </summary>
	public class EventConverter : global::java.lang.Object
	{
		public EventConverter()
		{
		}

		/// <summary>
		/// A null event gives Event.NONE, while a non-null value with no branch gives
		/// Event.UNKNOWN, so callers can tell an absent event from an unrecognised one. A new
		/// SmaseEvent constant needs its own branch here, or it is reported as UNKNOWN.
		/// </summary>
		public virtual global::ralridor.Event convertEvent(global::ralridor.smase.SmaseEvent @event)
		{
			if (@event == null)
			{
				return global::ralridor.Event.NONE;
			}
			if (@event == global::ralridor.smase.SmaseEvent.OBJECT_CREATED)
			{
				return global::ralridor.Event.OBJECT_CREATED;
			}
			if (@event == global::ralridor.smase.SmaseEvent.OBJECT_DELETED)
			{
				return global::ralridor.Event.OBJECT_DELETED;
			}
			if (@event == global::ralridor.smase.SmaseEvent.OBJECT_MODIFIED)
			{
				return global::ralridor.Event.OBJECT_MODIFIED;
			}
			if (@event == global::ralridor.smase.SmaseEvent.ATTRIBUTE_CHANGED)
			{
				return global::ralridor.Event.ATTRIBUTE_CHANGED;
			}
			if (@event == global::ralridor.smase.SmaseEvent.STATE_CHANGED)
			{
				return global::ralridor.Event.STATE_CHANGED;
			}
			if (@event == global::ralridor.smase.SmaseEvent.ALARM_RAISED)
			{
				return global::ralridor.Event.ALARM_RAISED;
			}
			if (@event == global::ralridor.smase.SmaseEvent.ALARM_CLEARED)
			{
				return global::ralridor.Event.ALARM_CLEARED;
			}
			if (@event == global::ralridor.smase.SmaseEvent.CONNECTION_LOST)
			{
				return global::ralridor.Event.CONNECTION_LOST;
			}
			if (@event == global::ralridor.smase.SmaseEvent.CONNECTION_RESTORED)
			{
				return global::ralridor.Event.CONNECTION_RESTORED;
			}
			if (@event == global::ralridor.smase.SmaseEvent.SYNCHRONIZATION_STARTED)
			{
				return global::ralridor.Event.SYNCHRONIZATION_STARTED;
			}
			if (@event == global::ralridor.smase.SmaseEvent.SYNCHRONIZATION_ENDED)
			{
				return global::ralridor.Event.SYNCHRONIZATION_ENDED;
			}
			if (@event == global::ralridor.smase.SmaseEvent.BACKUP_STARTED)
			{
				return global::ralridor.Event.BACKUP_STARTED;
			}
			if (@event == global::ralridor.smase.SmaseEvent.BACKUP_ENDED)
			{
				return global::ralridor.Event.BACKUP_ENDED;
			}
			if (@event == global::ralridor.smase.SmaseEvent.RESTORE_STARTED)
			{
				return global::ralridor.Event.RESTORE_STARTED;
			}
			if (@event == global::ralridor.smase.SmaseEvent.RESTORE_ENDED)
			{
				return global::ralridor.Event.RESTORE_ENDED;
			}
			return global::ralridor.Event.UNKNOWN;
		}
	}
}
