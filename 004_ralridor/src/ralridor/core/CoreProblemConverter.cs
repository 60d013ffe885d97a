using System;
using ralridor.smase;

namespace ralridor.core
{
	using System.Runtime.CompilerServices;
	using Log = org.apache.commons.logging.Log;
	using LogFactory = org.apache.commons.logging.LogFactory;
	using SmaseAttribute = ralridor.smase.SmaseAttribute;
	using SmaseError = ralridor.smase.SmaseError;
	using SmaseProblem = ralridor.smase.SmaseProblem;

	/// <summary>
	/// Maps each SmaseError onto an ZaldatoProblem and a readable message. Two kinds of error look
	/// further, into the message text or into the attribute list.
	/// </summary>
	public class CoreProblemConverter : java.lang.Object
	{
		private Log log;
		public CoreProblemConverter()
		{
			log = LogFactory.getLog(getClass());
		}

		/// <summary>
		/// Returns null rather than the xo fallback when the error or its problem is missing, so
		/// callers must check for null.
		/// </summary>
		public virtual ZaldatoProblem convertProblem(SmaseError error)
		{
			if (error == null || error.getProblem() == null)
			{
				if (error == null)
				{
					log.warn("convertProblem, error=null.");
				}
				else
				{
					log.warn("convertProblem, error.getProblem()=null.");
				}
				return null;
			}
			// Problems without an entry in problemIndex read as 0 and end in the default case.
			switch (ralridor.core.CoreProblemConverter.ProblemSwitchMap.problemIndex[error.getProblem().ordinal()])
			{
				case 1:
					return ZaldatoProblem.ya;
				case 2:
					return ZaldatoProblem.xz;
				case 3:
					return ZaldatoProblem.xy;
				case 4:
					return ZaldatoProblem.yb;
				case 5:
					return ZaldatoProblem.yc;
				case 6:
					// This is the only case that reads the message text to choose the problem.
					return convertRoseProblem(error.getMessage());
				case 7:
					return ZaldatoProblem.xx;
				case 8:
					return ZaldatoProblem.yd;
				case 9:
					return ZaldatoProblem.ye;
				case 10:
					return ZaldatoProblem.yf;
				case 11:
					return ZaldatoProblem.yg;
				case 12:
					return ZaldatoProblem.yh;
				case 13:
					return ZaldatoProblem.yi;
				case 14:
					return ZaldatoProblem.yj;
				case 15:
					return ZaldatoProblem.yk;
				case 16:
					return ZaldatoProblem.yl;
				case 17:
					return ZaldatoProblem.ym;
				case 18:
					return ZaldatoProblem.yn;
				case 19:
					return ZaldatoProblem.yo;
				case 20:
					return ZaldatoProblem.yp;
				case 21:
					return ZaldatoProblem.yq;
				case 22:
					return ZaldatoProblem.yr;
				case 23:
					return ZaldatoProblem.ys;
				case 24:
					return ZaldatoProblem.yt;
				case 25:
					return ZaldatoProblem.yu;
				case 26:
					return ZaldatoProblem.yv;
				case 27:
					return ZaldatoProblem.yw;
				case 28:
					return ZaldatoProblem.yx;
				case 29:
					// This is the same problem that getMessage tests for as bdk, so both read the
					// same attribute list.
					return convertProcessingFailure(error.getAttributeList());
				case 30:
					return ZaldatoProblem.yz;
				case 31:
					return ZaldatoProblem.za;
				case 32:
					return ZaldatoProblem.xh;
				case 33:
					return ZaldatoProblem.xk;
				case 34:
					return ZaldatoProblem.xl;
				case 35:
					return ZaldatoProblem.xi;
				case 36:
					return ZaldatoProblem.xj;
				case 37:
					return ZaldatoProblem.xm;
				case 38:
					return ZaldatoProblem.xf;
				// Any problem with no table entry becomes xo.
				default:
					return ZaldatoProblem.xo;
			}
		}

		/// <summary>
		/// A present message is returned as it is. Only a missing message on a bdk error is built
		/// from the attributes.
		/// </summary>
		public virtual string getMessage(SmaseError error)
		{
			if (error == null)
			{
				log.warn("getMessage, error=null.");
				return null;
			}
			if (error.getMessage() == null)
			{
				if (error.getProblem() == SmaseProblem.bdk)
				{
					// This may still be null, when no attribute holds an Integer or the first
					// Integer is a recognised code.
					return getProcessingFailureMessage(error.getAttributeList());
				}
				log.warn("getMessage, message=null, problem=" + error.getProblem() + ".");
				return null;
			}
			return error.getMessage();
		}

		virtual internal ZaldatoProblem convertRoseProblem(string message)
		{
			// The match is exact and case-sensitive, and a null or other message gives xn. The xr
			// result is the same one that code 4115 gives in a processing failure.
			if (message != null && message.Equals("ResourceLimitation"))
			{
				return ZaldatoProblem.xr;
			}
			return ZaldatoProblem.xn;
		}

