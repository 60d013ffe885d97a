/*
 * Starts the application by wiring a controller, a model and a view together through queue
 * services instead of direct references. Each object receives the others only as proxies returned
 * by QueueService.create for a given interface. The view calls the controller through the
 * controller queue, the controller reaches the view and the model through their own queues, and
 * the model reports back through the controller queue. All wiring finishes before show is called.
 */
namespace ralridor.gui
{
    using IKVM.Attributes;

    using ralridor.gui.controller;
    using ralridor.gui.model;
    using ralridor.gui.view;
    using ralridor.queue;

    public class ApiApp : java.lang.Object
    {
        [LineNumberTable(13)]
        public ApiApp()
        {
        }

        [LineNumberTable(new byte[]
        {
            159, 159, 134, 108, 108, 135, 103, 103, 135, 121,
            121, 121, 185, 153
        })]
        public static void main(string[] argv)
        {
            QueueFactory queueFactory = new QueueFactory();
            QueueService modelQueuService = queueFactory.createMultiQueue("Zaldato-Api");
            QueueService contQueueService = queueFactory.createSingleQueue("Zaldato-Controller");
            QueueService viewQueueService = queueFactory.createSwingQueue();

            ApiControllerImpl apiController = new ApiControllerImpl();
            ApiModelImpl apiModel = new ApiModelImpl();
            ApiViewImpl apiView = new ApiViewImpl();

            apiView.setApiController((ApiController)contQueueService.create(apiController, ikvm.@internal.ClassLiteral<ApiController>.Value));
            apiController.setApiView((ApiView)viewQueueService.create(apiView, ikvm.@internal.ClassLiteral<ApiView>.Value));
            apiController.setApiModel((ApiModel)modelQueuService.create(apiModel, ikvm.@internal.ClassLiteral<ApiModel>.Value));
            // The same apiController is wrapped a second time, this time as an ApiModelListener,
            // so the model's callbacks also go through the controller queue.
            apiModel.setApiListener((ApiModelListener)contQueueService.create(apiController, ikvm.@internal.ClassLiteral<ApiModelListener>.Value));
            ((ApiView)viewQueueService.create(apiView, ikvm.@internal.ClassLiteral<ApiView>.Value)).show();
        }
    }
}
