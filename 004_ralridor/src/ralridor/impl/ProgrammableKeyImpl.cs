/*
 * Holds the settings of one programmable key as plain fields. They are filled either through the
 * individual setters or one attribute at a time through setAttr. setAttr matches each attribute's
 * id, ignoring case, against a fixed set of names and converts the value into the field's type, so
 * only twelve of the fields can be filled that way; the rest change only through their setters.
 * Getters return whatever was last stored, and toString lists every field by reflection. No order
 * of calls is required, and no state is shared beyond the instance.
 */
namespace ralridor.impl {




[global::IKVM.Attributes.ImplementsAttribute(new string[] { "ralridor.ProgrammableKey", "ralridor.impl.ZaldatoAttributeSetter"})]
public class ProgrammableKeyImpl : global::java.lang.Object, global::ralridor.ProgrammableKey, global::ralridor.impl.ZaldatoAttributeSetter {
    
    // Filled by setAttr from the "Subscriber_Key" attribute; being a boxed Integer, it stays null
    // until something sets it.
    private global::java.lang.Integer subscriberKey;

    // Filled by setAttr from the "Key_NOE_Mnemonic1" attribute, not from an id spelled like the
    // field.
    private string mnemonic;

    private global::ralridor.ProgrammableKeyType programmableKeyType;

    private string content;

    private string directoryNumber;

    // Filled by setAttr from the text of the "Locked" attribute; see setAttr for how that text
    // maps to true or false.
    private bool locked;

    private bool interphony;

    private global::ralridor.RingingMode ringingMode;

    private global::java.lang.Integer trunkGroupNumber;

    // setAttr never fills trunkNumber; it changes only through setTrunkNumber.
    private global::java.lang.Integer trunkNumber;

    // setAttr fills keyNumber from the "Key_Id" attribute, so the keyId field below is not
    // involved in attribute loading.
    private global::java.lang.Integer keyNumber;

    private string secretarySecondDirectoryNumber;

    // noeKeyId and every field after it, except implicitPriority, are never filled by setAttr and
    // change only through their own setters.
    private global::java.lang.Integer noeKeyId;

    private global::java.lang.Integer keyId;

    private global::java.lang.Integer orderMla;

    private global::java.lang.Integer screeningTable;

    private global::java.lang.Integer timerRemoteWatch;

    private global::java.lang.Integer ressourceRemoteWatch;

    private string noeHeMnemonic2;

    private global::java.lang.Integer attendantGroup;

    private bool differedRing;

    private string repertoryNumber;

    private string repertoryMnemo;

    private global::java.lang.Integer gfuPreferential;

