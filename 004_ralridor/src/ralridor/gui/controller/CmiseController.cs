/*
 * GUI requests for CMISE: connect to a host and port given as text, disconnect, and get, set,
 * delete, create or run an action on a CmiseObject. Every operation but create also takes an ASN.1
 * filter, and the action type is an Integer.
 */
namespace ralridor.gui.controller
{
    public interface CmiseController
    {
        void doConnect(string host, string port);
        
        void doDisconnect();
        
        void doGet(ralridor.cmise.CmiseObject cmiseObject, ralridor.asn1.Asn1Object cmiseFilter);
        
        void doSet(ralridor.cmise.CmiseObject cmiseObject, ralridor.asn1.Asn1Object cmiseFilter);
        
        void doDelete(ralridor.cmise.CmiseObject cmiseObject, ralridor.asn1.Asn1Object cmiseFilter);
        
        void doCreate(ralridor.cmise.CmiseObject cmiseObject);
        
        void doAction(java.lang.Integer actionType, ralridor.cmise.CmiseObject cmiseObject, ralridor.asn1.Asn1Object cmiseFilter);
    }
}
