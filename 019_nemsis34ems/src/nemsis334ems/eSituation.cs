namespace nemsis334ems {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public partial class eSituation {
        
        private eSituationESituation01 eSituation01Field;
        
        private eSituationESituation02 eSituation02Field;
        
        private eSituationESituationPatientComplaintGroup[] eSituationPatientComplaintGroupField;
        
        private eSituationESituation07 eSituation07Field;
        
        private eSituationESituation08 eSituation08Field;
        
        private eSituationESituation09 eSituation09Field;
        
        private eSituationESituation10[] eSituation10Field;
        
        private eSituationESituation11 eSituation11Field;

        private eSituationESituation12[] eSituation12Field;

        private eSituationESituation13 eSituation13Field;

        private eSituationESituationWorkRelatedGroup eSituationWorkRelatedGroupField;

        private eSituationESituation17[] eSituation17Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eSituation.01", IsNullable=true)]
        public eSituationESituation01 eSituation01 {
            get {
                return this.eSituation01Field;
            }
            set {
                this.eSituation01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eSituation.02", IsNullable=true)]
        public eSituationESituation02 eSituation02 {
            get {
                return this.eSituation02Field;
            }
            set {
                this.eSituation02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eSituation.PatientComplaintGroup")]
        public eSituationESituationPatientComplaintGroup[] eSituationPatientComplaintGroup {
            get {
                return this.eSituationPatientComplaintGroupField;
            }
            set {
                this.eSituationPatientComplaintGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eSituation.07", IsNullable=true)]
        public eSituationESituation07 eSituation07 {
            get {
                return this.eSituation07Field;
            }
            set {
                this.eSituation07Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eSituation.08", IsNullable=true)]
        public eSituationESituation08 eSituation08 {
            get {
                return this.eSituation08Field;
            }
            set {
                this.eSituation08Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eSituation.09", IsNullable=true)]
        public eSituationESituation09 eSituation09 {
            get {
                return this.eSituation09Field;
            }
            set {
                this.eSituation09Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eSituation.10", IsNullable=true)]
        public eSituationESituation10[] eSituation10 {
            get {
                return this.eSituation10Field;
            }
            set {
                this.eSituation10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eSituation.11", IsNullable=true)]
        public eSituationESituation11 eSituation11 {
            get {
                return this.eSituation11Field;
            }
            set {
                this.eSituation11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eSituation.12", IsNullable=true)]
        public eSituationESituation12[] eSituation12 {
            get {
                return this.eSituation12Field;
            }
            set {
                this.eSituation12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eSituation.13", IsNullable=true)]
        public eSituationESituation13 eSituation13 {
            get {
                return this.eSituation13Field;
            }
            set {
                this.eSituation13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eSituation.WorkRelatedGroup")]
        public eSituationESituationWorkRelatedGroup eSituationWorkRelatedGroup {
            get {
                return this.eSituationWorkRelatedGroupField;
            }
            set {
                this.eSituationWorkRelatedGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eSituation.17", IsNullable=true)]
        public eSituationESituation17[] eSituation17 {
            get {
                return this.eSituation17Field;
            }
            set {
                this.eSituation17Field = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eSituationESituation02 {
        
        private string nvField;
        
        private YesNoUnkValues valueField;
        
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
        public YesNoUnkValues Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eSituationESituationPatientComplaintGroup {
        
        private eSituationESituationPatientComplaintGroupESituation03 eSituation03Field;
        
        private eSituationESituationPatientComplaintGroupESituation04 eSituation04Field;
        
        private eSituationESituationPatientComplaintGroupESituation05 eSituation05Field;
        
        private eSituationESituationPatientComplaintGroupESituation06 eSituation06Field;

        private string correlationIDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eSituation.03", IsNullable=true)]
        public eSituationESituationPatientComplaintGroupESituation03 eSituation03 {
            get {
                return this.eSituation03Field;
            }
            set {
                this.eSituation03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eSituation.04", IsNullable=true)]
        public eSituationESituationPatientComplaintGroupESituation04 eSituation04 {
            get {
                return this.eSituation04Field;
            }
            set {
                this.eSituation04Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eSituation.05", IsNullable=true)]
        public eSituationESituationPatientComplaintGroupESituation05 eSituation05 {
            get {
                return this.eSituation05Field;
            }
            set {
                this.eSituation05Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eSituation.06", IsNullable=true)]
        public eSituationESituationPatientComplaintGroupESituation06 eSituation06 {
            get {
                return this.eSituation06Field;
            }
            set {
                this.eSituation06Field = value;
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eSituationESituationPatientComplaintGroupESituation03 {
        
        private string nvField;
        
        private ComplaintType valueField;
        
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
        public ComplaintType Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eSituationESituationPatientComplaintGroupESituation05 {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eSituationESituationPatientComplaintGroupESituation06 {
        
        private string nvField;
        
        private TimeUnitsOfChiefComplaint valueField;
        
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
        public TimeUnitsOfChiefComplaint Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eSituationESituation07 {
        
        private string nvField;
        
        private ComplaintAnatomicLocation valueField;
        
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
        public ComplaintAnatomicLocation Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eSituationESituation08 {
        
        private string nvField;
        
        private ComplaintOrganSystem valueField;
        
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
        public ComplaintOrganSystem Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eSituationESituation13 {
        
        private string nvField;
        
        private InitialPatientAcuity valueField;
        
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
        public InitialPatientAcuity Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eSituationESituationWorkRelatedGroup {
        
        private eSituationESituationWorkRelatedGroupESituation14 eSituation14Field;
        
        private OccupationIndustry eSituation15Field;

        private bool eSituation15FieldSpecified;

        private PatientsOccupation eSituation16Field;

        private bool eSituation16FieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eSituation.14", IsNullable=true)]
        public eSituationESituationWorkRelatedGroupESituation14 eSituation14 {
            get {
                return this.eSituation14Field;
            }
            set {
                this.eSituation14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eSituation.15")]
        public OccupationIndustry eSituation15 {
            get {
                return this.eSituation15Field;
            }
            set {
                this.eSituation15Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eSituation15Specified {
            get {
                return this.eSituation15FieldSpecified;
            }
            set {
                this.eSituation15FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eSituation.16")]
        public PatientsOccupation eSituation16 {
            get {
                return this.eSituation16Field;
            }
            set {
                this.eSituation16Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eSituation16Specified {
            get {
                return this.eSituation16FieldSpecified;
            }
            set {
                this.eSituation16FieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eSituationESituationWorkRelatedGroupESituation14 {
        
        private string nvField;
        
        private YesNoUnkValues valueField;
        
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
        public YesNoUnkValues Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
