/*
 * Sends an mDelete request with name, invokeId, smaseObject and smaseFilter, then sets sent.
 */
namespace ralridor.core
{
	public class DeleteOperation : ZaldatoOperation
	{
		public DeleteOperation()
		{
		}

		public override void execute()
		{
			smaseService.mDelete(name, java.lang.Integer.valueOf(invokeId), smaseObject, smaseFilter);
			sent = true;
		}
	}

}
