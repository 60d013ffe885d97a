using System;
using java = global::java;
namespace ralridor.smase
{
	/// <summary>
	/// Maps problem constants from the cmise form to the smase form, and numeric event codes to
	/// smase events.
	/// </summary>
	public class Converter : global::java.lang.Object
	{
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 147, 232, 160, 73 })]
		public Converter()
		{
		}
		
		/// <summary>
		/// Returns null for a null problem. Any problem with no entry in the table maps to bch,
		/// which is also the result for uo.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 151, 102, 159, 125, 134, 134, 134, 134, 134, 134, 134, 
			134, 134, 134, 134, 134, 134, 134, 134, 134, 134, 134, 134, 134, 134, 134, 
			134, 134, 134, 134, 134, 134, 134, 134, 134, 134, 134, 166 })]
		public virtual ralridor.smase.SmaseProblem convertProblem(ralridor.cmise.CmiseProblem 
			problem)
		{
			// The null check has to come before ordinal(), which would otherwise be called on a
			// null reference.
			if (problem != null)
			{
				// The switch runs on the number stored for this constant in problemCases, not on
				// its ordinal. Unlisted constants read 0 there and reach default.
				switch (ProblemSwitchMap.problemCases[problem.ordinal()])
				{
					case 1:
					{
						return ralridor.smase.SmaseProblem.bch;
					}
					
					case 2:
					{
						return ralridor.smase.SmaseProblem.bci;
					}
					
					case 3:
					{
						return ralridor.smase.SmaseProblem.bck;
					}
					
					case 4:
					{
						return ralridor.smase.SmaseProblem.bcl;
					}
					
					case 5:
					{
						return ralridor.smase.SmaseProblem.bcm;
					}
					
					// Cases are paired constant by constant rather than in name order: uv, stored
					// as 6, gives bco, while uu, stored as 7, gives bcn.
					case 6:
					{
						return ralridor.smase.SmaseProblem.bco;
					}
					
					case 7:
					{
						return ralridor.smase.SmaseProblem.bcn;
					}
					
					case 8:
					{
						return ralridor.smase.SmaseProblem.bcp;
					}
					
					case 9:
					{
						return ralridor.smase.SmaseProblem.bcq;
					}
					
					case 10:
					{
						return ralridor.smase.SmaseProblem.bcr;
					}
					
					case 11:
					{
						return ralridor.smase.SmaseProblem.bcs;
					}
					
					case 12:
					{
						return ralridor.smase.SmaseProblem.bct;
					}
					
					case 13:
					{
						return ralridor.smase.SmaseProblem.bcu;
					}
					
					case 14:
					{
						return ralridor.smase.SmaseProblem.bcv;
					}
					
					case 15:
					{
						return ralridor.smase.SmaseProblem.bcw;
					}
					
					case 16:
					{
						return ralridor.smase.SmaseProblem.bcx;
					}
					
					case 17:
					{
						return ralridor.smase.SmaseProblem.bcy;
					}
					
					case 18:
					{
						return ralridor.smase.SmaseProblem.bcz;
					}
					
					case 19:
					{
						return ralridor.smase.SmaseProblem.bda;
					}
					
					case 20:
					{
						return ralridor.smase.SmaseProblem.bdb;
					}
					
					case 21:
					{
						return ralridor.smase.SmaseProblem.bdc;
					}
					
					case 22:
					{
						return ralridor.smase.SmaseProblem.bdd;
					}
					
					case 23:
					{
						return ralridor.smase.SmaseProblem.bde;
					}
					
					case 24:
					{
						return ralridor.smase.SmaseProblem.bdf;
					}
					
					case 25:
					{
						return ralridor.smase.SmaseProblem.bdg;
					}
					
					case 26:
					{
						return ralridor.smase.SmaseProblem.bdh;
					}
					
					case 27:
					{
						return ralridor.smase.SmaseProblem.bdi;
					}
					
					case 28:
					{
						return ralridor.smase.SmaseProblem.bdj;
					}
					
					case 29:
					{
						return ralridor.smase.SmaseProblem.bdk;
					}
					
					case 30:
					{
						return ralridor.smase.SmaseProblem.bdl;
					}
					
					case 31:
					{
						return ralridor.smase.SmaseProblem.bdm;
					}
					
					case 32:
					{
						return ralridor.smase.SmaseProblem.bdn;
					}
					
					// uq is stored last, as 33, yet it maps to bcj, which sits between bci and bck
					// in name order.
					case 33:
					{
						return ralridor.smase.SmaseProblem.bcj;
					}
					
					// This covers table slots left at 0, whether the constant was never listed or
					// was missing when the table was built. It returns the same value as case 1.
					default:
					{
						return ralridor.smase.SmaseProblem.bch;
					}
					
				}
				
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Only codes 1 to 15 map to an event. Every other value, including 0 and negative numbers,
		/// yields null, so callers must check the result.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 35, 159, 39, 134, 134, 134, 134, 134, 134, 134, 134, 134, 134, 134, 
			134, 134, 134, 134 })]
		public virtual ralridor.smase.SmaseEvent convertEvent(int @event)
		{
			switch (@event)
			{
				case 1:
				{
					return ralridor.smase.SmaseEvent.bao;
				}
				
				case 2:
				{
					return ralridor.smase.SmaseEvent.bap;
				}
				
				case 3:
				{
					return ralridor.smase.SmaseEvent.baq;
				}
				
				case 4:
				{
					return ralridor.smase.SmaseEvent.bar;
				}
				
				case 5:
				{
					return ralridor.smase.SmaseEvent.bas;
				}
				
				case 6:
				{
					return ralridor.smase.SmaseEvent.bat;
				}
				
				case 7:
				{
					return ralridor.smase.SmaseEvent.bau;
				}
				
				case 8:
				{
					return ralridor.smase.SmaseEvent.bav;
				}
				
				case 9:
				{
					return ralridor.smase.SmaseEvent.baw;
				}
				
				case 10:
				{
					return ralridor.smase.SmaseEvent.bax;
				}
				
				case 11:
				{
					return ralridor.smase.SmaseEvent.bay;
				}
				
				case 12:
				{
					return ralridor.smase.SmaseEvent.baz;
				}
				
				case 13:
				{
					return ralridor.smase.SmaseEvent.bba;
				}
				
				case 14:
				{
					return ralridor.smase.SmaseEvent.bbb;
				}
				
				case 15:
				{
					return ralridor.smase.SmaseEvent.bbc;
				}
				
				// An unknown event code gives no result instead of a fallback, unlike
				// convertProblem.
				default:
				{
					return null;
				}
				
			}
			
		}
		
		/// <summary>
		/// Holder for the lookup table that turns a CmiseProblem ordinal into a case number for
		/// convertProblem. The table is filled once by the static constructor.
		/// </summary>
		[global::IKVM.Attributes.InnerClassAttribute(null, global::IKVM.Attributes.Modifiers.Static
		|  global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.EnclosingMethodAttribute(@"ralridor.smase.Converter", null, null)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super
		|  global::IKVM.Attributes.Modifiers.Synthetic)]
		internal class ProblemSwitchMap : global::java.lang.Object
		{
			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static
			|  global::IKVM.Attributes.Modifiers.Final
			|  global::IKVM.Attributes.Modifiers.Synthetic)]
			internal static int[] problemCases;
			
			[global::System.Runtime.CompilerServices.SpecialName()]
			public static void EnsureInitialized()
			{
			}
			
			[global::IKVM.Attributes.LineNumberTableAttribute(10)]
			static ProblemSwitchMap()
			{
				// The array is sized to the current number of CmiseProblem constants, so every
				// ordinal is a valid index. Every slot starts at 0, and 0 matches no case.
				problemCases = new int[global::ralridor.cmise.CmiseProblem.values().Length];
				// Each assignment sits in its own try block. If a constant is absent at run time,
				// only its slot stays 0 and falls to default, and the other entries still get
				// filled.
				try { problemCases[global::ralridor.cmise.CmiseProblem.uo.ordinal()] = 1; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.un.ordinal()] = 2; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.ur.ordinal()] = 3; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.us.ordinal()] = 4; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.ut.ordinal()] = 5; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.uv.ordinal()] = 6; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.uu.ordinal()] = 7; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.uw.ordinal()] = 8; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.ux.ordinal()] = 9; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.uy.ordinal()] = 10; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.uz.ordinal()] = 11; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.va.ordinal()] = 12; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.vb.ordinal()] = 13; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.vc.ordinal()] = 14; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.vd.ordinal()] = 15; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.ve.ordinal()] = 16; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.vf.ordinal()] = 17; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.vg.ordinal()] = 18; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.vh.ordinal()] = 19; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.vi.ordinal()] = 20; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.vj.ordinal()] = 21; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.vk.ordinal()] = 22; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.vl.ordinal()] = 23; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.vm.ordinal()] = 24; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.vn.ordinal()] = 25; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.vo.ordinal()] = 26; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.vp.ordinal()] = 27; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.vq.ordinal()] = 28; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.vr.ordinal()] = 29; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.vs.ordinal()] = 30; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.vt.ordinal()] = 31; } catch (global::java.lang.NoSuchFieldError) { }
				try { problemCases[global::ralridor.cmise.CmiseProblem.vu.ordinal()] = 32; } catch (global::java.lang.NoSuchFieldError) { }
				// The numbers 1 to 33 written here must match the case labels in convertProblem.
				// Changing one side alone remaps problems silently.
				try { problemCases[global::ralridor.cmise.CmiseProblem.uq.ordinal()] = 33; } catch (global::java.lang.NoSuchFieldError) { }
			}
			
			/// <summary>
			/// The class carries only static state. Constructing it always throws.
			/// </summary>
			internal ProblemSwitchMap() {throw null;}
		}
		
	}
	
}
