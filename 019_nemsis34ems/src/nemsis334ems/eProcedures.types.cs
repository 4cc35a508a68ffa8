namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eProceduresEProceduresProcedureGroup {
        
        private eProceduresEProceduresProcedureGroupEProcedures01 eProcedures01Field;
        
        private eProceduresEProceduresProcedureGroupEProcedures02 eProcedures02Field;
        
        private eProceduresEProceduresProcedureGroupEProcedures03 eProcedures03Field;
        
        private string eProcedures04Field;
        
        private eProceduresEProceduresProcedureGroupEProcedures05 eProcedures05Field;
        
        private eProceduresEProceduresProcedureGroupEProcedures06 eProcedures06Field;
        
        private eProceduresEProceduresProcedureGroupEProcedures07[] eProcedures07Field;
        
        private eProceduresEProceduresProcedureGroupEProcedures08 eProcedures08Field;
        
        private eProceduresEProceduresProcedureGroupEProcedures09 eProcedures09Field;
        
        private eProceduresEProceduresProcedureGroupEProcedures10 eProcedures10Field;
        
        private TxAuthorization eProcedures11Field;
        
        private string eProcedures12Field;
        
        private eProceduresEProceduresProcedureGroupEProcedures13 eProcedures13Field;
        
        private bool eProcedures11SpecifiedField;
        
        private string correlationIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eProcedures.01", IsNullable=true)]
        public eProceduresEProceduresProcedureGroupEProcedures01 eProcedures01 {
            get {
                return this.eProcedures01Field;
            }
            set {
                this.eProcedures01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eProcedures.02", IsNullable=true)]
        public eProceduresEProceduresProcedureGroupEProcedures02 eProcedures02 {
            get {
                return this.eProcedures02Field;
            }
            set {
                this.eProcedures02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eProcedures.03", IsNullable=true)]
        public eProceduresEProceduresProcedureGroupEProcedures03 eProcedures03 {
            get {
                return this.eProcedures03Field;
            }
            set {
                this.eProcedures03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eProcedures.04")]
        public string eProcedures04 {
            get {
                return this.eProcedures04Field;
            }
            set {
                this.eProcedures04Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eProcedures.05", IsNullable=true)]
        public eProceduresEProceduresProcedureGroupEProcedures05 eProcedures05 {
            get {
                return this.eProcedures05Field;
            }
            set {
                this.eProcedures05Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eProcedures.06", IsNullable=true)]
        public eProceduresEProceduresProcedureGroupEProcedures06 eProcedures06 {
            get {
                return this.eProcedures06Field;
            }
            set {
                this.eProcedures06Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eProcedures.07", IsNullable=true)]
        public eProceduresEProceduresProcedureGroupEProcedures07[] eProcedures07 {
            get {
                return this.eProcedures07Field;
            }
            set {
                this.eProcedures07Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eProcedures.08", IsNullable=true)]
        public eProceduresEProceduresProcedureGroupEProcedures08 eProcedures08 {
            get {
                return this.eProcedures08Field;
            }
            set {
                this.eProcedures08Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eProcedures.09", IsNullable=true)]
        public eProceduresEProceduresProcedureGroupEProcedures09 eProcedures09 {
            get {
                return this.eProcedures09Field;
            }
            set {
                this.eProcedures09Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eProcedures.10", IsNullable=true)]
        public eProceduresEProceduresProcedureGroupEProcedures10 eProcedures10 {
            get {
                return this.eProcedures10Field;
            }
            set {
                this.eProcedures10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eProcedures.11")]
        public TxAuthorization eProcedures11 {
            get {
                return this.eProcedures11Field;
            }
            set {
                this.eProcedures11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eProcedures.12")]
        public string eProcedures12 {
            get {
                return this.eProcedures12Field;
            }
            set {
                this.eProcedures12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eProcedures.13", IsNullable=true)]
        public eProceduresEProceduresProcedureGroupEProcedures13 eProcedures13 {
            get {
                return this.eProcedures13Field;
            }
            set {
                this.eProcedures13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eProcedures11Specified {
            get {
                return this.eProcedures11SpecifiedField;
            }
            set {
                this.eProcedures11SpecifiedField = value;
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
    public partial class eProceduresEProceduresProcedureGroupEProcedures01 {
        
        private string valueField;
        
        private string nvField;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eProceduresEProceduresProcedureGroupEProcedures02 {
        
        private YesNoValues valueField;
        
        private string nvField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public YesNoValues Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eProceduresEProceduresProcedureGroupEProcedures03 {
        
        private string valueField;
        
        private string nvField;
        
        private string pnField;
        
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eProceduresEProceduresProcedureGroupEProcedures05 {
        
        private string valueField;
        
        private string nvField;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eProceduresEProceduresProcedureGroupEProcedures06 {
        
        private YesNoValues valueField;
        
        private string nvField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public YesNoValues Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eProceduresEProceduresProcedureGroupEProcedures07 {
        
        private string nvField;
        
        private ProcedureComplication valueField;
        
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
        public ProcedureComplication Value {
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
    public partial class eProceduresEProceduresProcedureGroupEProcedures08 {
        
        private string nvField;
        
        private Response valueField;
        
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
        public Response Value {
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
    public partial class eProceduresEProceduresProcedureGroupEProcedures09 {
        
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
    public partial class eProceduresEProceduresProcedureGroupEProcedures10 {
        
        private string nvField;
        
        private EMSCaregiverLevel valueField;
        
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
        public EMSCaregiverLevel Value {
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
    public partial class eProceduresEProceduresProcedureGroupEProcedures13 {
        
        private string nvField;
        
        private VascularAccessLocation valueField;
        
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
        public VascularAccessLocation Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
}
