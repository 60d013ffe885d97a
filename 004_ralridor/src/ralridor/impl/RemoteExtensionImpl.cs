/*
 * Reads and writes a user's remote-extension settings by sending requests over the connection
 * inherited from UserImpl. Each of the four methods builds a fresh object of class
 * "Remote_Extension" keyed by three instance attributes: node number 1, the user's own directory
 * number and instance 1. Each then adds a single attribute. The setters fill that attribute with
 * the new value and call set; the getters leave it empty, call get and pick the value out of the
 * returned list by name. Nothing is cached between calls, so every read goes to the connection.
 */
namespace ralridor.impl {




[global::IKVM.Attributes.ImplementsAttribute(new string[] { "ralridor.RemoteExtension"})]
public class RemoteExtensionImpl : global::ralridor.impl.UserImpl, global::ralridor.RemoteExtension, global::ralridor.User {
    
    [global::IKVM.Attributes.LineNumberTableAttribute(9)]
    public RemoteExtensionImpl() {
    }

    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "ralridor.ZaldatoProblemException"})]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 155, 108, 255, 124, 69, 110})]
    public virtual void setRemoteExtensionNumber(string remoteExtensionNumber) {
        // The key is whatever the inherited getDirectoryNumber returns at call time, so it decides
        // which extension this request reaches.
        global::ralridor.core.ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
        zaldatoObject.setObjectClass("Remote_Extension").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1)))
            .addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber()))
            .addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1)))
            .addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Remote_Extension_Number").setValue(remoteExtensionNumber));
        // Errors from the connection are not caught here; they pass to the caller, as the declared
        // ZaldatoProblemException allows.
        getConnection().set(zaldatoObject);
    }

    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "ralridor.ZaldatoProblemException"})]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 166, 108, 255, 118, 70, 109})]
    public virtual string getRemoteExtensionNumber() {
        global::ralridor.core.ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
        // The last attribute gets an id but no value; it names the field the get should return.
        zaldatoObject.setObjectClass("Remote_Extension").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1)))
            .addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber()))
            .addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1)))
            .addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Remote_Extension_Number"));
        global::java.util.List attributes = getConnection().get(zaldatoObject);
        // The reply list is searched for the attribute named "Remote_Extension_Number"; how a
        // missing one is reported is left to getStringAttributeValue.
        return getZaldatoObjectTool().getStringAttributeValue(attributes, "Remote_Extension_Number");
    }

    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "ralridor.ZaldatoProblemException"})]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 179, 108, 255, 118, 70, 109})]
    public virtual bool isRemoteExtensionDeactivated() {
        global::ralridor.core.ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
        zaldatoObject.setObjectClass("Remote_Extension").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1)))
            .addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber()))
            .addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1)))
            .addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Remote_Extension_Deactivation"));
        global::java.util.List attributes = getConnection().get(zaldatoObject);
        // The field is read back as a boolean, the counterpart of the Boolean that
        // setRemoteExtensionDeactivation writes.
        return getZaldatoObjectTool().getBoolAttributeValue(attributes, "Remote_Extension_Deactivation");
    }

    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "ralridor.ZaldatoProblemException"})]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 130, 162, 108, 255, 160, 65, 69, 
        110})]
    public virtual void setRemoteExtensionDeactivation(bool deactivationMode) {
        // The int round trip returns the argument unchanged: false becomes 0, then Boolean false.
        int num = deactivationMode ? 1 : 0;
        global::ralridor.core.ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
        zaldatoObject.setObjectClass("Remote_Extension").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1)))
            .addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Directory_Number").setValue(getDirectoryNumber()))
            .addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1)))
            .addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Remote_Extension_Deactivation").setValue(global::java.lang.Boolean.valueOf(num!=0)));
        getConnection().set(zaldatoObject);
    }
}


}
