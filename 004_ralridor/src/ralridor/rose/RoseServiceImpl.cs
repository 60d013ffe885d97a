/*
 * Sits between an AcseService below and a RoseListener above. Outgoing invoke and result requests
 * are wrapped into a RoseApdus, encoded by the RoseBuilder and passed to the AcseService. Incoming
 * data arrives through received(), is parsed by the RoseParser and dispatched by choice to one of
 * four listener methods. Connection events pass up the same way, with disconnect problems turned
 * into RoseProblem values. The constructor supplies the builder, parser and converter, but the
 * AcseService and RoseListener must be set through their setters before any send, connect or
 * incoming event, since those paths dereference them.
 */
using ralridor.acse;
using ralridor.asn1;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using org.apache.commons.logging;

namespace ralridor.rose
{
	using ralridor.rose.protocol;
	/// <summary>
	/// Keeps no per-connection state; every method takes the connection name and passes it through
	/// unchanged, so one instance serves any number of named connections.
	/// </summary>
	[Implements(new string[]
	{
		"ralridor.rose.RoseComponent"
	})]
	public class RoseServiceImpl : Object, RoseComponent, RoseService, AcseListener
	{
		private Log log;

		private RoseBuilder roseBuilder;

		private RoseParser roseParser;

		private ProblemConverter converter;

		private AcseService acseService;

		private RoseListener roseListener;

		[LineNumberTable(new byte[]
		{
			159, 156, 136, 145, 235, 69, 235, 69
		})]
		public RoseServiceImpl()
		{
			// The logger is named after the runtime class, so a subclass logs under its own name.
			log = LogFactory.getLog(Object.instancehelper_getClass(this));
			// These defaults can be replaced through the setters; the next send or receive uses
			// whatever object the field then holds.
			roseBuilder = new RoseBuilder();
			roseParser = new RoseParser();
			converter = new ProblemConverter();
		}

		// Turns an AcseProblem into the RoseProblem of the same name through acseProblemMap; for
		// example, AcseProblem.UnknownHost has case number 3 and yields RoseProblem.unknownHost. A
		// null argument, or a constant whose map slot is 0, gives null rather than
		// RoseProblem.none.
		[LineNumberTable(new byte[]
		{
			55, 99, 159, 14, 134, 134, 134, 134, 134, 166
		})]
		private RoseProblem convertProblem(AcseProblem acseProblem)
		{
			if (acseProblem != null)
			{
				switch (RoseServiceImpl.SwitchMaps.acseProblemMap[acseProblem.ordinal()])
				{
				case 1:
					return RoseProblem.connectionClosed;
				case 2:
					return RoseProblem.connectionFailed;
				case 3:
					return RoseProblem.unknownHost;
				case 4:
					return RoseProblem.unknownConnection;
				case 5:
					return RoseProblem.slaveConnection;
				case 6:
					return RoseProblem.none;
				}
			}
			return null;
		}

		public virtual void setRoseBuilder(RoseBuilder builder)
		{
			roseBuilder = builder;
		}

		public virtual void setRoseParser(RoseParser parser)
		{
			roseParser = parser;
		}

		public virtual void setProblemConverter(ProblemConverter converter)
		{
			this.converter = converter;
		}

		public virtual void setAcseService(AcseService acseService)
		{
			this.acseService = acseService;
		}

		public virtual void setRoseListener(RoseListener roseListener)
		{
			this.roseListener = roseListener;
		}

		// Builds a RoseApdus holding only the Roiv choice, copies the invoke id, link id,
		// operation value and argument in as given, encodes it with roseBuilder and sends the
		// encoded result on the named connection.
		[LineNumberTable(new byte[]
		{
			159, 187, 112, 255, 35, 70
		})]
		public virtual void sendRoiv(string name, Integer invokeId, Integer linkId, Asn1Object operationValue, Asn1Object argument)
		{
			log.trace("--> sendRoiv ");
			acseService.send(name, roseBuilder.build(new RoseApdus().setRoivApdu(new RoivApdu().setInvokeId(invokeId).setLinkId(linkId).setOperationValue(operationValue).setArgument(argument))));
		}

