namespace ralridor.core
{
	using Integer = java.lang.Integer;

	public class ActionOperation : ZaldatoOperation
	{
		public ActionOperation() : base()
		{
		}

		/// <summary>
		/// sent is set only after mAction returns, so a throwing call leaves the operation unsent.
		/// </summary>
		public override void execute()
		{
			this.smaseService.mAction(this.name, Integer.valueOf(this.invokeId), this.actionType, this.smaseObject, this.smaseFilter);
			this.sent = true;
		}
	}
}
