/*
 * Converts between ForwardType constants and their string codes in both directions, using two
 * branch chains that must stay in step. For the five mapped constants the two methods are exact
 * inverses, so IMMEDIATE_FORWARD becomes "RV_IMD" and "RV_IMD" comes back as IMMEDIATE_FORWARD.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ralridor;
using java.io;
using java.lang;

namespace ralridor.impl
{
	public class ForwardTypeConverter : global::java.lang.Object
	{
		public ForwardTypeConverter()
		{
		}

		/// <summary>
		/// Null or an unmatched type gives null, not "NO_RV". Only ForwardType.NO_FORWARD maps to
		/// "NO_RV".
		/// </summary>
		public virtual string forwardTypeToMibValue(global::ralridor.ForwardType type)
		{
			if (type == null)
			{
				return null;
			}
			// A new ForwardType needs a branch here and a matching one in mibValueToForwardType,
			// or it converts to null.
			if (type == global::ralridor.ForwardType.FORWARD_ON_BUSY_AND_NO_REPLY)
			{
				return "RV_OC_OR_NON_REP";
			}
			if (type == global::ralridor.ForwardType.FORWARD_ON_NO_REPLY)
			{
				return "RV_SU_NON_REP";
			}
			if (type == global::ralridor.ForwardType.IMMEDIATE_FORWARD)
			{
				return "RV_IMD";
			}
			if (type == global::ralridor.ForwardType.IMMEDIATE_FORWARD_ON_BUSY)
			{
				return "RV_SU_OCC";
			}
			if (type == global::ralridor.ForwardType.NO_FORWARD)
			{
				return "NO_RV";
			}
			return null;
		}

		/// <summary>
		/// Matching is case-sensitive. Null or an unknown string gives null rather than
		/// ForwardType.NO_FORWARD.
		/// </summary>
		public virtual global::ralridor.ForwardType mibValueToForwardType(string mibValue)
		{
			if (mibValue == null)
			{
				return null;
			}
			// Each code literal is the receiver of Equals, so the comparison itself cannot throw
			// on a null argument.
			if ("RV_OC_OR_NON_REP".Equals(mibValue))
			{
				return global::ralridor.ForwardType.FORWARD_ON_BUSY_AND_NO_REPLY;
			}
			if ("RV_SU_NON_REP".Equals(mibValue))
			{
				return global::ralridor.ForwardType.FORWARD_ON_NO_REPLY;
			}
			if ("RV_IMD".Equals(mibValue))
			{
				return global::ralridor.ForwardType.IMMEDIATE_FORWARD;
			}
			if ("RV_SU_OCC".Equals(mibValue))
			{
				return global::ralridor.ForwardType.IMMEDIATE_FORWARD_ON_BUSY;
			}
			if ("NO_RV".Equals(mibValue))
			{
				return global::ralridor.ForwardType.NO_FORWARD;
			}
			return null;
		}
	}
}
