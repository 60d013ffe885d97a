/*
 * Builds a test window for the adapter and wires its model, view and controller together. Two
 * queue services come from one factory, one from createMultiQueue and one from createSwingQueue.
 * The view holds the controller only as the object the first service's create returns, and the
 * controller holds the view only through the second. The main window is also obtained through the
 * second service before show is called.
 */
using System;
namespace com.lormevan.dalvaro.mcdopbx.adapter.gui
{
using com.lormevan.dalvaro.mcdopbx.adapter.gui.view;
using com.lormevan.dalvaro.mcdopbx.adapter.gui.controller;
using ralridor.queue;


//Adapter client
public class MainApp : java.lang.Object
{
  public static void main(string[] argv)
  {

    // QUEUE FACTORY
    QueueFactory factory = new QueueFactory();
    QueueService mainQueueServiceController = factory.createMultiQueue("Adapter-Controller");
    QueueService mainQueueServiceView = factory.createSwingQueue();

    // MODEL
    ZaldatoAdapter adapter = new ZaldatoAdapter();

    // VIEW
    AdapterViewImpl avs = new AdapterViewImpl();

    // CONTROLLER
    AdapterControllerImpl avc = new AdapterControllerImpl();

    // The controller must be set on the view before the first getPanel, because each forward row
    // copies this reference when it is created.
    avs.setAdapterController((AdapterController)mainQueueServiceController.create(avc, typeof(AdapterController)));
    avc.setAdapterView((AdapterView)mainQueueServiceView.create(avs, typeof(AdapterView)));
    avc.setAdapter(adapter);

    // setAdapterView has to come before show, since MainViewImpl adds the adapter tab only when
    // this view is non-null.
    MainViewImpl mainView = new MainViewImpl();
    mainView.setAdapterView(avs);

    ((MainView)mainQueueServiceView.create(mainView, typeof(MainView))).show();
  }
}
}
