namespace nemsis34ems {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.nemsis.org", IsNullable=false)]
    public class NorraTiaSet {
        
        private eStateEState01[] eStateField;
        
        private NorraTiaSetHeader[] headerField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("eState.01", IsNullable=false)]
        public eStateEState01[] eState {
            get {
                return this.eStateField;
            }
            set {
                this.eStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Header")]
        public NorraTiaSetHeader[] Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public class eOther {
        
        private YesNoValues eOther01Field;
        
        private bool eOther01FieldSpecified;
        
        private eOtherEOther02[] eOther02Field;
        
        private eOtherEOtherEMSCrewMemberGroup[] eOtherEMSCrewMemberGroupField;
        
        private eOtherEOther07[] eOther07Field;
        
        private eOtherEOther08 eOther08Field;
        
        private eOtherEOtherFileGroup[] eOtherFileGroupField;
        
        private eOtherEOtherSignatureGroup[] eOtherSignatureGroupField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOther.01")]
        public YesNoValues eOther01 {
            get {
                return this.eOther01Field;
            }
            set {
                this.eOther01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eOther01Specified {
            get {
                return this.eOther01FieldSpecified;
            }
            set {
                this.eOther01FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOther.02")]
        public eOtherEOther02[] eOther02 {
            get {
                return this.eOther02Field;
            }
            set {
                this.eOther02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOther.EMSCrewMemberGroup")]
        public eOtherEOtherEMSCrewMemberGroup[] eOtherEMSCrewMemberGroup {
            get {
                return this.eOtherEMSCrewMemberGroupField;
            }
            set {
                this.eOtherEMSCrewMemberGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOther.07")]
        public eOtherEOther07[] eOther07 {
            get {
                return this.eOther07Field;
            }
            set {
                this.eOther07Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOther.08", IsNullable=true)]
        public eOtherEOther08 eOther08 {
            get {
                return this.eOther08Field;
            }
            set {
                this.eOther08Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOther.FileGroup")]
        public eOtherEOtherFileGroup[] eOtherFileGroup {
            get {
                return this.eOtherFileGroupField;
            }
            set {
                this.eOtherFileGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOther.SignatureGroup")]
        public eOtherEOtherSignatureGroup[] eOtherSignatureGroup {
            get {
                return this.eOtherSignatureGroupField;
            }
            set {
                this.eOtherSignatureGroupField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eOtherEOtherEMSCrewMemberGroup {
        
        private eOtherEOtherEMSCrewMemberGroupEOther03[] eOther03Field;
        
        private string eOther04Field;
        
        private eOtherEOtherEMSCrewMemberGroupEOther05 eOther05Field;
        
        private eOtherEOtherEMSCrewMemberGroupEOther06[] eOther06Field;
        
        private string correlationIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOther.03")]
        public eOtherEOtherEMSCrewMemberGroupEOther03[] eOther03 {
            get {
                return this.eOther03Field;
            }
            set {
                this.eOther03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOther.04")]
        public string eOther04 {
            get {
                return this.eOther04Field;
            }
            set {
                this.eOther04Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOther.05", IsNullable=true)]
        public eOtherEOtherEMSCrewMemberGroupEOther05 eOther05 {
            get {
                return this.eOther05Field;
            }
            set {
                this.eOther05Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOther.06", IsNullable=true)]
        public eOtherEOtherEMSCrewMemberGroupEOther06[] eOther06 {
            get {
                return this.eOther06Field;
            }
            set {
                this.eOther06Field = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eOtherEOtherFileGroup {
        
        private eOtherEOtherFileGroupEOther09 eOther09Field;
        
        private string eOther10Field;
        
        private eOtherEOtherFileGroupEOther11 eOther11Field;
        
        private string correlationIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOther.09")]
        public eOtherEOtherFileGroupEOther09 eOther09 {
            get {
                return this.eOther09Field;
            }
            set {
                this.eOther09Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOther.10")]
        public string eOther10 {
            get {
                return this.eOther10Field;
            }
            set {
                this.eOther10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOther.11")]
        public eOtherEOtherFileGroupEOther11 eOther11 {
            get {
                return this.eOther11Field;
            }
            set {
                this.eOther11Field = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eOtherEOtherSignatureGroup {
        
        private SignatureType eOther12Field;
        
        private bool eOther12FieldSpecified;
        
        private SignatureReason[] eOther13Field;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOther.12")]
        public SignatureType eOther12 {
            get {
                return this.eOther12Field;
            }
            set {
                this.eOther12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eOther12Specified {
            get {
                return this.eOther12FieldSpecified;
            }
            set {
                this.eOther12FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOther.13")]
        public SignatureReason[] eOther13 {
            get {
                return this.eOther13Field;
            }
            set {
                this.eOther13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOther.14")]
        public RelationshipSignature eOther14 {
            get {
                return this.eOther14Field;
            }
            set {
                this.eOther14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eOther14Specified {
            get {
                return this.eOther14FieldSpecified;
            }
            set {
                this.eOther14FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOther.15")]
        public SignatureStatus eOther15 {
            get {
                return this.eOther15Field;
            }
            set {
                this.eOther15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eOther15Specified {
            get {
                return this.eOther15FieldSpecified;
            }
            set {
                this.eOther15FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOther.16")]
        public string eOther16 {
            get {
                return this.eOther16Field;
            }
            set {
                this.eOther16Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOther.17")]
        public string eOther17 {
            get {
                return this.eOther17Field;
            }
            set {
                this.eOther17Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOther.18", DataType="base64Binary")]
        public byte[] eOther18 {
            get {
                return this.eOther18Field;
            }
            set {
                this.eOther18Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOther.19")]
        public string eOther19 {
            get {
                return this.eOther19Field;
            }
            set {
                this.eOther19Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eOther19Specified {
            get {
                return this.eOther19FieldSpecified;
            }
            set {
                this.eOther19FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOther.20")]
        public string eOther20 {
            get {
                return this.eOther20Field;
            }
            set {
                this.eOther20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOther.21")]
        public string eOther21 {
            get {
                return this.eOther21Field;
            }
            set {
                this.eOther21Field = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public class eOutcome {
        
        private eOutcomeEOutcome01 eOutcome01Field;
        
        private eOutcomeEOutcome02 eOutcome02Field;
        
        private eOutcomeEOutcomeExternalDataGroup[] eOutcomeExternalDataGroupField;
        
        private string eOutcome06Field;
        
        private string eOutcome07Field;
        
        private string[] eOutcome08Field;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.01", IsNullable=true)]
        public eOutcomeEOutcome01 eOutcome01 {
            get {
                return this.eOutcome01Field;
            }
            set {
                this.eOutcome01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.02", IsNullable=true)]
        public eOutcomeEOutcome02 eOutcome02 {
            get {
                return this.eOutcome02Field;
            }
            set {
                this.eOutcome02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.ExternalDataGroup")]
        public eOutcomeEOutcomeExternalDataGroup[] eOutcomeExternalDataGroup {
            get {
                return this.eOutcomeExternalDataGroupField;
            }
            set {
                this.eOutcomeExternalDataGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.06")]
        public string eOutcome06 {
            get {
                return this.eOutcome06Field;
            }
            set {
                this.eOutcome06Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.07", DataType="integer")]
        public string eOutcome07 {
            get {
                return this.eOutcome07Field;
            }
            set {
                this.eOutcome07Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.08")]
        public string[] eOutcome08 {
            get {
                return this.eOutcome08Field;
            }
            set {
                this.eOutcome08Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.09")]
        public eOutcomeEOutcome09[] eOutcome09 {
            get {
                return this.eOutcome09Field;
            }
            set {
                this.eOutcome09Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.10")]
        public eOutcomeEOutcome10[] eOutcome10 {
            get {
                return this.eOutcome10Field;
            }
            set {
                this.eOutcome10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.11")]
        public string eOutcome11 {
            get {
                return this.eOutcome11Field;
            }
            set {
                this.eOutcome11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eOutcome11Specified {
            get {
                return this.eOutcome11FieldSpecified;
            }
            set {
                this.eOutcome11FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.12")]
        public eOutcomeEOutcome12[] eOutcome12 {
            get {
                return this.eOutcome12Field;
            }
            set {
                this.eOutcome12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.13")]
        public eOutcomeEOutcome13[] eOutcome13 {
            get {
                return this.eOutcome13Field;
            }
            set {
                this.eOutcome13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.14", DataType="integer")]
        public string eOutcome14 {
            get {
                return this.eOutcome14Field;
            }
            set {
                this.eOutcome14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.15", DataType="integer")]
        public string eOutcome15 {
            get {
                return this.eOutcome15Field;
            }
            set {
                this.eOutcome15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.16")]
        public string eOutcome16 {
            get {
                return this.eOutcome16Field;
            }
            set {
                this.eOutcome16Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eOutcome16Specified {
            get {
                return this.eOutcome16FieldSpecified;
            }
            set {
                this.eOutcome16FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.17")]
        public OutcomeAtHospitalDischarge eOutcome17 {
            get {
                return this.eOutcome17Field;
            }
            set {
                this.eOutcome17Field = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eOutcomeEOutcomeExternalDataGroup {
        
        private ExternalReportIDType eOutcome03Field;
        
        private bool eOutcome03FieldSpecified;
        
        private string eOutcome04Field;
        
        private string eOutcome05Field;
        
        private string correlationIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.03")]
        public ExternalReportIDType eOutcome03 {
            get {
                return this.eOutcome03Field;
            }
            set {
                this.eOutcome03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eOutcome03Specified {
            get {
                return this.eOutcome03FieldSpecified;
            }
            set {
                this.eOutcome03FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.04")]
        public string eOutcome04 {
            get {
                return this.eOutcome04Field;
            }
            set {
                this.eOutcome04Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eOutcome.05")]
        public string eOutcome05 {
            get {
                return this.eOutcome05Field;
            }
            set {
                this.eOutcome05Field = value;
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
}
