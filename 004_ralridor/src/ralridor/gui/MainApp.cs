/*
 * Builds every object of the application at start-up, links them and then starts the program. Each
 * object is placed on one of the queues made here. The socket component sits on the multi queue,
 * the protocol components on the main queue and the MIB component on its own queue. Controllers
 * and listeners sit behind the controller queue, views behind the Swing queue, and a few cross
 * links behind the model queue. The layers stack as socket, connection, DHS3, ACSE, ROSE, CMISE,
 * SMASE, ZALDATO and Mgr. Each upper component calls down through the lower layer's controller,
 * and that controller hands events up to the upper component.
 */
using System;
using IKVM.Attributes;
using ralridor.queue;
using ralridor.socket;
using ralridor.connection;
using ralridor.ber;
using ralridor.dhs3;
using ralridor.acse;
using ralridor.rose;
using ralridor.cmise;
using ralridor.smase;
using ralridor.mib;
using ralridor.core;
using ralridor.proxy;
using ralridor.gui.view;
using ralridor.gui.controller;

namespace ralridor.gui
{
	public class MainApp : java.lang.Object
	{

		[LineNumberTable(84)]
		public MainApp()
		{
		}

		[LineNumberTable(new byte[] { 
			39, 134, 108, 108, 108, 109, 109, 136, 119, 151, 
			105, 137, 103, 135, 122, 122, 105, 154, 135, 103, 
			103, 119, 137, 122, 122, 105, 154, 122, 137, 103, 
			103, 151, 122, 122, 105, 154, 122, 137, 103, 103, 
			151, 122, 122, 105, 154, 122, 137, 103, 103, 151, 
			122, 122, 105, 154, 122, 137, 103, 103, 151, 122, 
			122, 105, 122, 154, 122, 137, 103, 151, 105, 122, 
			122, 154, 103, 103, 151, 122, 122, 105, 154, 122, 
			137, 103, 135, 122, 122, 122, 154, 105, 137, 103, 
			103, 135, 122, 122, 122, 122, 233, 71, 103, 105, 
			105, 105, 105, 105, 105, 105, 105, 137, 150, 154
		})]
		public static void main(string[] argv)
		{
			// Six queues are made: four named single queues, one named multi queue and the Swing
			// queue. Below, objects are mostly handed what a queue's create returns, cast to one
			// interface, rather than the plain implementation, so the queue chosen for each link
			// decides which queue that link goes through.
			QueueFactory queueFactory = new QueueFactory();
			QueueService queueService = queueFactory.createSingleQueue("Zaldato-Main");
			QueueService queueService2 = queueFactory.createMultiQueue("Zaldato-Network");
			QueueService queueService3 = queueFactory.createSingleQueue("Zaldato-Mib");
			QueueService queueService4 = queueFactory.createSingleQueue("Zaldato-Controller");
			QueueService queueService5 = queueFactory.createSingleQueue("Zaldato-Model");
			// The Swing queue takes no name; every view given to a controller, and the main view
			// that is shown at the end, comes from it.
			QueueService queueService6 = queueFactory.createSwingQueue();
			// The socket component is the only object placed on the multi queue.
			SocketComponent socketComponent = (SocketComponent)queueService2.create(new SocketServiceImpl(), global::ikvm.@internal.ClassLiteral<SocketComponent>.Value);
			ConnectionComponent connectionComponent = (ConnectionComponent)queueService.create(new ConnectionServiceImpl(), global::ikvm.@internal.ClassLiteral<ConnectionComponent>.Value);
			// The two lowest layers point straight at each other, without queue objects between
			// them: the socket side reports to the connection component, and the connection
			// component sends through the socket one.
			socketComponent.setSocketListener(connectionComponent);
			connectionComponent.setSocketService(socketComponent);
			// Each layer from here repeats one pattern. The view gets a controller-queue object
			// for its controller. The controller gets a Swing-queue object for its view and the
			// plain component. The component reports to a controller-queue object for the same
			// controller.
			ConnectionViewImpl connectionViewImpl = new ConnectionViewImpl();
			ConnectionControllerImpl connectionControllerImpl = new ConnectionControllerImpl();
			connectionViewImpl.setConnectionController((ConnectionController)queueService4.create(connectionControllerImpl, global::ikvm.@internal.ClassLiteral<ConnectionController>.Value));
			connectionControllerImpl.setConnectionView((ConnectionView)queueService6.create(connectionViewImpl, global::ikvm.@internal.ClassLiteral<ConnectionView>.Value));
			connectionControllerImpl.setConnectionService(connectionComponent);
			connectionComponent.setConnectionListener((ralridor.connection.ConnectionListener)queueService4.create(connectionControllerImpl, global::ikvm.@internal.ClassLiteral<ralridor.connection.ConnectionListener>.Value));
			// One BER service instance is made and given as a plain object, with no queue, only to
			// the DHS3 component.
			BerServiceImpl berService = new BerServiceImpl();
			Dhs3ViewImpl dhs3ViewImpl = new Dhs3ViewImpl();
			Dhs3ControllerImpl dhs3ControllerImpl = new Dhs3ControllerImpl();
			Dhs3Component dhs3Component = (Dhs3Component)queueService.create(new Dhs3ServiceImpl(), global::ikvm.@internal.ClassLiteral<Dhs3Component>.Value);
			dhs3Component.setBerService(berService);
			dhs3ViewImpl.setDhs3Controller((Dhs3Controller)queueService4.create(dhs3ControllerImpl, global::ikvm.@internal.ClassLiteral<Dhs3Controller>.Value));
			dhs3ControllerImpl.setDhs3View((Dhs3View)queueService6.create(dhs3ViewImpl, global::ikvm.@internal.ClassLiteral<Dhs3View>.Value));
			dhs3ControllerImpl.setDhs3Service(dhs3Component);
			dhs3Component.setDhs3Listener((Dhs3Listener)queueService4.create(dhs3ControllerImpl, global::ikvm.@internal.ClassLiteral<Dhs3Listener>.Value));
			// Downward calls from DHS3 go to the connection controller, not straight to the
			// connection component, so that controller sees both the requests going down and the
			// connection events coming up; making DHS3 that controller's listener closes the loop.
			dhs3Component.setConnectionService((ConnectionService)queueService4.create(connectionControllerImpl, global::ikvm.@internal.ClassLiteral<ConnectionService>.Value));
			connectionControllerImpl.setConnectionListener(dhs3Component);
			AcseViewImpl acseViewImpl = new AcseViewImpl();
			AcseControllerImpl acseControllerImpl = new AcseControllerImpl();
			AcseComponent acseComponent = (AcseComponent)queueService.create(new AcseServiceImpl(), global::ikvm.@internal.ClassLiteral<AcseComponent>.Value);
			acseViewImpl.setAcseController((AcseController)queueService4.create(acseControllerImpl, global::ikvm.@internal.ClassLiteral<AcseController>.Value));
			acseControllerImpl.setAcseView((AcseView)queueService6.create(acseViewImpl, global::ikvm.@internal.ClassLiteral<AcseView>.Value));
			acseControllerImpl.setAcseService(acseComponent);
			acseComponent.setAcseListener((AcseListener)queueService4.create(acseControllerImpl, global::ikvm.@internal.ClassLiteral<AcseListener>.Value));
			// This is the same down and up link as between DHS3 and connection, one layer higher;
			// ROSE, CMISE and SMASE repeat it below.
			acseComponent.setDhs3Service((Dhs3Service)queueService4.create(dhs3ControllerImpl, global::ikvm.@internal.ClassLiteral<Dhs3Service>.Value));
			dhs3ControllerImpl.setDhs3Listener(acseComponent);
			RoseViewImpl roseViewImpl = new RoseViewImpl();
			RoseControllerImpl roseControllerImpl = new RoseControllerImpl();
			RoseComponent roseComponent = (RoseComponent)queueService.create(new RoseServiceImpl(), global::ikvm.@internal.ClassLiteral<RoseComponent>.Value);
			roseViewImpl.setRoseController((RoseController)queueService4.create(roseControllerImpl, global::ikvm.@internal.ClassLiteral<RoseController>.Value));
			roseControllerImpl.setRoseView((RoseView)queueService6.create(roseViewImpl, global::ikvm.@internal.ClassLiteral<RoseView>.Value));
			roseControllerImpl.setRoseService(roseComponent);
			roseComponent.setRoseListener((RoseListener)queueService4.create(roseControllerImpl, global::ikvm.@internal.ClassLiteral<RoseListener>.Value));
			roseComponent.setAcseService((AcseService)queueService4.create(acseControllerImpl, global::ikvm.@internal.ClassLiteral<AcseService>.Value));
			acseControllerImpl.setAcseListener(roseComponent);
			CmiseViewImpl cmiseViewImpl = new CmiseViewImpl();
			CmiseControllerImpl cmiseControllerImpl = new CmiseControllerImpl();
			CmiseComponent cmiseComponent = (CmiseComponent)queueService.create(new CmiseServiceImpl(), global::ikvm.@internal.ClassLiteral<CmiseComponent>.Value);
			// The CMISE controller and view setters carry Cmip names but take the CMISE types and
			// follow the same pattern.
			cmiseViewImpl.setCmipController((CmiseController)queueService4.create(cmiseControllerImpl, global::ikvm.@internal.ClassLiteral<CmiseController>.Value));
			cmiseControllerImpl.setCmipView((CmiseView)queueService6.create(cmiseViewImpl, global::ikvm.@internal.ClassLiteral<CmiseView>.Value));
			cmiseControllerImpl.setCmipService(cmiseComponent);
			cmiseComponent.setCmiseListener((CmiseListener)queueService4.create(cmiseControllerImpl, global::ikvm.@internal.ClassLiteral<CmiseListener>.Value));
			cmiseComponent.setRoseService((RoseService)queueService4.create(roseControllerImpl, global::ikvm.@internal.ClassLiteral<RoseService>.Value));
			roseControllerImpl.setRoseListener(cmiseComponent);
			SmaseViewImpl smaseViewImpl = new SmaseViewImpl();
			SmaseControllerImpl smaseControllerImpl = new SmaseControllerImpl();
			SmaseComponent smaseComponent = (SmaseComponent)queueService.create(new SmaseServiceImpl(), global::ikvm.@internal.ClassLiteral<SmaseComponent>.Value);
			smaseViewImpl.setSmaseController((SmaseController)queueService4.create(smaseControllerImpl, global::ikvm.@internal.ClassLiteral<SmaseController>.Value));
			smaseControllerImpl.setSmaseView((SmaseView)queueService6.create(smaseViewImpl, global::ikvm.@internal.ClassLiteral<SmaseView>.Value));
			smaseControllerImpl.setSmaseService(smaseComponent);
			smaseComponent.setSmaseListener((SmaseListener)queueService4.create(smaseControllerImpl, global::ikvm.@internal.ClassLiteral<SmaseListener>.Value));
			// SMASE reports through two listener interfaces, both backed by its own controller
			// through the controller queue.
			smaseComponent.setSmaseConfigurationListener((SmaseConfigurationListener)queueService4.create(smaseControllerImpl, global::ikvm.@internal.ClassLiteral<SmaseConfigurationListener>.Value));
			smaseComponent.setCmiseService((CmiseService)queueService4.create(cmiseControllerImpl, global::ikvm.@internal.ClassLiteral<CmiseService>.Value));
			cmiseControllerImpl.setCmipListener(smaseComponent);
			// The MIB part has no view. Its component runs on the separate MIB queue and reports
			// through the controller queue to this controller, which passes MIB events on to every
			// listener added to it.
			MibControllerImpl mibControllerImpl = new MibControllerImpl();
			MibComponent mibComponent = (MibComponent)queueService3.create(new MibServiceImpl(), global::ikvm.@internal.ClassLiteral<MibComponent>.Value);
			mibControllerImpl.setMibService(mibComponent);
			// The SMASE component receives MIB events through the model queue, not the controller
			// queue used by most listener links.
			mibControllerImpl.addMibListener((MibListener)queueService5.create(smaseComponent, global::ikvm.@internal.ClassLiteral<MibListener>.Value));
			mibComponent.setMibListener((MibListener)queueService4.create(mibControllerImpl, global::ikvm.@internal.ClassLiteral<MibListener>.Value));
			// SMASE also calls into the MIB controller through the model queue, which keeps these
			// calls apart from the controller queue that carries the MIB component's events to
			// that same controller.
			smaseComponent.setMibService((MibService)queueService5.create(mibControllerImpl, global::ikvm.@internal.ClassLiteral<MibService>.Value));
			ZaldatoViewImpl zaldatoViewImpl = new ZaldatoViewImpl();
			ZaldatoControllerImpl zaldatoControllerImpl = new ZaldatoControllerImpl();
			// ZALDATO follows the layer pattern and sits on top of SMASE, so SMASE's controller
			// passes its events up to the ZALDATO component.
			ZaldatoComponent zaldatoComponent = (ZaldatoComponent)queueService.create(new ZaldatoServiceImpl(), global::ikvm.@internal.ClassLiteral<ZaldatoComponent>.Value);
			zaldatoViewImpl.setZaldatoController((ZaldatoController)queueService4.create(zaldatoControllerImpl, global::ikvm.@internal.ClassLiteral<ZaldatoController>.Value));
			zaldatoControllerImpl.setZaldatoView((ZaldatoView)queueService6.create(zaldatoViewImpl, global::ikvm.@internal.ClassLiteral<ZaldatoView>.Value));
			zaldatoControllerImpl.setZaldatoService(zaldatoComponent);
			zaldatoComponent.setZaldatoListener((ZaldatoListener)queueService4.create(zaldatoControllerImpl, global::ikvm.@internal.ClassLiteral<ZaldatoListener>.Value));
			zaldatoComponent.setSmaseService((SmaseService)queueService4.create(smaseControllerImpl, global::ikvm.@internal.ClassLiteral<SmaseService>.Value));
			smaseControllerImpl.setSmaseListener(zaldatoComponent);
			MgrViewImpl mgrViewImpl = new MgrViewImpl();
			MgrControllerImpl mgrControllerImpl = new MgrControllerImpl();
			mgrViewImpl.setMgrController((MgrController)queueService4.create(mgrControllerImpl, global::ikvm.@internal.ClassLiteral<MgrController>.Value));
			mgrControllerImpl.setMgrView((MgrView)queueService6.create(mgrViewImpl, global::ikvm.@internal.ClassLiteral<MgrView>.Value));
			// The manager layer has no component of its own. It talks to the ZALDATO controller, and
			// hears back from it, through model-queue proxies.
			mgrControllerImpl.setZaldatoController((ZaldatoController)queueService5.create(zaldatoControllerImpl, global::ikvm.@internal.ClassLiteral<ZaldatoController>.Value));
			zaldatoControllerImpl.setZaldatoListener((ZaldatoListener)queueService5.create(mgrControllerImpl, global::ikvm.@internal.ClassLiteral<ZaldatoListener>.Value));
			// These two MIB listeners are added as plain objects, with no queue between, unlike
			// the SMASE component added earlier through the model queue.
			mibControllerImpl.addMibListener(smaseControllerImpl);
			mibControllerImpl.addMibListener(mgrControllerImpl);
			// The proxy part differs from the layers: its service is a plain object not placed on
			// the main queue, its controller reaches that service through the model queue, and the
			// service uses the connection component directly.
			ProxyViewImpl proxyViewImpl = new ProxyViewImpl();
			ProxyControllerImpl proxyControllerImpl = new ProxyControllerImpl();
			ProxyServiceImpl proxyServiceImpl = new ProxyServiceImpl();
			proxyViewImpl.setProxyController((ProxyController)queueService4.create(proxyControllerImpl, global::ikvm.@internal.ClassLiteral<ProxyController>.Value));
			proxyControllerImpl.setProxyView((ProxyView)queueService6.create(proxyViewImpl, global::ikvm.@internal.ClassLiteral<ProxyView>.Value));
			proxyControllerImpl.setProxyService((ProxyService)queueService5.create(proxyServiceImpl, global::ikvm.@internal.ClassLiteral<ProxyService>.Value));
			proxyServiceImpl.setProxyListener((ProxyListener)queueService4.create(proxyControllerImpl, global::ikvm.@internal.ClassLiteral<ProxyListener>.Value));
			proxyServiceImpl.setConnectionService(connectionComponent);
			// It hears the connections it opens and accepts as one more listener of the component.
			connectionComponent.setConnectionListener((ralridor.connection.ConnectionListener)queueService5.create(proxyServiceImpl, global::ikvm.@internal.ClassLiteral<ralridor.connection.ConnectionListener>.Value));
			// The main view receives the plain view instances rather than the Swing-queue objects
			// that were given to the controllers.
			MainViewImpl mainView = new MainViewImpl();
			mainView.setConnectionView(connectionViewImpl);
			mainView.setDhs3View(dhs3ViewImpl);
			mainView.setAcseView(acseViewImpl);
			mainView.setRoseView(roseViewImpl);
			mainView.setCmiseView(cmiseViewImpl);
			mainView.setSmaseView(smaseViewImpl);
			mainView.setZaldatoView(zaldatoViewImpl);
			mainView.setMgrView(mgrViewImpl);
			// This is the last wiring step. The show and the MIB read that follow rely on every
			// setter above having run; the show is queued first, so the MIB reaches built views.
			mainView.setProxyView(proxyViewImpl);
			((MainView)queueService6.create(mainView, global::ikvm.@internal.ClassLiteral<MainView>.Value)).show();
			((SmaseConfigurationService)smaseComponent).readMib("__defaultMib__", java.lang.Integer.valueOf(1234));
		}
	}
}