		// Follows the same path as sendRoiv but uses the Rors choice, which carries no link id.
		[LineNumberTable(new byte[]
		{
			6, 112, 255, 28, 69
		})]
		public virtual void sendRors(string name, Integer invokeId, Asn1Object operationValue, Asn1Object result)
		{
			log.trace("--> sendRors ");
			acseService.send(name, roseBuilder.build(new RoseApdus().setRorsApdu(new RorsApdu().setInvokeId(invokeId).setOperationValue(operationValue).setResult(result))));
		}

		// Makes at most one listener call for each incoming message. If parsing returns null, the
		// failure is only logged at debug level and no listener method runs, so the listener never
		// hears about data that could not be parsed.
		[LineNumberTable(new byte[]
		{
			16, 112, 109, 102, 159, 14, 103, 127, 5, 133,
			103, 126, 133, 103, 127, 6, 126, 133, 104, 116,
			127, 45, 117, 130, 127, 11, 194, 159, 8
		})]
		public virtual void received(string name, Asn1Object data)
		{
			log.trace("--> received ");
			RoseApdus roseApdus = roseParser.parseRoseApdus(data);
			if (roseApdus != null)
			{
				// choiceMap turns the choice's ordinal into a case number: awa gives 1 (Roiv), awb
				// gives 2 (Rors), awc gives 3 (Roer) and awd gives 4 (Rorj). A choice whose slot
				// is 0 reaches the default branch, which only logs.
				switch (RoseServiceImpl.SwitchMaps.choiceMap[roseApdus.getChoice().ordinal()])
				{
				case 1:
				{
					RoivApdu roivApdu = roseApdus.getRoivApdu();
					roseListener.receivedRoiv(name, roivApdu.getInvokeId(), roivApdu.getLinkId(), roivApdu.getOperationValue(), roivApdu.getArgument());
					break;
				}
				case 2:
				{
					RorsApdu rorsApdu = roseApdus.getRorsApdu();
					roseListener.receivedRors(name, rorsApdu.getInvokeId(), rorsApdu.getOperationValue(), rorsApdu.getResult());
					break;
				}
				case 3:
				{
					RoerApdu roerApdu = roseApdus.getRoerApdu();
					log.warn(new StringBuilder().append("received RoerApdu, name=").append(name).toString());
					roseListener.receivedRoer(name, roerApdu.getInvokeId(), roerApdu.getErrorValue(), roerApdu.getParameter());
					break;
				}
				case 4:
				{
					RorjApdu rorjApdu = roseApdus.getRorjApdu();
					// The reject's problem is translated by the ProblemConverter; convertProblem
					// above accepts only an AcseProblem and is used for disconnects.
					RoseProblem problem = converter.convertProblem(rorjApdu.getProblem());
					log.warn(new StringBuilder().append("received rorjApdu, name=").append(name).append(", invokeId=").append((object)rorjApdu.getInvokeId()).append(", problem=").append((object)problem).toString());
					roseListener.receivedRorj(name, rorjApdu.getInvokeId(), problem);
					break;
				}
				default:
					log.warn(new StringBuilder().append("received, unknown choice:").append((object)roseApdus.getChoice()).toString());
					break;
				}
			}
			else
			{
				log.debug(new StringBuilder().append("Failed to parse data on ").append(name).toString());
			}
		}

		// Forwards the event unchanged; roseListener must already be set, or the call fails on a
		// null reference.
		[LineNumberTable(new byte[]
		{
			51, 111
		})]
		public virtual void connected(string name, string eventsRoutingDiscriminatorId)
		{
			roseListener.connected(name, eventsRoutingDiscriminatorId);
		}

		// The listener can receive null here when the AcseProblem is null or has no entry in
		// acseProblemMap.
		[LineNumberTable(new byte[]
		{
			76, 117
		})]
		public virtual void disconnected(string name, AcseProblem problem)
		{
			roseListener.disconnected(name, convertProblem(problem));
		}

		// Passes every argument straight to the AcseService; this class records nothing about the
		// connection.
		[LineNumberTable(new byte[]
		{
			81, 116
		})]
		public virtual void connect(string name, string hostname, int port, int timeout, Asn1Object associationInformation)
		{
			acseService.connect(name, hostname, port, timeout, associationInformation);
		}

		[LineNumberTable(new byte[]
		{
			86, 110
		})]
		public virtual void disconnect(string name)
		{
			acseService.disconnect(name);
		}

