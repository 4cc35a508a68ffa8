using System.Xml.Serialization;

namespace nemsis334demog {

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
public class dLocationDLocationLocationGroup {
    
    private LocationType dLocation01Field;
    
    private bool dLocation01FieldSpecified;
    
    private string dLocation02Field;
    
    private string dLocation03Field;
    
    private string dLocation04Field;
    
    private string dLocation05Field;
    
    private dLocationDLocationLocationGroupDLocation06 dLocation06Field;
    
    private string dLocation07Field;
    
    private string dLocation08Field;
    
    private string dLocation09Field;
    
    private string dLocation10Field;
    
    private ANSICountryCodesCAMXUS dLocation11Field;
    
    private bool dLocation11FieldSpecified;
    
    private dLocationDLocationLocationGroupDLocation12[] dLocation12Field;
    
    private string correlationIDField;
    
    [System.Xml.Serialization.XmlElementAttribute("dLocation.01")]
    public LocationType dLocation01 {
        get {
            return this.dLocation01Field;
        }
        set {
            this.dLocation01Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dLocation01Specified {
        get {
            return this.dLocation01FieldSpecified;
        }
        set {
            this.dLocation01FieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dLocation.02")]
    public string dLocation02 {
        get {
            return this.dLocation02Field;
        }
        set {
            this.dLocation02Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dLocation.03")]
    public string dLocation03 {
        get {
            return this.dLocation03Field;
        }
        set {
            this.dLocation03Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dLocation.04")]
    public string dLocation04 {
        get {
            return this.dLocation04Field;
        }
        set {
            this.dLocation04Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dLocation.05")]
    public string dLocation05 {
        get {
            return this.dLocation05Field;
        }
        set {
            this.dLocation05Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dLocation.06")]
    public dLocationDLocationLocationGroupDLocation06 dLocation06 {
        get {
            return this.dLocation06Field;
        }
        set {
            this.dLocation06Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dLocation.07", DataType="positiveInteger")]
    public string dLocation07 {
        get {
            return this.dLocation07Field;
        }
        set {
            this.dLocation07Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dLocation.08")]
    public string dLocation08 {
        get {
            return this.dLocation08Field;
        }
        set {
            this.dLocation08Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dLocation.09")]
    public string dLocation09 {
        get {
            return this.dLocation09Field;
        }
        set {
            this.dLocation09Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dLocation.10")]
    public string dLocation10 {
        get {
            return this.dLocation10Field;
        }
        set {
            this.dLocation10Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dLocation.11")]
    public ANSICountryCodesCAMXUS dLocation11 {
        get {
            return this.dLocation11Field;
        }
        set {
            this.dLocation11Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dLocation11Specified {
        get {
            return this.dLocation11FieldSpecified;
        }
        set {
            this.dLocation11FieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dLocation.12")]
    public dLocationDLocationLocationGroupDLocation12[] dLocation12 {
        get {
            return this.dLocation12Field;
        }
        set {
            this.dLocation12Field = value;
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
public class dLocationDLocationLocationGroupDLocation12 {
    
    private PhoneNumberType phoneNumberTypeField;
    
    private bool phoneNumberTypeFieldSpecified;
    
    private string correlationIDField;
    
    private string valueField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public PhoneNumberType PhoneNumberType {
        get {
            return this.phoneNumberTypeField;
        }
        set {
            this.phoneNumberTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PhoneNumberTypeSpecified {
        get {
            return this.phoneNumberTypeFieldSpecified;
        }
        set {
            this.phoneNumberTypeFieldSpecified = value;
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
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
public class dVehicleDVehicleVehicleGroup {
    
    private dVehicleDVehicleVehicleGroupDVehicle01 dVehicle01Field;
    
    private string dVehicle02Field;
    
    private string dVehicle03Field;
    
    private dVehicleDVehicleVehicleGroupDVehicle04 dVehicle04Field;
    
    private dVehicleDVehicleVehicleGroupDVehicleVehicleCertificationLevelsGroup[] dVehicleVehicleCertificationLevelsGroupField;
    
    private string dVehicle09Field;
    
    private dVehicleDVehicleVehicleGroupDVehicle10 dVehicle10Field;
    
    private dVehicleDVehicleVehicleGroupDVehicleYearGroup[] dVehicleYearGroupField;
    
    private string correlationIDField;
    
    [System.Xml.Serialization.XmlElementAttribute("dVehicle.01", IsNullable=true)]
    public dVehicleDVehicleVehicleGroupDVehicle01 dVehicle01 {
        get {
            return this.dVehicle01Field;
        }
        set {
            this.dVehicle01Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dVehicle.02")]
    public string dVehicle02 {
        get {
            return this.dVehicle02Field;
        }
        set {
            this.dVehicle02Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dVehicle.03")]
    public string dVehicle03 {
        get {
            return this.dVehicle03Field;
        }
        set {
            this.dVehicle03Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dVehicle.04", IsNullable=true)]
    public dVehicleDVehicleVehicleGroupDVehicle04 dVehicle04 {
        get {
            return this.dVehicle04Field;
        }
        set {
            this.dVehicle04Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dVehicle.VehicleCertificationLevelsGroup")]
    public dVehicleDVehicleVehicleGroupDVehicleVehicleCertificationLevelsGroup[] dVehicleVehicleCertificationLevelsGroup {
        get {
            return this.dVehicleVehicleCertificationLevelsGroupField;
        }
        set {
            this.dVehicleVehicleCertificationLevelsGroupField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dVehicle.09", DataType="positiveInteger")]
    public string dVehicle09 {
        get {
            return this.dVehicle09Field;
        }
        set {
            this.dVehicle09Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dVehicle.10", IsNullable=true)]
    public dVehicleDVehicleVehicleGroupDVehicle10 dVehicle10 {
        get {
            return this.dVehicle10Field;
        }
        set {
            this.dVehicle10Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dVehicle.YearGroup")]
    public dVehicleDVehicleVehicleGroupDVehicleYearGroup[] dVehicleYearGroup {
        get {
            return this.dVehicleYearGroupField;
        }
        set {
            this.dVehicleYearGroupField = value;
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
public class dVehicleDVehicleVehicleGroupDVehicle04 {
    
    private string nvField;
    
    private VehicleType valueField;

    private string valueAsAString;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NV {
        get {
            return this.nvField;
        }
        set {
            this.nvField = value;
        }
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueAsAString;
        }
        set {
            if (System.Enum.TryParse("Item" + value, true, out valueField)) {
                this.valueAsAString = value;
                return;
            }
            throw new System.Exception("Incorrect Vehicle Type Value: " + value);
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
public class dVehicleDVehicleVehicleGroupDVehicleVehicleCertificationLevelsGroup {
    
    private StateCertificationLicensureLevels dVehicle05Field;
    
    private bool dVehicle05FieldSpecified;
    
    private string dVehicle06Field;
    
    private string dVehicle07Field;
    
    private string dVehicle08Field;
    
    private string correlationIDField;
    
    [System.Xml.Serialization.XmlElementAttribute("dVehicle.05")]
    public StateCertificationLicensureLevels dVehicle05 {
        get {
            return this.dVehicle05Field;
        }
        set {
            this.dVehicle05Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dVehicle05Specified {
        get {
            return this.dVehicle05FieldSpecified;
        }
        set {
            this.dVehicle05FieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dVehicle.06", DataType="positiveInteger")]
    public string dVehicle06 {
        get {
            return this.dVehicle06Field;
        }
        set {
            this.dVehicle06Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dVehicle.07", DataType="positiveInteger")]
    public string dVehicle07 {
        get {
            return this.dVehicle07Field;
        }
        set {
            this.dVehicle07Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dVehicle.08", DataType="positiveInteger")]
    public string dVehicle08 {
        get {
            return this.dVehicle08Field;
        }
        set {
            this.dVehicle08Field = value;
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
public class dVehicleDVehicleVehicleGroupDVehicle10 {
    
    private string nvField;
    
    private string valueField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NV {
        get {
            return this.nvField;
        }
        set {
            this.nvField = value;
        }
    }
    
    [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
public class dVehicleDVehicleVehicleGroupDVehicleYearGroup {
    
    private string dVehicle11Field;
    
    private string dVehicle12Field;
    
    private dVehicleDVehicleVehicleGroupDVehicleYearGroupDVehicle13 dVehicle13Field;
    
    private string correlationIDField;
    
    [System.Xml.Serialization.XmlElementAttribute("dVehicle.11", DataType="integer")]
    public string dVehicle11 {
        get {
            return this.dVehicle11Field;
        }
        set {
            this.dVehicle11Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dVehicle.12", DataType="positiveInteger")]
    public string dVehicle12 {
        get {
            return this.dVehicle12Field;
        }
        set {
            this.dVehicle12Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dVehicle.13")]
    public dVehicleDVehicleVehicleGroupDVehicleYearGroupDVehicle13 dVehicle13 {
        get {
            return this.dVehicle13Field;
        }
        set {
            this.dVehicle13Field = value;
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
}
