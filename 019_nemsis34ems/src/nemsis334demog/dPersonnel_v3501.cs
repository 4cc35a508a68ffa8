using System.Xml.Serialization;

namespace nemsis334demog {

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
public class dPersonnelDPersonnelPersonnelGroup {
    
    private dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroup dPersonnelNameGroupField;
    
    private dPersonnelDPersonnelPersonnelGroupDPersonnelAddressGroup dPersonnelAddressGroupField;
    
    private dPersonnelDPersonnelPersonnelGroupDPersonnel09[] dPersonnel09Field;
    
    private dPersonnelDPersonnelPersonnelGroupDPersonnel10[] dPersonnel10Field;
    
    private dPersonnelDPersonnelPersonnelGroupDPersonnel11 dPersonnel11Field;
    
    private dPersonnelDPersonnelPersonnelGroupDPersonnel12 dPersonnel12Field;
    
    private dPersonnelDPersonnelPersonnelGroupDPersonnel13[] dPersonnel13Field;
    
    private string dPersonnel14Field;
    
    private PersonnelHighestEducationalDegree dPersonnel15Field;
    
    private bool dPersonnel15FieldSpecified;
    
    private dPersonnelDPersonnelPersonnelGroupDPersonnel16[] dPersonnel16Field;
    
    private dPersonnelDPersonnelPersonnelGroupDPersonnel17[] dPersonnel17Field;
    
    private dPersonnelDPersonnelPersonnelGroupDPersonnelImmunizationsGroup[] dPersonnelImmunizationsGroupField;
    
    private dPersonnelDPersonnelPersonnelGroupDPersonnel20[] dPersonnel20Field;
    
    private string dPersonnel21Field;
    
    private dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroup[] dPersonnelLicensureGroupField;
    
    private string dPersonnel28Field;
    
    private NationalRegistryCertificationLevel dPersonnel29Field;
    
    private bool dPersonnel29FieldSpecified;
    
    private string dPersonnel30Field;
    
    private bool dPersonnel30FieldSpecified;
    
    private dPersonnelDPersonnelPersonnelGroupDPersonnel31 dPersonnel31Field;
    
    private dPersonnelDPersonnelPersonnelGroupDPersonnel32 dPersonnel32Field;
    
    private string dPersonnel33Field;
    
    private bool dPersonnel33FieldSpecified;
    
    private dPersonnelDPersonnelPersonnelGroupDPersonnel34 dPersonnel34Field;
    
    private dPersonnelDPersonnelPersonnelGroupDPersonnel35[] dPersonnel35Field;
    
    private string dPersonnel36Field;
    
    private string dPersonnel37Field;
    
    private bool dPersonnel37FieldSpecified;
    
    private dPersonnelDPersonnelPersonnelGroupDPersonnelCertificationLevelGroup[] dPersonnelCertificationLevelGroupField;
    
    private string correlationIDField;
    