		// Sends data that is already encoded, without wrapping it in a RoseApdus as sendRoiv and
		// sendRors do.
		[LineNumberTable(new byte[]
		{
			91, 112, 111
		})]
		public virtual void send(string name, Asn1Object data)
		{
			log.trace("--> send ");
			acseService.send(name, data);
		}

		public virtual void shutdown()
		{
		}

		// Filled once by its static constructor. Each table has one slot per constant of its enum
		// and maps an ordinal to a case number starting at 1, leaving 0 for constants without a
		// case.
		[InnerClass(null, Modifiers.Static | Modifiers.Synthetic)]
		[EnclosingMethod("ralridor.rose.RoseServiceImpl", null, null)]
		[Modifiers(Modifiers.Synthetic)]
		internal class SwitchMaps : Object
		{
			[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
			internal static int[] choiceMap;

			[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
			internal static int[] acseProblemMap;

			[LineNumberTable(new byte[]
			{
				56, 255, 160, 167, 27
			})]
			static SwitchMaps()
			{
				// Each assignment is wrapped so that a constant missing from AcseProblem at run
				// time (NoSuchFieldError) leaves its slot at 0 instead of failing the whole class
				// setup; that slot then makes convertProblem return null.
				acseProblemMap = new int[AcseProblem.values().Length];
				try
				{
					acseProblemMap[AcseProblem.ConnectionClosed.ordinal()] = 1;
				}
				catch (System.Exception ex) when (ByteCodeHelper.MapException<NoSuchFieldError>(ex, ByteCodeHelper.MapFlags.None) != null)
				{
				}
				try
				{
					acseProblemMap[AcseProblem.ConnectionFailed.ordinal()] = 2;
				}
				catch (System.Exception ex) when (ByteCodeHelper.MapException<NoSuchFieldError>(ex, ByteCodeHelper.MapFlags.None) != null)
				{
				}
				try
				{
					acseProblemMap[AcseProblem.UnknownHost.ordinal()] = 3;
				}
				catch (System.Exception ex) when (ByteCodeHelper.MapException<NoSuchFieldError>(ex, ByteCodeHelper.MapFlags.None) != null)
				{
				}
				try
				{
					acseProblemMap[AcseProblem.UnknownConnection.ordinal()] = 4;
				}
				catch (System.Exception ex) when (ByteCodeHelper.MapException<NoSuchFieldError>(ex, ByteCodeHelper.MapFlags.None) != null)
				{
				}
				try
				{
					acseProblemMap[AcseProblem.SlaveConnection.ordinal()] = 5;
				}
				catch (System.Exception ex) when (ByteCodeHelper.MapException<NoSuchFieldError>(ex, ByteCodeHelper.MapFlags.None) != null)
				{
				}
				try
				{
					acseProblemMap[AcseProblem.None.ordinal()] = 6;
				}
				catch (System.Exception ex) when (ByteCodeHelper.MapException<NoSuchFieldError>(ex, ByteCodeHelper.MapFlags.None) != null)
				{
				}
				// Uses the same scheme for RoseApdusChoice; a slot left at 0 sends received() to
				// its default branch.
				choiceMap = new int[RoseApdusChoice.values().Length];
				try
				{
					choiceMap[RoseApdusChoice.awa.ordinal()] = 1;
				}
				catch (System.Exception ex) when (ByteCodeHelper.MapException<NoSuchFieldError>(ex, ByteCodeHelper.MapFlags.None) != null)
				{
				}
				try
				{
					choiceMap[RoseApdusChoice.awb.ordinal()] = 2;
				}
				catch (System.Exception ex) when (ByteCodeHelper.MapException<NoSuchFieldError>(ex, ByteCodeHelper.MapFlags.None) != null)
				{
				}
				try
				{
					choiceMap[RoseApdusChoice.awc.ordinal()] = 3;
				}
				catch (System.Exception ex) when (ByteCodeHelper.MapException<NoSuchFieldError>(ex, ByteCodeHelper.MapFlags.None) != null)
				{
				}
				try
				{
					choiceMap[RoseApdusChoice.awd.ordinal()] = 4;
				}
				catch (System.Exception ex) when (ByteCodeHelper.MapException<NoSuchFieldError>(ex, ByteCodeHelper.MapFlags.None) != null)
				{
				}
			}

			/// <summary>
			/// Private, because the class is used only through its static tables.
			/// </summary>
			private SwitchMaps()
			{
			}
		}
	}
}
