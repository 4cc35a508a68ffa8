namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eOther {
        
        private YesNoValues eOther01Field;
        
        private eOtherEOther02[] eOther02Field;
        
        private eOtherEOtherEMSCrewMemberGroup[] eOtherEMSCrewMemberGroupField;
        
        private eOtherEOther07[] eOther07Field;
        
        private eOtherEOther08 eOther08Field;
        
        private eOtherEOtherFileGroup[] eOtherFileGroupField;
        
        private eOtherEOtherSignatureGroup[] eOtherSignatureGroupField;
        
        private bool eOther01SpecifiedField;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eOther01Specified {
            get {
                return this.eOther01SpecifiedField;
            }
            set {
                this.eOther01SpecifiedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eOtherEOther02 {
        
        private PotentialRegistryCandidate valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public PotentialRegistryCandidate Value {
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
    public partial class eOtherEOther08 {
        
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eOtherEOtherFileGroupEOther09 {
        
        private ExternalElectronicDocuments valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public ExternalElectronicDocuments Value {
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
    public partial class eOtherEOtherFileGroupEOther11 {
        
        private byte[] valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public byte[] Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
}
