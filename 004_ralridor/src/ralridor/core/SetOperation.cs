/*
 * Operation that, when executed, sends an mSet request through its smaseService with its name,
 * boxed invoke id, object and filter, then marks itself sent.
 */
namespace ralridor.core
{
	using SmaseObject = ralridor.smase.SmaseObject;
	using Integer = java.lang.Integer;

	public class SetOperation : ZaldatoOperation
	{
		public SetOperation() : base()
		{
		}

		public override void execute()
		{
			this.smaseService.mSet(this.name, Integer.valueOf(this.invokeId), this.smaseObject, this.smaseFilter);
			// The sent flag keeps a later pass over pending operations from sending this request
			// again.
			this.sent = true;
		}
	}
}
