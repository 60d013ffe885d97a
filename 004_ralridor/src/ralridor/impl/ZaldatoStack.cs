/*
 * Builds a layered protocol stack and wires each layer to its neighbours. init creates four named
 * queues and has each queue create a component from an implementation and its interface type. It
 * then links each adjacent pair both ways: the upper layer gets the lower as its service, and the
 * lower gets the upper as its listener. The chain runs from socket through connection, dhs3, acse,
 * rose, cmise and smase to zaldato and api. Two timers report to cmise and zaldato. Every field is
 * null until init runs, so the getters return null and shutdown throws if they are called first.
 */
namespace ralridor.impl
{
	using java.lang;
	using ralridor.api;
	using ralridor.ber;
	using ralridor.dhs3;
	using ralridor.acse;
	using ralridor.rose;
	using ralridor.cmise;
	using ralridor.smase;
	using ralridor.timer;
	using ralridor.mib;
	using ralridor.core;
	using ralridor.queue;
	using ralridor.connection;
	using ralridor.socket;


	/// <summary>
	/// One instance holds one stack, and calling init again builds a new set of queues and
	/// components over the old references.
	/// </summary>
	public class ZaldatoStack : java.lang.Object
	{
		private QueueFactory queueFactory = null;
		private QueueService queueNetwork = null;
		private QueueService queueModel = null;
		private QueueService queueTimer = null;
		private QueueService queueApi = null;
		private ConnectionComponent connectionService = null;
		private SocketComponent socketService = null;
		private BerService berService = null;
		private Dhs3Component dhs3Service = null;
		private AcseComponent acseService = null;
		private RoseComponent roseService = null;
		private CmiseComponent cmiseComponent = null;
		private SmaseComponent smaseComponent = null;
		private TimerComponent cmiseTimer2Service = null;
		private TimerComponent coreTimer2Service = null;
		private MibComponent mibService = null;
		private ZaldatoComponent zaldatoService = null;
		private ApiComponent apiComponent = null;

		public virtual ApiComponent getApi()
		{
			return apiComponent;
		}

		public virtual ZaldatoStack init()
		{
			queueFactory = new QueueFactory();
			// The network queue is a multi-queue, while the model, timer and api queues come from
			// createSingleQueue.
			queueNetwork = queueFactory.createMultiQueue("Zaldato-Network");
			queueModel = queueFactory.createSingleQueue("Zaldato-Model");
			queueTimer = queueFactory.createSingleQueue("Zaldato-Timer");
			queueApi = queueFactory.createSingleQueue("Zaldato-Api");
			// The stack keeps only the object returned by create, cast to the interface, so every
			// later call and every wiring step goes through that returned reference, not the raw
			// implementation.
			socketService = (SocketComponent) queueNetwork.create(new SocketServiceImpl(), typeof(SocketComponent));
			connectionService = (ConnectionComponent) queueModel.create(new ConnectionServiceImpl(), typeof(ConnectionComponent));
			// The BER service is the one component not created through a queue; only dhs3 receives
			// it.
			berService = new BerServiceImpl();
			dhs3Service = (Dhs3Component) queueModel.create(new Dhs3ServiceImpl(), typeof(Dhs3Component));
			acseService = (AcseComponent) queueModel.create(new AcseServiceImpl(), typeof(AcseComponent));
			roseService = (RoseComponent) queueModel.create(new RoseServiceImpl(), typeof(RoseComponent));
			cmiseComponent = (CmiseComponent) queueModel.create(new CmiseServiceImpl(), typeof(CmiseComponent));
			smaseComponent = (SmaseComponent) queueModel.create(new SmaseServiceImpl(), typeof(SmaseComponent));
			mibService = (MibComponent) queueModel.create(new MibServiceImpl(), typeof(MibComponent));
			zaldatoService = (ZaldatoComponent) queueModel.create(new ZaldatoServiceImpl(), typeof(ZaldatoComponent));
			cmiseTimer2Service = (TimerComponent) queueTimer.create(new TimerImpl(), typeof(TimerComponent));
			coreTimer2Service = (TimerComponent) queueTimer.create(new TimerImpl(), typeof(TimerComponent));
			// The api component is created on the model queue, not on queueApi, which is only
			// handed out by getQueue.
			apiComponent = (ApiComponent) queueModel.create(new ApiImpl(), typeof(ApiComponent));
			// Wiring starts only after every component exists, because each set call needs both
			// ends of a link.
			socketService.setSocketListener(connectionService);
			connectionService.setSocketService(socketService);
			dhs3Service.setBerService(berService);
			dhs3Service.setConnectionService(connectionService);
			connectionService.setConnectionListener(dhs3Service);
			acseService.setDhs3Service(dhs3Service);
			dhs3Service.setDhs3Listener(acseService);
			roseService.setAcseService(acseService);
			acseService.setAcseListener(roseService);
			cmiseComponent.setRoseService(roseService);
			roseService.setRoseListener(cmiseComponent);
			smaseComponent.setCmiseService(cmiseComponent);
			cmiseComponent.setCmiseListener(smaseComponent);
			mibService.setMibListener(smaseComponent);
			smaseComponent.setMibService(mibService);
			zaldatoService.setSmaseService(smaseComponent);
			smaseComponent.setSmaseListener(zaldatoService);
			apiComponent.setZaldatoService(zaldatoService);
			zaldatoService.setZaldatoListener(apiComponent);
			// Besides the path through zaldato, api is also tied straight to smase for
			// configuration calls and callbacks.
			apiComponent.setSmaseConfigurationService(smaseComponent);
			smaseComponent.setSmaseConfigurationListener(apiComponent);
			// The two timers are separate TimerImpl objects on the same timer queue; one reports
			// to cmise and the other to zaldato.
			cmiseTimer2Service.setTimerListener(cmiseComponent);
			coreTimer2Service.setTimerListener(zaldatoService);
			// Returned for chaining, as in new ZaldatoStack().init().
			return this;
		}

		/// <summary>
		/// This returns the api queue, which is null before init.
		/// </summary>
		public virtual QueueService getQueue()
		{
			return queueApi;
		}

		public virtual CmiseComponent getCmise()
		{
			return cmiseComponent;
		}

		public virtual TimerComponent getCmiseTimer()
		{
			return cmiseTimer2Service;
		}

		public virtual ZaldatoComponent getCore()
		{
			return zaldatoService;
		}

		public virtual TimerComponent getCoreTimer()
		{
			return coreTimer2Service;
		}

		public virtual void shutdown()
		{
			// Queues are shut down first, then the components from socket upward to zaldato, then
			// the two timers.
			queueApi.shutdown();
			queueModel.shutdown();
			queueTimer.shutdown();
			queueNetwork.shutdown();
			socketService.shutdown();
			dhs3Service.shutdown();
			acseService.shutdown();
			roseService.shutdown();
			cmiseComponent.shutdown();
			smaseComponent.shutdown();
			zaldatoService.shutdown();
			cmiseTimer2Service.shutdown();
			coreTimer2Service.shutdown();
		}

		public virtual SmaseComponent getSmase()
		{
			return smaseComponent;
		}
	}
}
