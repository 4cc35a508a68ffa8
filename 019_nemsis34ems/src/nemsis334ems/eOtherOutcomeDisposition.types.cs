namespace nemsis334ems {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eOtherEOtherEMSCrewMemberGroup {
        
        private eOtherEOtherEMSCrewMemberGroupEOther03[] eOther03Field;
        
        private string eOther04Field;
        
        private eOtherEOtherEMSCrewMemberGroupEOther05 eOther05Field;
        
        private eOtherEOtherEMSCrewMemberGroupEOther06[] eOther06Field;
        
        private string correlationIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("eOther.03")]
        public eOtherEOtherEMSCrewMemberGroupEOther03[] eOther03 {
            get {
                return this.eOther03Field;
            }
            set {
                this.eOther03Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eOther.04")]
        public string eOther04 {
            get {
                return this.eOther04Field;
            }
            set {
                this.eOther04Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eOther.05", IsNullable=true)]
        public eOtherEOtherEMSCrewMemberGroupEOther05 eOther05 {
            get {
                return this.eOther05Field;
            }
            set {
                this.eOther05Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eOther.06", IsNullable=true)]
        public eOtherEOtherEMSCrewMemberGroupEOther06[] eOther06 {
            get {
                return this.eOther06Field;
            }
            set {
                this.eOther06Field = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eOtherEOtherEMSCrewMemberGroupEOther03 {
        
        private string correlationIDField;
        
        private PersonalProtectiveEquipmentUsed valueField;
        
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
        public PersonalProtectiveEquipmentUsed Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eOtherEOtherEMSCrewMemberGroupEOther05 {
        
        private string nvField;
        
        private YesNoValues valueField;
        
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
        public YesNoValues Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eOtherEOtherEMSCrewMemberGroupEOther06 {
        
        private string nvField;
        
        private string correlationIDField;

        private TypeOfSuspectedExposureToBodilyFluids valueField;
        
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
        public TypeOfSuspectedExposureToBodilyFluids Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eOtherEOther07 {
        
        private string correlationIDField;

        private SuspectedIntentionalOrUnintentionalDisaster valueField;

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
        public SuspectedIntentionalOrUnintentionalDisaster Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eOtherEOtherFileGroup {
        
        private eOtherEOtherFileGroupEOther09 eOther09Field;
        
        private string eOther10Field;
        
        private eOtherEOtherFileGroupEOther11 eOther11Field;
        
        private string correlationIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("eOther.09")]
        public eOtherEOtherFileGroupEOther09 eOther09 {
            get {
                return this.eOther09Field;
            }
            set {
                this.eOther09Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eOther.10")]
        public string eOther10 {
            get {
                return this.eOther10Field;
            }
            set {
                this.eOther10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eOther.11")]
        public eOtherEOtherFileGroupEOther11 eOther11 {
            get {
                return this.eOther11Field;
            }
            set {
                this.eOther11Field = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eOtherEOtherSignatureGroup {
        
        private SignatureType eOther12Field;

        private bool eOther12FieldSpecified;
        
        private SignatureReason eOther13Field;

        private bool eOther13FieldSpecified;
        
        private RelationshipSignature eOther14Field;

        private bool eOther14FieldSpecified;
        
        private SignatureStatus eOther15Field;

        private bool eOther15FieldSpecified;
        
        private string eOther16Field;
        
        private string eOther17Field;
        
        private byte[] eOther18Field;
        
        private string eOther19Field;

        private bool eOther19FieldSpecified;
        
        private string eOther20Field;
        
        private string eOther21Field;
        
        private string correlationIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("eOther.12")]
        public SignatureType eOther12 {
            get {
                return this.eOther12Field;
            }
            set {
                this.eOther12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eOther12Specified {
            get {
                return this.eOther12FieldSpecified;
            }
            set {
                this.eOther12FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eOther.13")]
        public SignatureReason eOther13 {
            get {
                return this.eOther13Field;
            }
            set {
                this.eOther13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eOther13Specified {
            get {
                return this.eOther13FieldSpecified;
            }
            set {
                this.eOther13FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eOther.14")]
        public RelationshipSignature eOther14 {
            get {
                return this.eOther14Field;
            }
            set {
                this.eOther14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eOther14Specified {
            get {
                return this.eOther14FieldSpecified;
            }
            set {
                this.eOther14FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eOther.15")]
        public SignatureStatus eOther15 {
            get {
                return this.eOther15Field;
            }
            set {
                this.eOther15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eOther15Specified {
            get {
                return this.eOther15FieldSpecified;
            }
            set {
                this.eOther15FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eOther.16")]
        public string eOther16 {
            get {
                return this.eOther16Field;
            }
            set {
                this.eOther16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eOther.17")]
        public string eOther17 {
            get {
                return this.eOther17Field;
            }
            set {
                this.eOther17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eOther.18", DataType="base64Binary")]
        public byte[] eOther18 {
            get {
                return this.eOther18Field;
            }
            set {
                this.eOther18Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eOther.19")]
        public string eOther19 {
            get {
                return this.eOther19Field;
            }
            set {
                this.eOther19Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eOther19Specified {
            get {
                return this.eOther19FieldSpecified;
            }
            set {
                this.eOther19FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eOther.20")]
        public string eOther20 {
            get {
                return this.eOther20Field;
            }
            set {
                this.eOther20Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eOther.21")]
        public string eOther21 {
            get {
                return this.eOther21Field;
            }
            set {
                this.eOther21Field = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public partial class eOutcome {
        
        private eOutcomeEOutcome01 eOutcome01Field;
        
        private eOutcomeEOutcome02 eOutcome02Field;
        
        private eOutcomeEOutcomeExternalDataGroup[] eOutcomeExternalDataGroupField;
        
        private string eOutcome06Field;

        private string eOutcome07Field;
        
        private string eOutcome08Field;
        
        private eOutcomeEOutcome09[] eOutcome09Field;
        
        private eOutcomeEOutcome10[] eOutcome10Field;
        
        private string eOutcome11Field;

        private bool eOutcome11FieldSpecified;
        
        private eOutcomeEOutcome12[] eOutcome12Field;
        
        private eOutcomeEOutcome13[] eOutcome13Field;
        
        private string eOutcome14Field;

        private string eOutcome15Field;

        private string eOutcome16Field;

        private bool eOutcome16FieldSpecified;
        
        private OutcomeAtHospitalDischarge eOutcome17Field;

        private bool eOutcome17FieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.01", IsNullable=true)]
        public eOutcomeEOutcome01 eOutcome01 {
            get {
                return this.eOutcome01Field;
            }
            set {
                this.eOutcome01Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.02", IsNullable=true)]
        public eOutcomeEOutcome02 eOutcome02 {
            get {
                return this.eOutcome02Field;
            }
            set {
                this.eOutcome02Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.ExternalDataGroup")]
        public eOutcomeEOutcomeExternalDataGroup[] eOutcomeExternalDataGroup {
            get {
                return this.eOutcomeExternalDataGroupField;
            }
            set {
                this.eOutcomeExternalDataGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.06")]
        public string eOutcome06 {
            get {
                return this.eOutcome06Field;
            }
            set {
                this.eOutcome06Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.07", DataType="integer")]
        public string eOutcome07 {
            get {
                return this.eOutcome07Field;
            }
            set {
                this.eOutcome07Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.08")]
        public string eOutcome08 {
            get {
                return this.eOutcome08Field;
            }
            set {
                this.eOutcome08Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.09")]
        public eOutcomeEOutcome09[] eOutcome09 {
            get {
                return this.eOutcome09Field;
            }
            set {
                this.eOutcome09Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.10")]
        public eOutcomeEOutcome10[] eOutcome10 {
            get {
                return this.eOutcome10Field;
            }
            set {
                this.eOutcome10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.11")]
        public string eOutcome11 {
            get {
                return this.eOutcome11Field;
            }
            set {
                this.eOutcome11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eOutcome11Specified {
            get {
                return this.eOutcome11FieldSpecified;
            }
            set {
                this.eOutcome11FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.12")]
        public eOutcomeEOutcome12[] eOutcome12 {
            get {
                return this.eOutcome12Field;
            }
            set {
                this.eOutcome12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.13")]
        public eOutcomeEOutcome13[] eOutcome13 {
            get {
                return this.eOutcome13Field;
            }
            set {
                this.eOutcome13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.14", DataType="integer")]
        public string eOutcome14 {
            get {
                return this.eOutcome14Field;
            }
            set {
                this.eOutcome14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.15", DataType="integer")]
        public string eOutcome15 {
            get {
                return this.eOutcome15Field;
            }
            set {
                this.eOutcome15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.16")]
        public string eOutcome16 {
            get {
                return this.eOutcome16Field;
            }
            set {
                this.eOutcome16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eOutcome16Specified {
            get {
                return this.eOutcome16FieldSpecified;
            }
            set {
                this.eOutcome16FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.17")]
        public OutcomeAtHospitalDischarge eOutcome17 {
            get {
                return this.eOutcome17Field;
            }
            set {
                this.eOutcome17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eOutcome17Specified {
            get {
                return this.eOutcome17FieldSpecified;
            }
            set {
                this.eOutcome17FieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eOutcomeEOutcome01 {
        
        private string nvField;
        
        private EmergencyDepartmentDisposition valueField;
        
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
        public EmergencyDepartmentDisposition Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eOutcomeEOutcome02 {
        
        private string nvField;
        
        private HospitalDisposition valueField;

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
        public HospitalDisposition Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eOutcomeEOutcomeExternalDataGroup {
        
        private ExternalReportIDType eOutcome03Field;

        private bool eOutcome03FieldSpecified;
        
        private string eOutcome04Field;
        
        private string eOutcome05Field;
        
        private string correlationIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.03")]
        public ExternalReportIDType eOutcome03 {
            get {
                return this.eOutcome03Field;
            }
            set {
                this.eOutcome03Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eOutcome03Specified {
            get {
                return this.eOutcome03FieldSpecified;
            }
            set {
                this.eOutcome03FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.04")]
        public string eOutcome04 {
            get {
                return this.eOutcome04Field;
            }
            set {
                this.eOutcome04Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.05")]
        public string eOutcome05 {
            get {
                return this.eOutcome05Field;
            }
            set {
                this.eOutcome05Field = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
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
}
