namespace nemsis34demog {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dFacilityDFacilityGroup {
        
        private dFacilityDFacilityGroupDFacility01 dFacility01Field;

        private dFacilityDFacilityGroupDFacilityFacilityGroup[] dFacilityFacilityGroupField;

        private string correlationIDField;

        [System.Xml.Serialization.XmlElementAttribute("dFacility.01")]
        public dFacilityDFacilityGroupDFacility01 dFacility01 {
            get {
                return this.dFacility01Field;
            }
            set {
                this.dFacility01Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dFacility.FacilityGroup")]
        public dFacilityDFacilityGroupDFacilityFacilityGroup[] dFacilityFacilityGroup {
            get {
                return this.dFacilityFacilityGroupField;
            }
            set {
                this.dFacilityFacilityGroupField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dFacilityDFacilityGroupDFacilityFacilityGroup {
        
        private string dFacility02Field;

        private string dFacility03Field;

        private dFacilityDFacilityGroupDFacilityFacilityGroupDFacility04[] dFacility04Field;

        private dFacilityDFacilityGroupDFacilityFacilityGroupDFacility05[] dFacility05Field;

        private string dFacility06Field;

        private dFacilityDFacilityGroupDFacilityFacilityGroupDFacility07 dFacility07Field;

        private string dFacility08Field;

        private string dFacility09Field;

        private string dFacility10Field;

        private string dFacility11Field;

        private ANSICountryCodesCAMXUS dFacility12Field;

        private bool dFacility12FieldSpecified;

        private string dFacility13Field;

        private string dFacility14Field;

        private dFacilityDFacilityGroupDFacilityFacilityGroupDFacility15[] dFacility15Field;

        private string correlationIDField;

        [System.Xml.Serialization.XmlElementAttribute("dFacility.02")]
        public string dFacility02 {
            get {
                return this.dFacility02Field;
            }
            set {
                this.dFacility02Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dFacility.03")]
        public string dFacility03 {
            get {
                return this.dFacility03Field;
            }
            set {
                this.dFacility03Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dFacility.04")]
        public dFacilityDFacilityGroupDFacilityFacilityGroupDFacility04[] dFacility04 {
            get {
                return this.dFacility04Field;
            }
            set {
                this.dFacility04Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dFacility.05")]
        public dFacilityDFacilityGroupDFacilityFacilityGroupDFacility05[] dFacility05 {
            get {
                return this.dFacility05Field;
            }
            set {
                this.dFacility05Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dFacility.06")]
        public string dFacility06 {
            get {
                return this.dFacility06Field;
            }
            set {
                this.dFacility06Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dFacility.07")]
        public dFacilityDFacilityGroupDFacilityFacilityGroupDFacility07 dFacility07 {
            get {
                return this.dFacility07Field;
            }
            set {
                this.dFacility07Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dFacility.08", DataType="positiveInteger")]
        public string dFacility08 {
            get {
                return this.dFacility08Field;
            }
            set {
                this.dFacility08Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dFacility.09")]
        public string dFacility09 {
            get {
                return this.dFacility09Field;
            }
            set {
                this.dFacility09Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dFacility.10")]
        public string dFacility10 {
            get {
                return this.dFacility10Field;
            }
            set {
                this.dFacility10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dFacility.11")]
        public string dFacility11 {
            get {
                return this.dFacility11Field;
            }
            set {
                this.dFacility11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dFacility.12")]
        public ANSICountryCodesCAMXUS dFacility12 {
            get {
                return this.dFacility12Field;
            }
            set {
                this.dFacility12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dFacility12Specified {
            get {
                return this.dFacility12FieldSpecified;
            }
            set {
                this.dFacility12FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dFacility.13")]
        public string dFacility13 {
            get {
                return this.dFacility13Field;
            }
            set {
                this.dFacility13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dFacility.14")]
        public string dFacility14 {
            get {
                return this.dFacility14Field;
            }
            set {
                this.dFacility14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dFacility.15")]
        public dFacilityDFacilityGroupDFacilityFacilityGroupDFacility15[] dFacility15 {
            get {
                return this.dFacility15Field;
            }
            set {
                this.dFacility15Field = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dCustomResultsDCustomResultsResultsGroup {
        
        private dCustomResultsDCustomResultsResultsGroupDCustomResults01[] dCustomResults01Field;

        private string dCustomResults02Field;

        private string dCustomResults03Field;

        private string correlationIDField;

        [System.Xml.Serialization.XmlElementAttribute("dCustomResults.01", IsNullable=true)]
        public dCustomResultsDCustomResultsResultsGroupDCustomResults01[] dCustomResults01 {
            get {
                return this.dCustomResults01Field;
            }
            set {
                this.dCustomResults01Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dCustomResults.02")]
        public string dCustomResults02 {
            get {
                return this.dCustomResults02Field;
            }
            set {
                this.dCustomResults02Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dCustomResults.03")]
        public string dCustomResults03 {
            get {
                return this.dCustomResults03Field;
            }
            set {
                this.dCustomResults03Field = value;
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
