/*
 * Holds one repertory key's number, mnemonic, directory number and repertory number. They are
 * filled through the setters or one attribute at a time through setAttr, which matches ids
 * ignoring case. Getters return what was last stored, null until then, and toString lists all four
 * fields by reflection.
 */
namespace ralridor.impl {




[global::IKVM.Attributes.ImplementsAttribute(new string[] { "ralridor.RepertoryKey", "ralridor.impl.ZaldatoAttributeSetter"})]
public class RepertoryKeyImpl : global::java.lang.Object, global::ralridor.RepertoryKey, global::ralridor.impl.ZaldatoAttributeSetter {
    
    private global::java.lang.Integer repertoryKeyNumber;

    private string mnemonic;

    private string directoryNumber;

    private string repertoryNumber;

    public virtual global::java.lang.Integer getRepertoryKeyNumber() {
        return repertoryKeyNumber;
    }

    [global::IKVM.Attributes.LineNumberTableAttribute(9)]
    public RepertoryKeyImpl() {
    }

    public virtual string getMnemonic() {
        return mnemonic;
    }

    public virtual void setMnemonic(string mnemonic) {
        this.mnemonic = mnemonic;
    }

    public virtual void setRepertoryKeyNumber(global::java.lang.Integer repertoryKeyNumber) {
        this.repertoryKeyNumber = repertoryKeyNumber;
    }

    public virtual string getDirectoryNumber() {
        return directoryNumber;
    }

    public virtual void setDirectoryNumber(string directoryNumber) {
        this.directoryNumber = directoryNumber;
    }

    public virtual string getRepertoryNumber() {
        return repertoryNumber;
    }

    public virtual void setRepertoryNumber(string repertoryNumber) {
        this.repertoryNumber = repertoryNumber;
    }

    // Nothing changes when the attribute, its id or its value is null. An id matching none of the
    // four names is ignored, and a failed cast or parse is caught and leaves the field as it was.
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        9, 115, 133, 103, 109, 157, 109, 147, 
        109, 147, 109, 223, 8, 34, 129})]
    public virtual void setAttr(global::ralridor.core.ZaldatoAttribute attr) {
        try {
            if (attr!=null && attr.getId()!=null && attr.getValue()!=null) {
                string id = attr.getId();
                if (global::java.lang.String.instancehelper_equalsIgnoreCase(id, "Repertory_Key_Number")) {
                    // The value's text is parsed, so Integer 3 and "3" both store 3, while "x3"
                    // stores nothing.
                    this.repertoryKeyNumber = global::java.lang.Integer.valueOf(global::java.lang.Integer.parseInt(global::java.lang.Object.instancehelper_toString(attr.getValue())));
                }
                else  if (global::java.lang.String.instancehelper_equalsIgnoreCase(id, "Repertory_Mnemo")) {
                    // The mnemonic comes from the "Repertory_Mnemo" attribute, not from an id
                    // spelled like the field.
                    this.mnemonic = (string) attr.getValue();
                }
                else  if (global::java.lang.String.instancehelper_equalsIgnoreCase(id, "Directory_Number")) {
                    this.directoryNumber = (string) attr.getValue();
                }
                else  if (global::java.lang.String.instancehelper_equalsIgnoreCase(id, "Repertory_Number")) {
                    this.repertoryNumber = (string) attr.getValue();
                }
            }
        }
        catch (global::System.Exception) {
        }
    }

    [global::IKVM.Attributes.LineNumberTableAttribute(82)]
    public override string toString() {
        // Short-prefix style gives text such as
        // RepertoryKeyImpl[repertoryKeyNumber=3,mnemonic=<null>,...].
        return global::org.apache.commons.lang.builder.ToStringBuilder.reflectionToString((object) this, global::org.apache.commons.lang.builder.ToStringStyle.SHORT_PREFIX_STYLE);
    }
}


}
