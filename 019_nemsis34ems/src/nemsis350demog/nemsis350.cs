namespace nemsis350demog {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dVehicleDVehicleVehicleGroup {
        private dVehicleDVehicleVehicleGroupDVehicle01 dVehicle01Field;

        private string dVehicle02Field;

        private string dVehicle03Field;

        private dVehicleDVehicleVehicleGroupDVehicle04 dVehicle04Field;

        private dVehicleDVehicleVehicleGroupDVehicleVehicleCertificationLevelsGroup[] dVehicleVehicleCertificationLevelsGroupField;

        private string dVehicle09Field;

        private dVehicleDVehicleVehicleGroupDVehicle10 dVehicle10Field;

        private dVehicleDVehicleVehicleGroupDVehicleYearGroup[] dVehicleYearGroupField;

        private string correlationIDField;

        private string uUIDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dVehicle.01")]
        public dVehicleDVehicleVehicleGroupDVehicle01 dVehicle01 {
            get {
                return this.dVehicle01Field;
            }
            set {
                this.dVehicle01Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dVehicle.02")]
        public string dVehicle02 {
            get {
                return this.dVehicle02Field;
            }
            set {
                this.dVehicle02Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dVehicle.03")]
        public string dVehicle03 {
            get {
                return this.dVehicle03Field;
            }
            set {
                this.dVehicle03Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dVehicle.04")]
        public dVehicleDVehicleVehicleGroupDVehicle04 dVehicle04 {
            get {
                return this.dVehicle04Field;
            }
            set {
                this.dVehicle04Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dVehicle.VehicleCertificationLevelsGroup")]
        public dVehicleDVehicleVehicleGroupDVehicleVehicleCertificationLevelsGroup[] dVehicleVehicleCertificationLevelsGroup {
            get {
                return this.dVehicleVehicleCertificationLevelsGroupField;
            }
            set {
                this.dVehicleVehicleCertificationLevelsGroupField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dVehicle.09", DataType="positiveInteger")]
        public string dVehicle09 {
            get {
                return this.dVehicle09Field;
            }
            set {
                this.dVehicle09Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dVehicle.10")]
        public dVehicleDVehicleVehicleGroupDVehicle10 dVehicle10 {
            get {
                return this.dVehicle10Field;
            }
            set {
                this.dVehicle10Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dVehicle.YearGroup")]
        public dVehicleDVehicleVehicleGroupDVehicleYearGroup[] dVehicleYearGroup {
            get {
                return this.dVehicleYearGroupField;
            }
            set {
                this.dVehicleYearGroupField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID {
            get {
                return this.correlationIDField;
            }
            set {
                this.correlationIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UUID {
            get {
                return this.uUIDField;
            }
            set {
                this.uUIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dVehicleDVehicleVehicleGroupDVehicle04 {
        private string nvField;

        private VehicleType valueField;

        private string valueAsAString;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV {
            get {
                return this.nvField;
            }
            set {
                this.nvField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueAsAString;
            }
            set {
                if(System.Enum.TryParse<VehicleType>("Item"+value, true, out this.valueField) == true){
                    this.valueAsAString = value;
                } else {
                    throw new System.Exception("Incorrect Vehicle Type Value: "+value);
                }
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dVehicleDVehicleVehicleGroupDVehicleVehicleCertificationLevelsGroup {
        private StateCertificationLicensureLevels dVehicle05Field;

        private bool dVehicle05FieldSpecified;

        private string dVehicle06Field;

        private string dVehicle07Field;

        private string dVehicle08Field;

        private string correlationIDField;

        private string uUIDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dVehicle.05")]
        public StateCertificationLicensureLevels dVehicle05 {
            get {
                return this.dVehicle05Field;
            }
            set {
                this.dVehicle05Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dVehicle05Specified {
            get {
                return this.dVehicle05FieldSpecified;
            }
            set {
                this.dVehicle05FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dVehicle.06", DataType="positiveInteger")]
        public string dVehicle06 {
            get {
                return this.dVehicle06Field;
            }
            set {
                this.dVehicle06Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dVehicle.07", DataType="positiveInteger")]
        public string dVehicle07 {
            get {
                return this.dVehicle07Field;
            }
            set {
                this.dVehicle07Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dVehicle.08", DataType="positiveInteger")]
        public string dVehicle08 {
            get {
                return this.dVehicle08Field;
            }
            set {
                this.dVehicle08Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID {
            get {
                return this.correlationIDField;
            }
            set {
                this.correlationIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UUID {
            get {
                return this.uUIDField;
            }
            set {
                this.uUIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dVehicleDVehicleVehicleGroupDVehicle10 {
        private string nvField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV {
            get {
                return this.nvField;
            }
            set {
                this.nvField = value;
            }
        }

        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dVehicleDVehicleVehicleGroupDVehicleYearGroup {
        private string dVehicle11Field;

        private string dVehicle12Field;

        private dVehicleDVehicleVehicleGroupDVehicleYearGroupDVehicle13 dVehicle13Field;

        private string correlationIDField;

        private string uUIDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dVehicle.11", DataType="integer")]
        public string dVehicle11 {
            get {
                return this.dVehicle11Field;
            }
            set {
                this.dVehicle11Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dVehicle.12", DataType="positiveInteger")]
        public string dVehicle12 {
            get {
                return this.dVehicle12Field;
            }
            set {
                this.dVehicle12Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dVehicle.13")]
        public dVehicleDVehicleVehicleGroupDVehicleYearGroupDVehicle13 dVehicle13 {
            get {
                return this.dVehicle13Field;
            }
            set {
                this.dVehicle13Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID {
            get {
                return this.correlationIDField;
            }
            set {
                this.correlationIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UUID {
            get {
                return this.uUIDField;
            }
            set {
                this.uUIDField = value;
            }
        }
    }
}
namespace nemsis350demog {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroup {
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

        private string uUIDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.NameGroup")]
        public dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroup dPersonnelNameGroup {
            get {
                return this.dPersonnelNameGroupField;
            }
            set {
                this.dPersonnelNameGroupField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.AddressGroup")]
        public dPersonnelDPersonnelPersonnelGroupDPersonnelAddressGroup dPersonnelAddressGroup {
            get {
                return this.dPersonnelAddressGroupField;
            }
            set {
                this.dPersonnelAddressGroupField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.09")]
        public dPersonnelDPersonnelPersonnelGroupDPersonnel09[] dPersonnel09 {
            get {
                return this.dPersonnel09Field;
            }
            set {
                this.dPersonnel09Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.10")]
        public dPersonnelDPersonnelPersonnelGroupDPersonnel10[] dPersonnel10 {
            get {
                return this.dPersonnel10Field;
            }
            set {
                this.dPersonnel10Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.11")]
        public dPersonnelDPersonnelPersonnelGroupDPersonnel11 dPersonnel11 {
            get {
                return this.dPersonnel11Field;
            }
            set {
                this.dPersonnel11Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.12")]
        public dPersonnelDPersonnelPersonnelGroupDPersonnel12 dPersonnel12 {
            get {
                return this.dPersonnel12Field;
            }
            set {
                this.dPersonnel12Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.13", IsNullable=true)]
        public dPersonnelDPersonnelPersonnelGroupDPersonnel13[] dPersonnel13 {
            get {
                return this.dPersonnel13Field;
            }
            set {
                this.dPersonnel13Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.14")]
        public string dPersonnel14 {
            get {
                return this.dPersonnel14Field;
            }
            set {
                this.dPersonnel14Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.15")]
        public PersonnelHighestEducationalDegree dPersonnel15 {
            get {
                return this.dPersonnel15Field;
            }
            set {
                this.dPersonnel15Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dPersonnel15Specified {
            get {
                return this.dPersonnel15FieldSpecified;
            }
            set {
                this.dPersonnel15FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.16")]
        public dPersonnelDPersonnelPersonnelGroupDPersonnel16[] dPersonnel16 {
            get {
                return this.dPersonnel16Field;
            }
            set {
                this.dPersonnel16Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.17")]
        public dPersonnelDPersonnelPersonnelGroupDPersonnel17[] dPersonnel17 {
            get {
                return this.dPersonnel17Field;
            }
            set {
                this.dPersonnel17Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.ImmunizationsGroup")]
        public dPersonnelDPersonnelPersonnelGroupDPersonnelImmunizationsGroup[] dPersonnelImmunizationsGroup {
            get {
                return this.dPersonnelImmunizationsGroupField;
            }
            set {
                this.dPersonnelImmunizationsGroupField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.20")]
        public dPersonnelDPersonnelPersonnelGroupDPersonnel20[] dPersonnel20 {
            get {
                return this.dPersonnel20Field;
            }
            set {
                this.dPersonnel20Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.21")]
        public string dPersonnel21 {
            get {
                return this.dPersonnel21Field;
            }
            set {
                this.dPersonnel21Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.LicensureGroup")]
        public dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroup[] dPersonnelLicensureGroup {
            get {
                return this.dPersonnelLicensureGroupField;
            }
            set {
                this.dPersonnelLicensureGroupField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.28")]
        public string dPersonnel28 {
            get {
                return this.dPersonnel28Field;
            }
            set {
                this.dPersonnel28Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.29")]
        public NationalRegistryCertificationLevel dPersonnel29 {
            get {
                return this.dPersonnel29Field;
            }
            set {
                this.dPersonnel29Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dPersonnel29Specified {
            get {
                return this.dPersonnel29FieldSpecified;
            }
            set {
                this.dPersonnel29FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.30")]
        public string dPersonnel30 {
            get {
                return this.dPersonnel30Field;
            }
            set {
                this.dPersonnel30Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dPersonnel30Specified {
            get {
                return this.dPersonnel30FieldSpecified;
            }
            set {
                this.dPersonnel30FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.31")]
        public dPersonnelDPersonnelPersonnelGroupDPersonnel31 dPersonnel31 {
            get {
                return this.dPersonnel31Field;
            }
            set {
                this.dPersonnel31Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.32")]
        public dPersonnelDPersonnelPersonnelGroupDPersonnel32 dPersonnel32 {
            get {
                return this.dPersonnel32Field;
            }
            set {
                this.dPersonnel32Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.33")]
        public string dPersonnel33 {
            get {
                return this.dPersonnel33Field;
            }
            set {
                this.dPersonnel33Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dPersonnel33Specified {
            get {
                return this.dPersonnel33FieldSpecified;
            }
            set {
                this.dPersonnel33FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.34")]
        public dPersonnelDPersonnelPersonnelGroupDPersonnel34 dPersonnel34 {
            get {
                return this.dPersonnel34Field;
            }
            set {
                this.dPersonnel34Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.35", IsNullable=true)]
        public dPersonnelDPersonnelPersonnelGroupDPersonnel35[] dPersonnel35 {
            get {
                return this.dPersonnel35Field;
            }
            set {
                this.dPersonnel35Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.36", DataType="integer")]
        public string dPersonnel36 {
            get {
                return this.dPersonnel36Field;
            }
            set {
                this.dPersonnel36Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.37")]
        public string dPersonnel37 {
            get {
                return this.dPersonnel37Field;
            }
            set {
                this.dPersonnel37Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dPersonnel37Specified {
            get {
                return this.dPersonnel37FieldSpecified;
            }
            set {
                this.dPersonnel37FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.CertificationLevelGroup")]
        public dPersonnelDPersonnelPersonnelGroupDPersonnelCertificationLevelGroup[] dPersonnelCertificationLevelGroup {
            get {
                return this.dPersonnelCertificationLevelGroupField;
            }
            set {
                this.dPersonnelCertificationLevelGroupField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID {
            get {
                return this.correlationIDField;
            }
            set {
                this.correlationIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UUID {
            get {
                return this.uUIDField;
            }
            set {
                this.uUIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroup {
        private dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroupDPersonnel01 dPersonnel01Field;

        private dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroupDPersonnel02 dPersonnel02Field;

        private dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroupDPersonnel03 dPersonnel03Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.01", IsNullable=true)]
        public dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroupDPersonnel01 dPersonnel01 {
            get {
                return this.dPersonnel01Field;
            }
            set {
                this.dPersonnel01Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.02", IsNullable=true)]
        public dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroupDPersonnel02 dPersonnel02 {
            get {
                return this.dPersonnel02Field;
            }
            set {
                this.dPersonnel02Field = value;
            }
        }

        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnelAddressGroup {
        private dPersonnelDPersonnelPersonnelGroupDPersonnelAddressGroupDPersonnel04 dPersonnel04Field;

        private string dPersonnel05Field;

        private string dPersonnel06Field;

        private string dPersonnel07Field;

        private ANSICountryCodesCAMXUS dPersonnel08Field;

        private bool dPersonnel08FieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.04")]
        public dPersonnelDPersonnelPersonnelGroupDPersonnelAddressGroupDPersonnel04 dPersonnel04 {
            get {
                return this.dPersonnel04Field;
            }
            set {
                this.dPersonnel04Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.05", DataType="positiveInteger")]
        public string dPersonnel05 {
            get {
                return this.dPersonnel05Field;
            }
            set {
                this.dPersonnel05Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.06")]
        public string dPersonnel06 {
            get {
                return this.dPersonnel06Field;
            }
            set {
                this.dPersonnel06Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.07")]
        public string dPersonnel07 {
            get {
                return this.dPersonnel07Field;
            }
            set {
                this.dPersonnel07Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.08")]
        public ANSICountryCodesCAMXUS dPersonnel08 {
            get {
                return this.dPersonnel08Field;
            }
            set {
                this.dPersonnel08Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dPersonnel08Specified {
            get {
                return this.dPersonnel08FieldSpecified;
            }
            set {
                this.dPersonnel08FieldSpecified = value;
            }
        }
    }
}