    // Holds the very list object passed to setImplicitPriority or carried as the "Implicit_Prio"
    // value, not a copy, so later changes made to that list show through getImplicitPriority.
    [global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/core/ZaldatoAttribute;>;")]
    private global::java.util.List implicitPriority;

    private bool alertKey;

    private bool addrForMoving;

    private global::java.lang.Integer addrMovingSequence;

    public virtual global::java.lang.Integer getSubscriberKey() {
        return subscriberKey;
    }

    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 158, 232, 71, 103, 231, 78, 231, 
        69, 103})]
    public ProgrammableKeyImpl() {
        // The five boolean flags start false, and every object-typed field starts null, so any
        // getter not yet fed a value returns null.
        locked = false;
        interphony = false;
        differedRing = false;
        alertKey = false;
        addrForMoving = false;
    }

    public virtual string getContent() {
        return content;
    }

    public virtual void setContent(string content) {
        this.content = content;
    }

    public virtual string getMnemonic() {
        return mnemonic;
    }

    public virtual void setMnemonic(string mnemonic) {
        this.mnemonic = mnemonic;
    }

    public virtual string getDirectoryNumber() {
        return directoryNumber;
    }

    public virtual void setDirectoryNumber(string directoryNumber) {
        this.directoryNumber = directoryNumber;
    }

    public virtual global::ralridor.ProgrammableKeyType getProgrammableKeyType() {
        return programmableKeyType;
    }

    public virtual void setProgrammableKeyType(global::ralridor.ProgrammableKeyType programmableKeyType) {
        this.programmableKeyType = programmableKeyType;
    }

    public virtual void setSubscriberKey(global::java.lang.Integer subscriberKey) {
        this.subscriberKey = subscriberKey;
    }

    public virtual bool isLocked() {
        return locked;
    }

    public virtual void setLocked(bool locked) {
        // The flag passes through an int and back; the stored value always equals the argument,
        // e.g. true gives 1 and then true again.
        int b = locked ? 1 : 0;
        this.locked = b!=0;
    }

    public virtual global::java.lang.Integer getKeyNumber() {
        return keyNumber;
    }

    public virtual void setKeyNumber(global::java.lang.Integer keyNumber) {
        this.keyNumber = keyNumber;
    }

    public virtual global::ralridor.RingingMode getRingingMode() {
        return ringingMode;
    }

    public virtual void setRingingMode(global::ralridor.RingingMode ringingMode) {
        this.ringingMode = ringingMode;
    }

    public virtual string getSecretarySecondDirectoryNumber() {
        return secretarySecondDirectoryNumber;
    }

    public virtual void setSecretarySecondDirectoryNumber(string secretarySecondDirectoryNumber) {
        this.secretarySecondDirectoryNumber = secretarySecondDirectoryNumber;
    }

    public virtual global::java.lang.Integer getTrunkGroupNumber() {
        return trunkGroupNumber;
    }

    public virtual void setTrunkGroupNumber(global::java.lang.Integer trunkGroupNumber) {
        this.trunkGroupNumber = trunkGroupNumber;
    }

    // Copies one attribute into its matching field. Nothing happens when the attribute, its id or
    // its value is null, so setAttr can never clear a field. Ids are compared ignoring case, e.g.
    // "subscriber_key" matches. The else-if chain stops at the first match, and an id that matches
    // none of the names is ignored. Any exception thrown while converting, such as a failed cast,
    // parse or enum lookup, is caught and leaves that field as it was.
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        97, 115, 133, 103, 109, 159, 1, 109, 
        150, 109, 155, 109, 150, 109, 150, 109, 
        155, 109, 155, 109, 159, 1, 109, 159, 
        1, 109, 147, 109, 152, 109, 223, 8, 
        34, 129})]
    public virtual void setAttr(global::ralridor.core.ZaldatoAttribute attr) {
        try {
            if (attr!=null && attr.getId()!=null && attr.getValue()!=null) {
                string id = attr.getId();
                if (global::java.lang.String.instancehelper_equalsIgnoreCase(id, "Subscriber_Key")) {
                    // Integer fields take the value's toString and parse it, so both Integer 7 and
                    // the text "7" store 7. Text such as "7a" fails to parse, and the field keeps
                    // its old value.
                    this.subscriberKey = global::java.lang.Integer.valueOf(global::java.lang.Integer.parseInt(global::java.lang.Object.instancehelper_toString(attr.getValue())));
                }
                else  if (global::java.lang.String.instancehelper_equalsIgnoreCase(id, "Key_NOE_Mnemonic1")) {
                    // This is a cast, not a conversion: a value that is not a string throws, and
                    // the catch below leaves mnemonic unchanged.
                    this.mnemonic = (string) attr.getValue();
                }
                else  if (global::java.lang.String.instancehelper_equalsIgnoreCase(id, "Type")) {
                    // The text must match an enum constant's name exactly, because valueOf is
                    // case-sensitive. Any other text throws IllegalArgumentException, which the
                    // catch below absorbs.
                    this.programmableKeyType = global::ralridor.ProgrammableKeyType.valueOf((string) attr.getValue());
                }
                else  if (global::java.lang.String.instancehelper_equalsIgnoreCase(id, "Content")) {
                    this.content = (string) attr.getValue();
                }
                else  if (global::java.lang.String.instancehelper_equalsIgnoreCase(id, "Directory_Number")) {
                    this.directoryNumber = (string) attr.getValue();
                }
                else  if (global::java.lang.String.instancehelper_equalsIgnoreCase(id, "Locked")) {
                    // BooleanUtils.toBoolean gives true for "true", "on" or "yes" in any case, and
                    // false for any other text, so "1" stores false.
                    this.locked = global::org.apache.commons.lang.BooleanUtils.toBoolean((string) attr.getValue());
                }
                else  if (global::java.lang.String.instancehelper_equalsIgnoreCase(id, "Ringing_Mode")) {
                    this.ringingMode = global::ralridor.RingingMode.valueOf((string) attr.getValue());
                }
                else  if (global::java.lang.String.instancehelper_equalsIgnoreCase(id, "Trunk_Group_Number")) {
                    this.trunkGroupNumber = global::java.lang.Integer.valueOf(global::java.lang.Integer.parseInt(global::java.lang.Object.instancehelper_toString(attr.getValue())));
                }
                else  if (global::java.lang.String.instancehelper_equalsIgnoreCase(id, "Key_Id")) {
                    // The "Key_Id" attribute is parsed into keyNumber; the keyId field is left
                    // untouched.
                    this.keyNumber = global::java.lang.Integer.valueOf(global::java.lang.Integer.parseInt(global::java.lang.Object.instancehelper_toString(attr.getValue())));
                }
                else  if (global::java.lang.String.instancehelper_equalsIgnoreCase(id, "Secretary_Second_Directory_Nb")) {
                    this.secretarySecondDirectoryNumber = (string) attr.getValue();
                }
                else  if (global::java.lang.String.instancehelper_equalsIgnoreCase(id, "Interphony")) {
                    // The same text rules as for "Locked" apply here.
                    this.interphony = global::org.apache.commons.lang.BooleanUtils.toBoolean((string) attr.getValue());
                }
                else  if (global::java.lang.String.instancehelper_equalsIgnoreCase(id, "Implicit_Prio")) {
                    // The value is stored as the list itself, unconverted; a value of any other
                    // type throws on the cast and is ignored.
                    this.implicitPriority = (global::java.util.List) attr.getValue();
                }
            }
        }
        catch (global::System.Exception) {
        }
    }

    public virtual bool isInterphony() {
        return interphony;
    }

    public virtual void setInterphony(bool interphony) {
        int b = interphony ? 1 : 0;
        // The same int round trip as in setLocked; the stored flag equals the argument.
        this.interphony = b!=0;
    }

    public virtual global::java.lang.Integer getNoeKeyId() {
        return noeKeyId;
    }

    public virtual void setNoeKeyId(global::java.lang.Integer noeKeyId) {
        this.noeKeyId = noeKeyId;
    }

    public virtual global::java.lang.Integer getTrunkNumber() {
        return trunkNumber;
    }

    public virtual void setTrunkNumber(global::java.lang.Integer trunkNumber) {
        this.trunkNumber = trunkNumber;
    }

    public virtual global::java.lang.Integer getKeyId() {
        return keyId;
    }

    public virtual void setKeyId(global::java.lang.Integer keyId) {
        this.keyId = keyId;
    }

    public virtual global::java.lang.Integer getOrderMla() {
        return orderMla;
    }

    public virtual void setOrderMla(global::java.lang.Integer orderMla) {
        this.orderMla = orderMla;
    }

    public virtual global::java.lang.Integer getScreeningTable() {
        return screeningTable;
    }

    public virtual void setScreeningTable(global::java.lang.Integer screeningTable) {
        this.screeningTable = screeningTable;
    }

    public virtual global::java.lang.Integer getTimerRemoteWatch() {
        return timerRemoteWatch;
    }

    public virtual void setTimerRemoteWatch(global::java.lang.Integer timerRemoteWatch) {
        this.timerRemoteWatch = timerRemoteWatch;
    }

    public virtual global::java.lang.Integer getRessourceRemoteWatch() {
        return ressourceRemoteWatch;
    }

    public virtual void setRessourceRemoteWatch(global::java.lang.Integer ressourceRemoteWatch) {
        this.ressourceRemoteWatch = ressourceRemoteWatch;
    }

    public virtual string getNoeHeMnemonic2() {
        return noeHeMnemonic2;
    }

    public virtual void setNoeHeMnemonic2(string noeHeMnemonic2) {
        this.noeHeMnemonic2 = noeHeMnemonic2;
    }

    public virtual bool isDifferedRing() {
        return differedRing;
    }

    public virtual void setDifferedRing(bool differedRing) {
        // The stored flag equals the argument after the int round trip.
        int b = differedRing ? 1 : 0;
        this.differedRing = b!=0;
    }

    public virtual global::java.lang.Integer getAttendantGroup() {
        return attendantGroup;
    }

    public virtual void setAttendantGroup(global::java.lang.Integer attendantGroup) {
        this.attendantGroup = attendantGroup;
    }

    public virtual string getRepertoryNumber() {
        return repertoryNumber;
    }

    public virtual void setRepertoryNumber(string repertoryNumber) {
        this.repertoryNumber = repertoryNumber;
    }

    public virtual string getRepertoryMnemo() {
        return repertoryMnemo;
    }

    public virtual void setRepertoryMnemo(string repertoryMnemo) {
        this.repertoryMnemo = repertoryMnemo;
    }

    public virtual global::java.lang.Integer getGfuPreferential() {
        return gfuPreferential;
    }

    public virtual void setGfuPreferential(global::java.lang.Integer gfuPreferential) {
        this.gfuPreferential = gfuPreferential;
    }

    [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/core/ZaldatoAttribute;>;")]
    public virtual global::java.util.List getImplicitPriority() {
        return implicitPriority;
    }

    [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lcom/tellazo/dalvaro/zaldato/core/ZaldatoAttribute;>;)V")]
    public virtual void setImplicitPriority(global::java.util.List implicitPriority) {
        this.implicitPriority = implicitPriority;
    }

    public virtual bool isAlertKey() {
        return alertKey;
    }

    public virtual void setAlertKey(bool alertKey) {
        // The stored flag equals the argument after the int round trip.
        int b = alertKey ? 1 : 0;
        this.alertKey = b!=0;
    }

    public virtual bool isAddrForMoving() {
        return addrForMoving;
    }

    public virtual void setAddrForMoving(bool addrForMoving) {
        // The stored flag equals the argument after the int round trip.
        int b = addrForMoving ? 1 : 0;
        this.addrForMoving = b!=0;
    }

    public virtual global::java.lang.Integer getAddrMovingSequence() {
        return addrMovingSequence;
    }

    public virtual void setAddrMovingSequence(global::java.lang.Integer addrMovingSequence) {
        this.addrMovingSequence = addrMovingSequence;
    }

    [global::IKVM.Attributes.LineNumberTableAttribute(374)]
    public override string toString() {
        // Builds text from every field by reflection in short-prefix style, e.g.
        // ProgrammableKeyImpl[subscriberKey=5,mnemonic=<null>,...]. Any field added later appears
        // here with no change to this method.
        return global::org.apache.commons.lang.builder.ToStringBuilder.reflectionToString((object) this, global::org.apache.commons.lang.builder.ToStringStyle.SHORT_PREFIX_STYLE);
    }
}


}
