/*
 * Keeps references to the API view and model, which are supplied through setters, and acts as a
 * listener on the model. Its newZaldato callback does nothing with the id it receives.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

#pragma warning disable 1690, 0169, 0219, 0626, 0628, 0108, 0162

namespace ralridor.gui.controller
{
	[Implements("ralridor.gui.controller.ApiController", "ralridor.gui.model.ApiModelListener")]
	public class ApiControllerImpl : global::java.lang.Object
		, ApiController
		, ralridor.gui.model.ApiModelListener
	{
		private ralridor.gui.model.ApiModel apiModel;

		private ralridor.gui.view.ApiView apiView;

		public ApiControllerImpl()
		{
		}

		public virtual void setApiView(ralridor.gui.view.ApiView apiView)
		{
			this.apiView = apiView;
		}

		public virtual void setApiModel(ralridor.gui.model.ApiModel apiModel)
		{
			this.apiModel = apiModel;
		}

		public virtual void newZaldato(string id)
		{
		}
	}
}
