namespace nemsis34ems {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public partial class eDisposition {
        
        private eDispositionEDispositionDestinationGroup eDispositionDestinationGroupField;
        
        private eDispositionEDisposition11 eDisposition11Field;
        
        private IncidentPatientDisposition eDisposition12Field;
        
        private eDispositionEDisposition13[] eDisposition13Field;
        
        private eDispositionEDisposition14[] eDisposition14Field;
        
        private HowPatientWasMovedToFromAmbulance eDisposition15Field;
        
        private bool eDisposition15FieldSpecified;
        
        private eDispositionEDisposition16 eDisposition16Field;
        
        private eDispositionEDisposition17 eDisposition17Field;
        
        private eDispositionEDisposition18[] eDisposition18Field;
        
        private eDispositionEDisposition19 eDisposition19Field;
        
        private eDispositionEDisposition20[] eDisposition20Field;
        
        private eDispositionEDisposition21 eDisposition21Field;
        
        private eDispositionEDisposition22 eDisposition22Field;
        
        private eDispositionEDisposition23 eDisposition23Field;
        
        private eDispositionEDispositionHospitalTeamActivationGroup[] eDispositionHospitalTeamActivationGroupField;

        private eDispositionEDisposition26[] eDisposition26Field;

        [System.Xml.Serialization.XmlElementAttribute("eDisposition.DestinationGroup")]
        public eDispositionEDispositionDestinationGroup eDispositionDestinationGroup {
            get {
                return this.eDispositionDestinationGroupField;
            }
            set {
                this.eDispositionDestinationGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.11", IsNullable=true)]
        public eDispositionEDisposition11 eDisposition11 {
            get {
                return this.eDisposition11Field;
            }
            set {
                this.eDisposition11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.12")]
        public IncidentPatientDisposition eDisposition12 {
            get {
                return this.eDisposition12Field;
            }
            set {
                this.eDisposition12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.13")]
        public eDispositionEDisposition13[] eDisposition13 {
            get {
                return this.eDisposition13Field;
            }
            set {
                this.eDisposition13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.14")]
        public eDispositionEDisposition14[] eDisposition14 {
            get {
                return this.eDisposition14Field;
            }
            set {
                this.eDisposition14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.15")]
        public HowPatientWasMovedToFromAmbulance eDisposition15 {
            get {
                return this.eDisposition15Field;
            }
            set {
                this.eDisposition15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eDisposition15Specified {
            get {
                return this.eDisposition15FieldSpecified;
            }
            set {
                this.eDisposition15FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.16", IsNullable=true)]
        public eDispositionEDisposition16 eDisposition16 {
            get {
                return this.eDisposition16Field;
            }
            set {
                this.eDisposition16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.17", IsNullable=true)]
        public eDispositionEDisposition17 eDisposition17 {
            get {
                return this.eDisposition17Field;
            }
            set {
                this.eDisposition17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.18", IsNullable=true)]
        public eDispositionEDisposition18[] eDisposition18 {
            get {
                return this.eDisposition18Field;
            }
            set {
                this.eDisposition18Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.19", IsNullable=true)]
        public eDispositionEDisposition19 eDisposition19 {
            get {
                return this.eDisposition19Field;
            }
            set {
                this.eDisposition19Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.20", IsNullable=true)]
        public eDispositionEDisposition20[] eDisposition20 {
            get {
                return this.eDisposition20Field;
            }
            set {
                this.eDisposition20Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.21", IsNullable=true)]
        public eDispositionEDisposition21 eDisposition21 {
            get {
                return this.eDisposition21Field;
            }
            set {
                this.eDisposition21Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.22", IsNullable=true)]
        public eDispositionEDisposition22 eDisposition22 {
            get {
                return this.eDisposition22Field;
            }
            set {
                this.eDisposition22Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.23", IsNullable=true)]
        public eDispositionEDisposition23 eDisposition23 {
            get {
                return this.eDisposition23Field;
            }
            set {
                this.eDisposition23Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.HospitalTeamActivationGroup")]
        public eDispositionEDispositionHospitalTeamActivationGroup[] eDispositionHospitalTeamActivationGroup {
            get {
                return this.eDispositionHospitalTeamActivationGroupField;
            }
            set {
                this.eDispositionHospitalTeamActivationGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.26")]
        public eDispositionEDisposition26[] eDisposition26 {
            get {
                return this.eDisposition26Field;
            }
            set {
                this.eDisposition26Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eDispositionEDispositionDestinationGroup {
        
        private eDispositionEDispositionDestinationGroupEDisposition01 eDisposition01Field;
        
        private eDispositionEDispositionDestinationGroupEDisposition02 eDisposition02Field;
        
        private eDispositionEDispositionDestinationGroupEDisposition03 eDisposition03Field;
        
        private string eDisposition04Field;
        
        private eDispositionEDispositionDestinationGroupEDisposition05 eDisposition05Field;
        
        private eDispositionEDispositionDestinationGroupEDisposition06 eDisposition06Field;
        
        private eDispositionEDispositionDestinationGroupEDisposition07 eDisposition07Field;
        
        private string eDisposition08Field;
        
        private string eDisposition09Field;
        
        private string eDisposition10Field;
        
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.01", IsNullable=true)]
        public eDispositionEDispositionDestinationGroupEDisposition01 eDisposition01 {
            get {
                return this.eDisposition01Field;
            }
            set {
                this.eDisposition01Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.02", IsNullable=true)]
        public eDispositionEDispositionDestinationGroupEDisposition02 eDisposition02 {
            get {
                return this.eDisposition02Field;
            }
            set {
                this.eDisposition02Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.03")]
        public eDispositionEDispositionDestinationGroupEDisposition03 eDisposition03 {
            get {
                return this.eDisposition03Field;
            }
            set {
                this.eDisposition03Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.04", DataType="positiveInteger")]
        public string eDisposition04 {
            get {
                return this.eDisposition04Field;
            }
            set {
                this.eDisposition04Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.05", IsNullable=true)]
        public eDispositionEDispositionDestinationGroupEDisposition05 eDisposition05 {
            get {
                return this.eDisposition05Field;
            }
            set {
                this.eDisposition05Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.06", IsNullable=true)]
        public eDispositionEDispositionDestinationGroupEDisposition06 eDisposition06 {
            get {
                return this.eDisposition06Field;
            }
            set {
                this.eDisposition06Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.07", IsNullable=true)]
        public eDispositionEDispositionDestinationGroupEDisposition07 eDisposition07 {
            get {
                return this.eDisposition07Field;
            }
            set {
                this.eDisposition07Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.08")]
        public string eDisposition08 {
            get {
                return this.eDisposition08Field;
            }
            set {
                this.eDisposition08Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.09")]
        public string eDisposition09 {
            get {
                return this.eDisposition09Field;
            }
            set {
                this.eDisposition09Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.10")]
        public string eDisposition10 {
            get {
                return this.eDisposition10Field;
            }
            set {
                this.eDisposition10Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eDispositionEDispositionHospitalTeamActivationGroup {
        
        private eDispositionEDispositionHospitalTeamActivationGroupEDisposition24 eDisposition24Field;
        
        private eDispositionEDispositionHospitalTeamActivationGroupEDisposition25 eDisposition25Field;
        
        private string correlationIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.24", IsNullable=true)]
        public eDispositionEDispositionHospitalTeamActivationGroupEDisposition24 eDisposition24 {
            get {
                return this.eDisposition24Field;
            }
            set {
                this.eDisposition24Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.25", IsNullable=true)]
        public eDispositionEDispositionHospitalTeamActivationGroupEDisposition25 eDisposition25 {
            get {
                return this.eDisposition25Field;
            }
            set {
                this.eDisposition25Field = value;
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
