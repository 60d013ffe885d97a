/*
 * Builds one request as a fluent chain over a wrapped ZaldatoObject. Each call changes that object
 * and returns the same RequestImpl, so calls can be strung together and the result read back
 * through getZaldatoObject. Values given to the typed overloads are wrapped in new attributes made
 * by the factory; lists are first converted by ZaldatoObjectToolImpl. Object instances and plain
 * attributes go into separate parts of the wrapped object: RemoteExtensionImpl puts key values in
 * the first and the fields it reads or writes in the second. Equality, hashing and the text form
 * all come from reflection over the three fields.
 */
namespace ralridor.impl {




public class RequestImpl : global::java.lang.Object, global::ralridor.Request {
    
    private global::ralridor.impl.ZaldatoObjectToolImpl zaldatoObjectTool;

    private global::ralridor.core.ZaldatoObjectFactory zaldatoObjectFactory;

    private global::ralridor.core.ZaldatoObject zaldatoObject;

    /// <summary>
    /// Returns the wrapped object itself, so changes made through this request after the call still
    /// show in it.
    /// </summary>
    public virtual global::ralridor.core.ZaldatoObject getZaldatoObject() {
        return zaldatoObject;
    }

    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 156, 104, 107, 107})]
    public RequestImpl() {
        // The wrapped object is created here so a new request can be built at once, without
        // calling setZaldatoObject first.
        zaldatoObjectTool = new global::ralridor.impl.ZaldatoObjectToolImpl();
        zaldatoObjectFactory = new global::ralridor.core.ZaldatoObjectFactory();
        zaldatoObject = zaldatoObjectFactory.createZaldatoObject();
    }

    public virtual void setZaldatoObject(global::ralridor.core.ZaldatoObject zaldatoObject) {
        // Replaces the wrapped object. Later builder calls change the new one, and the object held
        // before is no longer touched.
        this.zaldatoObject = zaldatoObject;
    }

    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 171, 109})]
    public virtual global::ralridor.Request setObjectClass(string objectClass) {
        zaldatoObject.setObjectClass(objectClass);
        return this;
    }

    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 177, 127, 4})]
    public virtual global::ralridor.Request addObjectInstance(string id, string value) {
        zaldatoObject.addObjectInstance(zaldatoObjectFactory.createZaldatoAttribute().setId(id).setValue(value));
        return this;
    }

    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 183, 127, 4})]
    public virtual global::ralridor.Request addObjectInstance(string id, global::java.lang.Integer value) {
        zaldatoObject.addObjectInstance(zaldatoObjectFactory.createZaldatoAttribute().setId(id).setValue(value));
        return this;
    }

    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 189, 127, 4})]
    public virtual global::ralridor.Request addObjectInstance(string id, global::java.lang.Boolean value) {
        zaldatoObject.addObjectInstance(zaldatoObjectFactory.createZaldatoAttribute().setId(id).setValue(value));
        return this;
    }

    [global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/Attribute;>;)Lcom/tellazo/pr" +
        "oserv/zaldato/Request;")]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        3, 127, 15})]
    public virtual global::ralridor.Request addObjectInstance(string id, global::java.util.List value) {
        // The list is passed through ZaldatoObjectToolImpl, and the attribute holds the converted
        // list it returns.
        zaldatoObject.addObjectInstance(zaldatoObjectFactory.createZaldatoAttribute().setId(id).setValue(zaldatoObjectTool.convertAttributeListToZaldatoAttributeList(value)));
        return this;
    }

    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        11, 125})]
    public virtual global::ralridor.Request addAttribute(string id) {
        // Adds an attribute with only an id and no value, the form a read request uses to name the
        // field it wants.
        zaldatoObject.addAttribute(zaldatoObjectFactory.createZaldatoAttribute().setId(id));
        return this;
    }

    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        18, 127, 4})]
    public virtual global::ralridor.Request addAttribute(string id, string value) {
        zaldatoObject.addAttribute(zaldatoObjectFactory.createZaldatoAttribute().setId(id).setValue(value));
        return this;
    }

    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        25, 127, 4})]
    public virtual global::ralridor.Request addAttribute(string id, global::java.lang.Integer value) {
        zaldatoObject.addAttribute(zaldatoObjectFactory.createZaldatoAttribute().setId(id).setValue(value));
        return this;
    }

    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        31, 127, 4})]
    public virtual global::ralridor.Request addAttribute(string id, global::java.lang.Boolean value) {
        zaldatoObject.addAttribute(zaldatoObjectFactory.createZaldatoAttribute().setId(id).setValue(value));
        return this;
    }

    [global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/Attribute;>;)Lcom/tellazo/pr" +
        "oserv/zaldato/Request;")]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        37, 127, 15})]
    public virtual global::ralridor.Request addAttribute(string id, global::java.util.List value) {
        // Converts the list in the same way as the list overload of addObjectInstance.
        zaldatoObject.addAttribute(zaldatoObjectFactory.createZaldatoAttribute().setId(id).setValue(zaldatoObjectTool.convertAttributeListToZaldatoAttributeList(value)));
        return this;
    }

    [global::IKVM.Attributes.LineNumberTableAttribute(93)]
    public override int hashCode() {
        // The hash covers all three fields by reflection, the same fields equals compares, so
        // equal requests give equal hashes.
        return global::org.apache.commons.lang.builder.HashCodeBuilder.reflectionHashCode((object) this);
    }

    [global::IKVM.Attributes.LineNumberTableAttribute(98)]
    public override bool equals(object @object) {
        // Two requests are equal only when all three fields, tool and factory included, are equal
        // by their own equals methods.
        return global::org.apache.commons.lang.builder.EqualsBuilder.reflectionEquals((object) this, @object);
    }

    [global::IKVM.Attributes.LineNumberTableAttribute(103)]
    public override string toString() {
        // SIMPLE_STYLE prints only the field values, comma-separated, with no class or field
        // names.
        return global::org.apache.commons.lang.builder.ToStringBuilder.reflectionToString((object) this, global::org.apache.commons.lang.builder.ToStringStyle.SIMPLE_STYLE);
    }

    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        58, 108})]
    public virtual global::ralridor.Request setFilter(string filter) {
        // Stores the filter text on the wrapped object; how it is applied is left to the code that
        // reads that object.
        zaldatoObject.setFilter(filter);
        return this;
    }
}


}
