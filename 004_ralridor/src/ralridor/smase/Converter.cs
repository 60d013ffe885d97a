/*
 * Translates values from the cmise layer into the smase layer's types: a CmiseProblem enum
 * constant into the matching SmaseProblem, and an integer event code into a SmaseEvent. Problem
 * translation goes through the nested ProblemSwitchMap, whose static table turns each CmiseProblem
 * ordinal into a case number from 1 to 33 that convertProblem switches on. A table entry of 0
 * falls through to the default case. Event translation switches directly on the integer. Both
 * methods return null for some inputs, so callers have to check the result.
 */
using System;
using java = global::java;
namespace ralridor.smase
{
	/// <summary>
	/// Keeps no instance state. Both methods depend only on their argument and on the shared static
	/// table in ProblemSwitchMap, so one instance can be reused or several created.
	/// </summary>
	public class Converter : global::java.lang.Object
	{
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 147, 232, 160, 73 })]
		public Converter()
		{
		}
		
		/// <summary>
		/// Maps a CmiseProblem to a SmaseProblem. For example, CmiseProblem.Timeout is given case
		/// 32 in the table and so yields SmaseProblem.Timeout. A null argument yields null instead
		/// of an exception. Any constant whose table entry was left at 0 reaches the default branch
		/// and is reported as SmaseProblem.CmiseProblem, the same value case 1 gives.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 151, 102, 159, 125, 134, 134, 134, 134, 134, 134, 134, 
			134, 134, 134, 134, 134, 134, 134, 134, 134, 134, 134, 134, 134, 134, 134, 
			134, 134, 134, 134, 134, 134, 134, 134, 134, 134, 134, 166 })]
		public virtual ralridor.smase.SmaseProblem convertProblem(ralridor.cmise.CmiseProblem 
			problem)
		{
			if (problem != null)
			{
				// The first use of ProblemSwitchMap runs its static constructor, so the table is
				// filled before this index is read. The ordinal is always within bounds because
				// the array length equals CmiseProblem.values().Length.
				switch (ProblemSwitchMap.problemCases[problem.ordinal()])
				{
					case 1:
					{
						return ralridor.smase.SmaseProblem.CmiseProblem;
					}
					
					case 2:
					{
						return ralridor.smase.SmaseProblem.RoseProblem;
					}
					
					case 3:
					{
						return ralridor.smase.SmaseProblem.UnknownHost;
					}
					
					case 4:
					{
						return ralridor.smase.SmaseProblem.ConnectionFailed;
					}
					
					case 5:
					{
						return ralridor.smase.SmaseProblem.ConnectionClosed;
					}
					
					case 6:
					{
						return ralridor.smase.SmaseProblem.UnknownConnection;
					}
					
					case 7:
					{
						return ralridor.smase.SmaseProblem.SlaveConnection;
					}
					
					case 8:
					{
						return ralridor.smase.SmaseProblem.AccessDenied;
					}
					
					case 9:
					{
						return ralridor.smase.SmaseProblem.ClassInstanceConflict;
					}
					
					case 10:
					{
						return ralridor.smase.SmaseProblem.ComplexityLimitation;
					}
					
					case 11:
					{
						return ralridor.smase.SmaseProblem.DuplicateManagedObjectInstance;
					}
					
					case 12:
					{
						return ralridor.smase.SmaseProblem.GetListError;
					}
					
					case 13:
					{
						return ralridor.smase.SmaseProblem.InvalidArgumentValue;
					}
					
					case 14:
					{
						return ralridor.smase.SmaseProblem.InvalidAttributeValue;
					}
					
					case 15:
					{
						return ralridor.smase.SmaseProblem.InvalidScopeValue;
					}
					
					case 16:
					{
						return ralridor.smase.SmaseProblem.InvalidObjectInstance;
					}
					
					case 17:
					{
						return ralridor.smase.SmaseProblem.InvalidScope;
					}
					
					case 18:
					{
						return ralridor.smase.SmaseProblem.MissingAttributeValue;
					}
					
					case 19:
					{
						return ralridor.smase.SmaseProblem.MistypedOperation;
					}
					
					case 20:
					{
						return ralridor.smase.SmaseProblem.NoSuchAction;
					}
					
					case 21:
					{
						return ralridor.smase.SmaseProblem.NoSuchArgument;
					}
					
					case 22:
					{
						return ralridor.smase.SmaseProblem.NoSuchAttribute;
					}
					
					case 23:
					{
						return ralridor.smase.SmaseProblem.NoSuchEventType;
					}
					
					case 24:
					{
						return ralridor.smase.SmaseProblem.NoSuchInvokeId;
					}
					
					case 25:
					{
						return ralridor.smase.SmaseProblem.NoSuchObjectClass;
					}
					
					case 26:
					{
						return ralridor.smase.SmaseProblem.NoSuchObjectInstance;
					}
					
					case 27:
					{
						return ralridor.smase.SmaseProblem.NoSuchReferenceObject;
					}
					
					case 28:
					{
						return ralridor.smase.SmaseProblem.OperationCancelled;
					}
					
					case 29:
					{
						return ralridor.smase.SmaseProblem.ProcessingFailure;
					}
					
					case 30:
					{
						return ralridor.smase.SmaseProblem.SetListError;
					}
					
					case 31:
					{
						return ralridor.smase.SmaseProblem.SyncNotSupported;
					}
					
					case 32:
					{
						return ralridor.smase.SmaseProblem.Timeout;
					}
					
					// Case 33 comes from CmiseProblem.None, so the absence of a problem passes
					// through as SmaseProblem.None rather than being turned into an error value.
					case 33:
					{
						return ralridor.smase.SmaseProblem.None;
					}
					
					// Reached when the table entry is 0. That happens for a CmiseProblem constant
					// not listed in ProblemSwitchMap, or for one whose assignment there was
					// skipped by a caught NoSuchFieldError.
					default:
					{
						return ralridor.smase.SmaseProblem.CmiseProblem;
					}
					
				}
				
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Maps an integer event code in the range 1 to 15 to a SmaseEvent; for example, 6 gives
		/// ObjectCreation and 7 gives ObjectDeletion. The codes are matched as plain numbers with
		/// no table, so the numbering here must agree with whatever produces them.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 35, 159, 39, 134, 134, 134, 134, 134, 134, 134, 134, 134, 134, 134, 
			134, 134, 134, 134 })]
		public virtual ralridor.smase.SmaseEvent convertEvent(int @event)
		{
			switch (@event)
			{
				case 1:
				{
					return ralridor.smase.SmaseEvent.AttributeValueChange;
				}
				
				case 2:
				{
					return ralridor.smase.SmaseEvent.TransmissionAlarm;
				}
				
				case 3:
				{
					return ralridor.smase.SmaseEvent.EnvironmentalAlarm;
				}
				
				case 4:
				{
					return ralridor.smase.SmaseEvent.EquipmentAlarm;
				}
				
				case 5:
				{
					return ralridor.smase.SmaseEvent.IntegrityViolation;
				}
				
				case 6:
				{
					return ralridor.smase.SmaseEvent.ObjectCreation;
				}
				
				case 7:
				{
					return ralridor.smase.SmaseEvent.ObjectDeletion;
				}
				
				case 8:
				{
					return ralridor.smase.SmaseEvent.OperationalViolation;
				}
				
				case 9:
				{
					return ralridor.smase.SmaseEvent.PhysicalViolation;
				}
				
				case 10:
				{
					return ralridor.smase.SmaseEvent.ProcessingAlarm;
				}
				
				case 11:
				{
					return ralridor.smase.SmaseEvent.ServiceAlarm;
				}
				
				case 12:
				{
					return ralridor.smase.SmaseEvent.RelationshipChange;
				}
				
				case 13:
				{
					return ralridor.smase.SmaseEvent.SecurityViolation;
				}
				
				case 14:
				{
					return ralridor.smase.SmaseEvent.StateChange;
				}
				
				case 15:
				{
					return ralridor.smase.SmaseEvent.TimeViolation;
				}
				
				// Covers 0, negative numbers and anything above 15. The null result marks an
				// unrecognised code, and no exception is raised.
				default:
				{
					return null;
				}
				
			}
			
		}
		
		/// <summary>
		/// Holds the lookup table that turns a CmiseProblem ordinal into the fixed case number used
		/// by convertProblem. Each slot is filled by looking up the constant's ordinal at run time,
		/// so the case numbers stay correct even if the constants in CmiseProblem are reordered.
		/// </summary>
		[global::IKVM.Attributes.InnerClassAttribute(null, global::IKVM.Attributes.Modifiers.Static
		|  global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.EnclosingMethodAttribute(@"ralridor.smase.Converter", null, null)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super
		|  global::IKVM.Attributes.Modifiers.Synthetic)]
		internal class ProblemSwitchMap : global::java.lang.Object
		{
			/// <summary>
			/// Indexed by CmiseProblem ordinal. Each slot holds a case number from 1 to 33, or 0 if
			/// no assignment reached it; for example, problemCases[CmiseProblem.Timeout.ordinal()]
			/// is 32.
			/// </summary>
			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static
			|  global::IKVM.Attributes.Modifiers.Final
			|  global::IKVM.Attributes.Modifiers.Synthetic)]
			internal static int[] problemCases;
			
			/// <summary>
			/// Its empty body still forces the static constructor below to run, because calling a
			/// static member of a class with an explicit static constructor triggers that
			/// constructor first.
			/// </summary>
			[global::System.Runtime.CompilerServices.SpecialName()]
			public static void EnsureInitialized()
			{
			}
			
			[global::IKVM.Attributes.LineNumberTableAttribute(10)]
			static ProblemSwitchMap()
			{
				// Sizing the array by the number of constants gives every ordinal a slot. New int
				// arrays start at 0, which convertProblem treats as having no mapping.
				problemCases = new int[global::ralridor.cmise.CmiseProblem.values().Length];
				// Each assignment has its own try, so a NoSuchFieldError from one missing constant
				// leaves only that slot at 0 and the remaining assignments still run.
				try { problemCases[global::ralridor.cmise.CmiseProblem.CmiseProblemValue.ordinal()] = 1; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.RoseProblem.ordinal()] = 2; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.UnknownHost.ordinal()] = 3; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.ConnectionFailed.ordinal()] = 4; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.ConnectionClosed.ordinal()] = 5; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.UnknownConnection.ordinal()] = 6; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.SlaveConnection.ordinal()] = 7; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.AccessDenied.ordinal()] = 8; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.ClassInstanceConflict.ordinal()] = 9; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.ComplexityLimitation.ordinal()] = 10; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.DuplicateManagedObjectInstance.ordinal()] = 11; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.GetListError.ordinal()] = 12; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.InvalidArgumentValue.ordinal()] = 13; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.InvalidAttributeValue.ordinal()] = 14; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.InvalidFilter.ordinal()] = 15; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.InvalidObjectInstance.ordinal()] = 16; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.InvalidScope.ordinal()] = 17; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.MissingAttributeValue.ordinal()] = 18; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.MistypedOperation.ordinal()] = 19; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.NoSuchAction.ordinal()] = 20; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.NoSuchArgument.ordinal()] = 21; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.NoSuchAttribute.ordinal()] = 22; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.NoSuchEventType.ordinal()] = 23; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.NoSuchInvokeId.ordinal()] = 24; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.NoSuchObjectClass.ordinal()] = 25; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.NoSuchObjectInstance.ordinal()] = 26; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.NoSuchReferenceObject.ordinal()] = 27; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.OperationCancelled.ordinal()] = 28; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.ProcessingFailure.ordinal()] = 29; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.SetListError.ordinal()] = 30; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.SyncNotSupported.ordinal()] = 31; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.Timeout.ordinal()] = 32; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.None.ordinal()] = 33; } catch (global::java.lang.NoSuchFieldError) { }
			}
			
			/// <summary>
			/// Throws as soon as it is called, so no instance of this class is ever made; the class
			/// is used only through its static members.
			/// </summary>
			internal ProblemSwitchMap() {throw null;}
		}
		
	}
	
}