    [System.Xml.Serialization.XmlElementAttribute("dPersonnel.NameGroup")]
    public dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroup dPersonnelNameGroup {
        get {
            return this.dPersonnelNameGroupField;
        }
        set {
            this.dPersonnelNameGroupField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dPersonnel.AddressGroup")]
    public dPersonnelDPersonnelPersonnelGroupDPersonnelAddressGroup dPersonnelAddressGroup {
        get {
            return this.dPersonnelAddressGroupField;
        }
        set {
            this.dPersonnelAddressGroupField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dPersonnel.09")]
    public dPersonnelDPersonnelPersonnelGroupDPersonnel09[] dPersonnel09 {
        get {
            return this.dPersonnel09Field;
        }
        set {
            this.dPersonnel09Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dPersonnel.10")]
    public dPersonnelDPersonnelPersonnelGroupDPersonnel10[] dPersonnel10 {
        get {
            return this.dPersonnel10Field;
        }
        set {
            this.dPersonnel10Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dPersonnel.11", IsNullable=true)]
    public dPersonnelDPersonnelPersonnelGroupDPersonnel11 dPersonnel11 {
        get {
            return this.dPersonnel11Field;
        }
        set {
            this.dPersonnel11Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dPersonnel.12", IsNullable=true)]
    public dPersonnelDPersonnelPersonnelGroupDPersonnel12 dPersonnel12 {
        get {
            return this.dPersonnel12Field;
        }
        set {
            this.dPersonnel12Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dPersonnel.13", IsNullable=true)]
    public dPersonnelDPersonnelPersonnelGroupDPersonnel13[] dPersonnel13 {
        get {
            return this.dPersonnel13Field;
        }
        set {
            this.dPersonnel13Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dPersonnel.14")]
    public string dPersonnel14 {
        get {
            return this.dPersonnel14Field;
        }
        set {
            this.dPersonnel14Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dPersonnel.15")]
    public PersonnelHighestEducationalDegree dPersonnel15 {
        get {
            return this.dPersonnel15Field;
        }
        set {
            this.dPersonnel15Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dPersonnel15Specified {
        get {
            return this.dPersonnel15FieldSpecified;
        }
        set {
            this.dPersonnel15FieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dPersonnel.16")]
    public dPersonnelDPersonnelPersonnelGroupDPersonnel16[] dPersonnel16 {
        get {
            return this.dPersonnel16Field;
        }
        set {
            this.dPersonnel16Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dPersonnel.17")]
    public dPersonnelDPersonnelPersonnelGroupDPersonnel17[] dPersonnel17 {
        get {
            return this.dPersonnel17Field;
        }
        set {
            this.dPersonnel17Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dPersonnel.ImmunizationsGroup")]
    public dPersonnelDPersonnelPersonnelGroupDPersonnelImmunizationsGroup[] dPersonnelImmunizationsGroup {
        get {
            return this.dPersonnelImmunizationsGroupField;
        }
        set {
            this.dPersonnelImmunizationsGroupField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dPersonnel.20")]
    public dPersonnelDPersonnelPersonnelGroupDPersonnel20[] dPersonnel20 {
        get {
            return this.dPersonnel20Field;
        }
        set {
            this.dPersonnel20Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dPersonnel.21")]
    public string dPersonnel21 {
        get {
            return this.dPersonnel21Field;
        }
        set {
            this.dPersonnel21Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dPersonnel.LicensureGroup")]
    public dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroup[] dPersonnelLicensureGroup {
        get {
            return this.dPersonnelLicensureGroupField;
        }
        set {
            this.dPersonnelLicensureGroupField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dPersonnel.28")]
    public string dPersonnel28 {
        get {
            return this.dPersonnel28Field;
        }
        set {
            this.dPersonnel28Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dPersonnel.29")]
    public NationalRegistryCertificationLevel dPersonnel29 {
        get {
            return this.dPersonnel29Field;
        }
        set {
            this.dPersonnel29Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dPersonnel29Specified {
        get {
            return this.dPersonnel29FieldSpecified;
        }
        set {
            this.dPersonnel29FieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dPersonnel.30")]
    public string dPersonnel30 {
        get {
            return this.dPersonnel30Field;
        }
        set {
            this.dPersonnel30Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dPersonnel30Specified {
        get {
            return this.dPersonnel30FieldSpecified;
        }
        set {
            this.dPersonnel30FieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dPersonnel.31", IsNullable=false)]
    public dPersonnelDPersonnelPersonnelGroupDPersonnel31 dPersonnel31 {
        get {
            return this.dPersonnel31Field;
        }
        set {
            this.dPersonnel31Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dPersonnel.32", IsNullable=true)]
    public dPersonnelDPersonnelPersonnelGroupDPersonnel32 dPersonnel32 {
        get {
            return this.dPersonnel32Field;
        }
        set {
            this.dPersonnel32Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dPersonnel.33")]
    public string dPersonnel33 {
        get {
            return this.dPersonnel33Field;
        }
        set {
            this.dPersonnel33Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dPersonnel33Specified {
        get {
            return this.dPersonnel33FieldSpecified;
        }
        set {
            this.dPersonnel33FieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dPersonnel.34", IsNullable=true)]
    public dPersonnelDPersonnelPersonnelGroupDPersonnel34 dPersonnel34 {
        get {
            return this.dPersonnel34Field;
        }
        set {
            this.dPersonnel34Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dPersonnel.35", IsNullable=true)]
    public dPersonnelDPersonnelPersonnelGroupDPersonnel35[] dPersonnel35 {
        get {
            return this.dPersonnel35Field;
        }
        set {
            this.dPersonnel35Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dPersonnel.36", DataType="integer")]
    public string dPersonnel36 {
        get {
            return this.dPersonnel36Field;
        }
        set {
            this.dPersonnel36Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dPersonnel.37")]
    public string dPersonnel37 {
        get {
            return this.dPersonnel37Field;
        }
        set {
            this.dPersonnel37Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dPersonnel37Specified {
        get {
            return this.dPersonnel37FieldSpecified;
        }
        set {
            this.dPersonnel37FieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dPersonnel.CertificationLevelGroup")]
    public dPersonnelDPersonnelPersonnelGroupDPersonnelCertificationLevelGroup[] dPersonnelCertificationLevelGroup {
        get {
            return this.dPersonnelCertificationLevelGroupField;
        }
        set {
            this.dPersonnelCertificationLevelGroupField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CorrelationID {
        get {
            return this.correlationIDField;
        }
        set {
            this.correlationIDField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
public class dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroup {
    
    private dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroupDPersonnel01 dPersonnel01Field;
    
    private dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroupDPersonnel02 dPersonnel02Field;
    
    private dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroupDPersonnel03 dPersonnel03Field;
    
    [System.Xml.Serialization.XmlElementAttribute("dPersonnel.01", IsNullable=true)]
    public dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroupDPersonnel01 dPersonnel01 {
        get {
            return this.dPersonnel01Field;
        }
        set {
            this.dPersonnel01Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dPersonnel.02", IsNullable=true)]
    public dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroupDPersonnel02 dPersonnel02 {
        get {
            return this.dPersonnel02Field;
        }
        set {
            this.dPersonnel02Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dPersonnel.03", IsNullable=true)]
    public dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroupDPersonnel03 dPersonnel03 {
        get {
            return this.dPersonnel03Field;
        }
        set {
            this.dPersonnel03Field = value;
        }
    }
}
}
