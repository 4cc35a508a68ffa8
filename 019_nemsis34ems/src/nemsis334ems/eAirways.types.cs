namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eAirways {
        
        private eAirwaysEAirwayAirwayGroup eAirwayAirwayGroupField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eAirway.AirwayGroup")]
        public eAirwaysEAirwayAirwayGroup eAirwayAirwayGroup {
            get {
                return this.eAirwayAirwayGroupField;
            }
            set {
                this.eAirwayAirwayGroupField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eAirwaysEAirwayAirwayGroup {
        
        private eAirwaysEAirwayAirwayGroupEAirway01[] eAirway01Field;
        
        private eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroup[] eAirwayConfirmationGroupField;
        
        private string eAirway10Field;
        
        private string eAirway11Field;
        
        private bool eAirway10SpecifiedField;
        
        private bool eAirway11SpecifiedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eAirway.01", IsNullable=true)]
        public eAirwaysEAirwayAirwayGroupEAirway01[] eAirway01 {
            get {
                return this.eAirway01Field;
            }
            set {
                this.eAirway01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eAirway.ConfirmationGroup")]
        public eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroup[] eAirwayConfirmationGroup {
            get {
                return this.eAirwayConfirmationGroupField;
            }
            set {
                this.eAirwayConfirmationGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eAirway.10")]
        public string eAirway10 {
            get {
                return this.eAirway10Field;
            }
            set {
                this.eAirway10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eAirway.11")]
        public string eAirway11 {
            get {
                return this.eAirway11Field;
            }
            set {
                this.eAirway11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eAirway10Specified {
            get {
                return this.eAirway10SpecifiedField;
            }
            set {
                this.eAirway10SpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eAirway11Specified {
            get {
                return this.eAirway11SpecifiedField;
            }
            set {
                this.eAirway11SpecifiedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eAirwaysEAirwayAirwayGroupEAirway01 {
        
        private AirwayIndications valueField;
        
        private string nvField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public AirwayIndications Value {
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
    public partial class eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroup {
        
        private eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway02 eAirway02Field;
        
        private eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway03 eAirway03Field;
        
        private eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway04[] eAirway04Field;
        
        private string eAirway05Field;
        
        private eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway06 eAirway06Field;
        
        private eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway07 eAirway07Field;
        
        private eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway08[] eAirway08Field;
        
        private eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway09[] eAirway09Field;
        
        private string procedureGroupCorrelationIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eAirway.02", IsNullable=true)]
        public eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway02 eAirway02 {
            get {
                return this.eAirway02Field;
            }
            set {
                this.eAirway02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eAirway.03", IsNullable=true)]
        public eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway03 eAirway03 {
            get {
                return this.eAirway03Field;
            }
            set {
                this.eAirway03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eAirway.04", IsNullable=true)]
        public eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway04[] eAirway04 {
            get {
                return this.eAirway04Field;
            }
            set {
                this.eAirway04Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eAirway.05", DataType="integer")]
        public string eAirway05 {
            get {
                return this.eAirway05Field;
            }
            set {
                this.eAirway05Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eAirway.06", IsNullable=true)]
        public eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway06 eAirway06 {
            get {
                return this.eAirway06Field;
            }
            set {
                this.eAirway06Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eAirway.07", IsNullable=true)]
        public eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway07 eAirway07 {
            get {
                return this.eAirway07Field;
            }
            set {
                this.eAirway07Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eAirway.08")]
        public eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway08[] eAirway08 {
            get {
                return this.eAirway08Field;
            }
            set {
                this.eAirway08Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eAirway.09")]
        public eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway09[] eAirway09 {
            get {
                return this.eAirway09Field;
            }
            set {
                this.eAirway09Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProcedureGroupCorrelationID {
            get {
                return this.procedureGroupCorrelationIDField;
            }
            set {
                this.procedureGroupCorrelationIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway02 {
        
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
    public partial class eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway03 {
        
        private string nvField;
        
        private DeviceBeingConfirmed valueField;
        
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
        public DeviceBeingConfirmed Value {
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
    public partial class eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway04 {
        
        private string nvField;
        
        private DeviceConfirmedMethods valueField;
        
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
        public DeviceConfirmedMethods Value {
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
    public partial class eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway06 {
        
        private string nvField;
        
        private IndividualDetails valueField;
        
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
        public IndividualDetails Value {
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
    public partial class eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway07 {
        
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
    public partial class eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway08 {
        
        private string nvField;
        
        private ComplicationsEncountered valueField;
        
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
        public ComplicationsEncountered Value {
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
    public partial class eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway09 {
        
        private ReasonsForFailure valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public ReasonsForFailure Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
}
