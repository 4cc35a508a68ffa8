namespace nemsis34ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public partial class eResponse {
        
        private eResponseEResponseAgencyGroup eResponseAgencyGroupField;
        
        private eResponseEResponse03 eResponse03Field;
        
        private eResponseEResponse04 eResponse04Field;
        
        private eResponseEResponseServiceGroup eResponseServiceGroupField;
        
        private PrimaryRoleOfUnit eResponse07Field;
        
        private eResponseEResponse08[] eResponse08Field;
        
        private eResponseEResponse09[] eResponse09Field;
        
        private eResponseEResponse10[] eResponse10Field;
        
        private eResponseEResponse11[] eResponse11Field;
        
        private eResponseEResponse12[] eResponse12Field;
        
        private string eResponse13Field;
        
        private string eResponse14Field;
        
        private UnitLevelOfCare eResponse15Field;
        
        private string eResponse16Field;
        
        private string eResponse17Field;
        
        private string eResponse18Field;
        
        private decimal eResponse19Field;
        
        private bool eResponse19FieldSpecified;
        
        private decimal eResponse20Field;
        
        private bool eResponse20FieldSpecified;
        
        private decimal eResponse21Field;
        
        private bool eResponse21FieldSpecified;
        
        private decimal eResponse22Field;
        
        private bool eResponse22FieldSpecified;
        
        private EMSResponseMode eResponse23Field;
        
        private eResponseEResponse24[] eResponse24Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.AgencyGroup")]
        public eResponseEResponseAgencyGroup eResponseAgencyGroup {
            get {
                return this.eResponseAgencyGroupField;
            }
            set {
                this.eResponseAgencyGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.03", IsNullable=true)]
        public eResponseEResponse03 eResponse03 {
            get {
                return this.eResponse03Field;
            }
            set {
                this.eResponse03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.04", IsNullable=true)]
        public eResponseEResponse04 eResponse04 {
            get {
                return this.eResponse04Field;
            }
            set {
                this.eResponse04Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.ServiceGroup")]
        public eResponseEResponseServiceGroup eResponseServiceGroup {
            get {
                return this.eResponseServiceGroupField;
            }
            set {
                this.eResponseServiceGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.07")]
        public PrimaryRoleOfUnit eResponse07 {
            get {
                return this.eResponse07Field;
            }
            set {
                this.eResponse07Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.08", IsNullable=true)]
        public eResponseEResponse08[] eResponse08 {
            get {
                return this.eResponse08Field;
            }
            set {
                this.eResponse08Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.09", IsNullable=true)]
        public eResponseEResponse09[] eResponse09 {
            get {
                return this.eResponse09Field;
            }
            set {
                this.eResponse09Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.10", IsNullable=true)]
        public eResponseEResponse10[] eResponse10 {
            get {
                return this.eResponse10Field;
            }
            set {
                this.eResponse10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.11", IsNullable=true)]
        public eResponseEResponse11[] eResponse11 {
            get {
                return this.eResponse11Field;
            }
            set {
                this.eResponse11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.12", IsNullable=true)]
        public eResponseEResponse12[] eResponse12 {
            get {
                return this.eResponse12Field;
            }
            set {
                this.eResponse12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.13")]
        public string eResponse13 {
            get {
                return this.eResponse13Field;
            }
            set {
                this.eResponse13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.14")]
        public string eResponse14 {
            get {
                return this.eResponse14Field;
            }
            set {
                this.eResponse14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.15")]
        public UnitLevelOfCare eResponse15 {
            get {
                return this.eResponse15Field;
            }
            set {
                this.eResponse15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.16")]
        public string eResponse16 {
            get {
                return this.eResponse16Field;
            }
            set {
                this.eResponse16Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.17")]
        public string eResponse17 {
            get {
                return this.eResponse17Field;
            }
            set {
                this.eResponse17Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.18")]
        public string eResponse18 {
            get {
                return this.eResponse18Field;
            }
            set {
                this.eResponse18Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.19")]
        public decimal eResponse19 {
            get {
                return this.eResponse19Field;
            }
            set {
                this.eResponse19Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eResponse19Specified {
            get {
                return this.eResponse19FieldSpecified;
            }
            set {
                this.eResponse19FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.20")]
        public decimal eResponse20 {
            get {
                return this.eResponse20Field;
            }
            set {
                this.eResponse20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eResponse20Specified {
            get {
                return this.eResponse20FieldSpecified;
            }
            set {
                this.eResponse20FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.21")]
        public decimal eResponse21 {
            get {
                return this.eResponse21Field;
            }
            set {
                this.eResponse21Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eResponse21Specified {
            get {
                return this.eResponse21FieldSpecified;
            }
            set {
                this.eResponse21FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.22")]
        public decimal eResponse22 {
            get {
                return this.eResponse22Field;
            }
            set {
                this.eResponse22Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eResponse22Specified {
            get {
                return this.eResponse22FieldSpecified;
            }
            set {
                this.eResponse22FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.23")]
        public EMSResponseMode eResponse23 {
            get {
                return this.eResponse23Field;
            }
            set {
                this.eResponse23Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.24", IsNullable=true)]
        public eResponseEResponse24[] eResponse24 {
            get {
                return this.eResponse24Field;
            }
            set {
                this.eResponse24Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eResponseEResponseServiceGroup {
        
        private EMSServiceCat eResponse05Field;
        
        private EMSStandByReason eResponse06Field;
        
        private bool eResponse06FieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.05")]
        public EMSServiceCat eResponse05 {
            get {
                return this.eResponse05Field;
            }
            set {
                this.eResponse05Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.06")]
        public EMSStandByReason eResponse06 {
            get {
                return this.eResponse06Field;
            }
            set {
                this.eResponse06Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eResponse06Specified {
            get {
                return this.eResponse06FieldSpecified;
            }
            set {
                this.eResponse06FieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eRecordERecordSoftwareApplicationGroup {
        
        private string eRecord02Field;
        
        private string eRecord03Field;
        
        private string eRecord04Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eRecord.02")]
        public string eRecord02 {
            get {
                return this.eRecord02Field;
            }
            set {
                this.eRecord02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eRecord.03")]
        public string eRecord03 {
            get {
                return this.eRecord03Field;
            }
            set {
                this.eRecord03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eRecord.04")]
        public string eRecord04 {
            get {
                return this.eRecord04Field;
            }
            set {
                this.eRecord04Field = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class NorraTiaSetHeader {
        
        private NorraTiaSetHeaderDemographicGroup demographicGroupField;
        
        private eCustomConfigurationECustomConfigurationCustomGroup[] eCustomConfigurationField;
        
        private NorraTiaSetHeaderPatientCareReport[] patientCareReportField;
        
        /// <remarks/>
        public NorraTiaSetHeaderDemographicGroup DemographicGroup {
            get {
                return this.demographicGroupField;
            }
            set {
                this.demographicGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("eCustomConfiguration.CustomGroup", IsNullable=false)]
        public eCustomConfigurationECustomConfigurationCustomGroup[] eCustomConfiguration {
            get {
                return this.eCustomConfigurationField;
            }
            set {
                this.eCustomConfigurationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PatientCareReport")]
        public NorraTiaSetHeaderPatientCareReport[] PatientCareReport {
            get {
                return this.patientCareReportField;
            }
            set {
                this.patientCareReportField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class NorraTiaSetHeaderDemographicGroup {
        
        private string dAgency01Field;
        
        private NorraTiaSetHeaderDemographicGroupDAgency02 dAgency02Field;
        
        private NorraTiaSetHeaderDemographicGroupDAgency04 dAgency04Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dAgency.01")]
        public string dAgency01 {
            get {
                return this.dAgency01Field;
            }
            set {
                this.dAgency01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dAgency.02")]
        public NorraTiaSetHeaderDemographicGroupDAgency02 dAgency02 {
            get {
                return this.dAgency02Field;
            }
            set {
                this.dAgency02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dAgency.04")]
        public NorraTiaSetHeaderDemographicGroupDAgency04 dAgency04 {
            get {
                return this.dAgency04Field;
            }
            set {
                this.dAgency04Field = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eCustomConfigurationECustomConfigurationCustomGroup {
        
        private eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration01 eCustomConfiguration01Field;
        
        private string eCustomConfiguration02Field;
        
        private CustomDataType eCustomConfiguration03Field;
        
        private YesNoValues eCustomConfiguration04Field;
        
        private ElementUsage eCustomConfiguration05Field;
        
        private eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06[] eCustomConfiguration06Field;
        
        private NV[] eCustomConfiguration07Field;
        
        private PN[] eCustomConfiguration08Field;
        
        private string eCustomConfiguration09Field;
        
        private string customElementIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eCustomConfiguration.01")]
        public eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration01 eCustomConfiguration01 {
            get {
                return this.eCustomConfiguration01Field;
            }
            set {
                this.eCustomConfiguration01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eCustomConfiguration.02")]
        public string eCustomConfiguration02 {
            get {
                return this.eCustomConfiguration02Field;
            }
            set {
                this.eCustomConfiguration02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eCustomConfiguration.03")]
        public CustomDataType eCustomConfiguration03 {
            get {
                return this.eCustomConfiguration03Field;
            }
            set {
                this.eCustomConfiguration03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eCustomConfiguration.04")]
        public YesNoValues eCustomConfiguration04 {
            get {
                return this.eCustomConfiguration04Field;
            }
            set {
                this.eCustomConfiguration04Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eCustomConfiguration.05")]
        public ElementUsage eCustomConfiguration05 {
            get {
                return this.eCustomConfiguration05Field;
            }
            set {
                this.eCustomConfiguration05Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eCustomConfiguration.06")]
        public eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06[] eCustomConfiguration06 {
            get {
                return this.eCustomConfiguration06Field;
            }
            set {
                this.eCustomConfiguration06Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eCustomConfiguration.07")]
        public NV[] eCustomConfiguration07 {
            get {
                return this.eCustomConfiguration07Field;
            }
            set {
                this.eCustomConfiguration07Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eCustomConfiguration.08")]
        public PN[] eCustomConfiguration08 {
            get {
                return this.eCustomConfiguration08Field;
            }
            set {
                this.eCustomConfiguration08Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eCustomConfiguration.09")]
        public string eCustomConfiguration09 {
            get {
                return this.eCustomConfiguration09Field;
            }
            set {
                this.eCustomConfiguration09Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CustomElementID {
            get {
                return this.customElementIDField;
            }
            set {
                this.customElementIDField = value;
            }
        }
    }
}