		/// <summary>
		/// Converts error code in Processing Failure parameter to Zaldato problem
		/// Implementation details (pdutEnv.h):
		/// #define NbiFunctionRejection                           77
		/// #define NbiMgrFunctionRejection                        83
		/// #define NbiMgrQosFunctionRejection                     4115
		/// </summary>
		virtual internal ZaldatoProblem convertProcessingFailure(java.util.List attributeList)
		{
			// The first attribute whose value is a recognised Integer code decides. Null
			// attributes, non-Integer values and other codes are skipped. A null or empty list, or
			// no match, gives yy. For example, values [12, 83] give xs.
			if (attributeList != null)
			{
				java.util.Iterator iterator = attributeList.iterator();
				while (true)
				{
					if (!iterator.hasNext())
					{
						break;
					}
					SmaseAttribute attribute = (SmaseAttribute)iterator.next();
					if (attribute != null)
					{
						object value = attribute.getValue();
						if (value is java.lang.Integer)
						{
							int code = ((java.lang.Integer)value).intValue();
							switch (code)
							{
								case 77:
									return ZaldatoProblem.xt;
								case 83:
									return ZaldatoProblem.xs;
								case 4115:
									return ZaldatoProblem.xr;
								default:
									continue;
							}
						}
					}
				}
			}
			return ZaldatoProblem.yy;
		}

		/// <summary>
		/// Converts error code in Processing Failure parameter to message
		/// Implementation details (pdutEnv.h):
		/// #define NbiFunctionRejection                           77
		/// #define NbiMgrFunctionRejection                        83
		/// #define NbiMgrQosFunctionRejection                     4115
		/// </summary>
		public virtual string getProcessingFailureMessage(java.util.List attributeList)
		{
			// Unlike convertProcessingFailure, the first Integer value decides and later
			// attributes are never read. A recognised code gives null, and any other code gives a
			// message. For example, attribute id=5 with value 12 ahead of one with 83 gives
			// "Processing Failure for Attribute id=5 error=12".
			if (attributeList != null)
			{
				java.util.Iterator iterator = attributeList.iterator();
				while (true)
				{
					if (!iterator.hasNext())
					{
						break;
					}
					SmaseAttribute attribute = (SmaseAttribute)iterator.next();
					if (attribute != null)
					{
						object value = attribute.getValue();
						if (value is java.lang.Integer)
						{
							int code = ((java.lang.Integer)value).intValue();
							switch (code)
							{
								case 77:
									return null;
								case 83:
									return null;
								case 4115:
									return null;
								default:
									string message = "Processing Failure for Attribute id=" + attribute.getId() + " error=" + code;
									return message;
							}
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Auto generated class for synthetic switch map
		/// </summary>
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		internal class ProblemSwitchMap : java.lang.Object
		{
			/// <summary>
			/// Indexed by SmaseProblem ordinal, it holds the case number used in convertProblem, or
			/// 0 for none.
			/// </summary>
			internal static int[] problemIndex;

			static ProblemSwitchMap()
			{
				// Sized to every SmaseProblem value, so any ordinal is a valid index.
				problemIndex = new int[SmaseProblem.values().Length];
				// Each entry is set on its own, so a constant that cannot be resolved at run time
				// is skipped and left at 0 without stopping the rest of the table.
				try
				{
					problemIndex[SmaseProblem.bcm.ordinal()] = 1;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bcl.ordinal()] = 2;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bck.ordinal()] = 3;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bcn.ordinal()] = 4;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bco.ordinal()] = 5;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bci.ordinal()] = 6;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bcj.ordinal()] = 7;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bcp.ordinal()] = 8;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bcq.ordinal()] = 9;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bcr.ordinal()] = 10;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bcs.ordinal()] = 11;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bct.ordinal()] = 12;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bcu.ordinal()] = 13;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bcv.ordinal()] = 14;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bcw.ordinal()] = 15;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bcx.ordinal()] = 16;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bcy.ordinal()] = 17;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bcz.ordinal()] = 18;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bda.ordinal()] = 19;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bdb.ordinal()] = 20;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bdc.ordinal()] = 21;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bdd.ordinal()] = 22;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bde.ordinal()] = 23;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bdf.ordinal()] = 24;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bdg.ordinal()] = 25;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bdh.ordinal()] = 26;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bdi.ordinal()] = 27;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bdj.ordinal()] = 28;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bdk.ordinal()] = 29;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bdl.ordinal()] = 30;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bdm.ordinal()] = 31;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bcb.ordinal()] = 32;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bcd.ordinal()] = 33;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bce.ordinal()] = 34;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bcf.ordinal()] = 35;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bcg.ordinal()] = 36;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bch.ordinal()] = 37;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
				try
				{
					problemIndex[SmaseProblem.bdn.ordinal()] = 38;
				}
				catch (global::java.lang.NoSuchFieldError)
				{
				}
			}

			/// <summary>
			/// This class holds only static data, and constructing it always throws.
			/// </summary>
			internal ProblemSwitchMap()
			{
				throw null;
			}
		}
	}

}
