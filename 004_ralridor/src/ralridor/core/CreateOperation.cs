/*
 * Sends an mCreate request with name, invokeId and smaseObject, then sets sent.
 */
namespace ralridor.core
{
	public class CreateOperation : ZaldatoOperation
	{
		public CreateOperation()
		{
		}

		public override void execute()
		{
			smaseService.mCreate(name, java.lang.Integer.valueOf(invokeId), smaseObject);
			sent = true;
		}
	}

}
