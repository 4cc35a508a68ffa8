namespace nemsis350demog {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnel09 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PhoneNumberType PhoneNumberType { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhoneNumberTypeSpecified { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnel10 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EmailAddressType EmailAddressType { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmailAddressTypeSpecified { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnel11 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnel12 {
        
        private string nvField;

        private Gender valueField;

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
                if (System.Enum.TryParse("Item" + value, true, out this.valueField)) {
                    this.valueAsAString = value;
                    return;
                }
                throw new System.Exception("Incorrect Job Responsibilities Value: " + value);
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnel13 {
        
        private string nvField;

        private string correlationIDField;

        private DemographicRace valueField;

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
                return this.valueAsAString;
            }
            set {
                if (System.Enum.TryParse("Item" + value, true, out this.valueField)) {
                    this.valueAsAString = value;
                    return;
                }
                throw new System.Exception("Incorrect Race/Gender Value: " + value);
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnel16 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public PersonnelDegreeFieldofStudy Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnel17 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public PersonnelVehicleLicenseType Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnel20 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public PersonnelForeignLanguageAbility Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnel31 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public EmploymentStatus Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnel32 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnel34 {
        
        private string nvField;

        private JobResponsibilities valueField;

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
                if (System.Enum.TryParse("Item" + value, true, out this.valueField)) {
                    this.valueAsAString = value;
                    return;
                }
                throw new System.Exception("Incorrect Job Responsibilities Value: " + value);
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnel35 {
        
        private string nvField;

        private string correlationIDField;

        private JobResponsibilities valueField;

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
                return this.valueAsAString;
            }
            set {
                if (System.Enum.TryParse("Item" + value, true, out this.valueField)) {
                    this.valueAsAString = value;
                    return;
                }
                throw new System.Exception("Incorrect Job Responsibilities Value: " + value);
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnelAddressGroupDPersonnel04 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StreetAddress2 { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnelCertificationLevelGroup {
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.38")]
        public MemberLevel dPersonnel38 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dPersonnel38Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.39")]
        public string dPersonnel39 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dPersonnel39Specified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnelImmunizationsGroup {
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.18")]
        public ImmunizationType dPersonnel18 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dPersonnel18Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.19", DataType="integer")]
        public string dPersonnel19 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroup {
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.22", IsNullable=true)]
        public dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel22 dPersonnel22 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.23", IsNullable=true)]
        public dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel23 dPersonnel23 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.24", IsNullable=true)]
        public dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel24 dPersonnel24 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.25")]
        public string dPersonnel25 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dPersonnel25Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.26")]
        public string dPersonnel26 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dPersonnel26Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.27")]
        public string dPersonnel27 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dPersonnel27Specified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel22 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel23 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel24 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public MemberLevel Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroupDPersonnel01 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroupDPersonnel02 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroupDPersonnel03 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
