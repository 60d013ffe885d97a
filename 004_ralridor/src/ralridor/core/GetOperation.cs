/*
 * Sends an mGet request with name, invokeId, smaseObject and smaseFilter, then sets sent.
 */
namespace ralridor.core
{
	public class GetOperation : ZaldatoOperation
	{
		public GetOperation()
		{
		}

		public override void execute()
		{
			smaseService.mGet(name, java.lang.Integer.valueOf(invokeId), smaseObject, smaseFilter);
			sent = true;
		}
	}

}
