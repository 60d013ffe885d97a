using ralridor.asn1;
using org.apache.commons.logging;

namespace ralridor.rose
{
	using ralridor.rose.protocol;
	/// <summary>
	/// Turns remote operation APDUs into ASN.1: ROIV [1], RORS [2], ROER [3] and RORJ [4], each a
	/// constructed context tag over its fields in order. Fields left null are omitted.
	/// </summary>
	public class RoseBuilder : java.lang.Object
	{
		private Log log;

		public RoseBuilder()
		{
			log = LogFactory.getLog(java.lang.Object.instancehelper_getClass(this));
		}

		public virtual Asn1Object build(RoseApdus apdus)
		{
			RoseApdusChoice choice = (apdus == null) ? null : apdus.getChoice();
			if (choice == RoseApdusChoice.roivApdu)
			{
				RoivApdu roiv = apdus.getRoivApdu();
				// 161 is 0xA1. The linked id is the [0] primitive 0x80.
				Asn1List list = new Asn1List(161);
				add(list, roiv.getInvokeId(), 2);
				add(list, roiv.getLinkId(), 128);
				add(list, roiv.getOperationValue());
				add(list, roiv.getArgument());
				return list;
			}
			if (choice == RoseApdusChoice.rorsApdu)
			{
				RorsApdu rors = apdus.getRorsApdu();
				Asn1List list = new Asn1List(162);
				add(list, rors.getInvokeId(), 2);
				// The operation value and the result travel together in one SEQUENCE.
				if (rors.getOperationValue() != null)
				{
					Asn1List result = new Asn1List(48).add(rors.getOperationValue());
					add(result, rors.getResult());
					list.add(result);
				}
				return list;
			}
			if (choice == RoseApdusChoice.roerApdu)
			{
				RoerApdu roer = apdus.getRoerApdu();
				Asn1List list = new Asn1List(163);
				add(list, roer.getInvokeId(), 2);
				add(list, roer.getErrorValue());
				add(list, roer.getParameter());
				return list;
			}
			if (choice == RoseApdusChoice.rorjApdu)
			{
				RorjApdu rorj = apdus.getRorjApdu();
				Asn1List list = new Asn1List(164);
				// A reject of an APDU whose invoke id could not be read carries NULL instead.
				if (rorj.getInvokeId() != null)
				{
					add(list, rorj.getInvokeId(), 2);
				}
				else
				{
					list.add(new Asn1Null());
				}
				// The problem is [0] general, [1] invoke, [2] return result or [3] return error,
				// its code the constant's ordinal.
				Problem problem = rorj.getProblem();
				if (problem != null && problem.getChoice() != null)
				{
					java.lang.Enum code = problem.getGeneralProblem();
					code = (code != null) ? code : problem.getInvokeProblem();
					code = (code != null) ? code : problem.getReturnResultProblem();
					code = (code != null) ? code : problem.getReturnErrorProblem();
					list.add(new Asn1Integer(128 + problem.getChoice().ordinal(), java.lang.Integer.valueOf(code.ordinal())));
				}
				return list;
			}
			log.warn("build, roseApdus=" + apdus + ".");
			return null;
		}

		private void add(Asn1List list, java.lang.Integer value, int tag)
		{
			if (value != null)
			{
				list.add(new Asn1Integer(tag, value));
			}
		}

		private void add(Asn1List list, Asn1Object value)
		{
			if (value != null)
			{
				list.add(value);
			}
		}
	}
}
