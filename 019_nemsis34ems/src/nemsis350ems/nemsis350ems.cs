namespace nemsis350ems {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public class eTimes {
        
        private eTimesETimesString eTimes01Field;
        
        private string eTimes02Field;
        
        private bool eTimes02FieldSpecified;
        
        private string eTimes03Field;
        
        private string eTimes04Field;
        
        private bool eTimes04FieldSpecified;
        
        private eTimesETimesString eTimes05Field;
        
        private eTimesETimesString eTimes06Field;
        
        private eTimesETimesString eTimes07Field;
        
        private eTimesETimesString eTimes08Field;
        
        private eTimesETimesString eTimes09Field;
        
        private string eTimes10Field;
        
        private bool eTimes10FieldSpecified;
        
        private eTimesETimesString eTimes11Field;
        
        private eTimesETimesString eTimes12Field;
        
        private string eTimes13Field;
        
        private string eTimes14Field;
        
        private bool eTimes14FieldSpecified;
        
        private string eTimes15Field;
        
        private bool eTimes15FieldSpecified;
        
        private string eTimes16Field;
        
        private bool eTimes16FieldSpecified;
        
        private string eTimes17Field;
        
        private bool eTimes17FieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.01", IsNullable=true)]
        public eTimesETimesString eTimes01 {
            get {
                return this.eTimes01Field;
            }
            set {
                this.eTimes01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.02")]
        public string eTimes02 {
            get {
                return this.eTimes02Field;
            }
            set {
                this.eTimes02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eTimes02Specified {
            get {
                return this.eTimes02FieldSpecified;
            }
            set {
                this.eTimes02FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.03")]
        public string eTimes03 {
            get {
                return this.eTimes03Field;
            }
            set {
                this.eTimes03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.04")]
        public string eTimes04 {
            get {
                return this.eTimes04Field;
            }
            set {
                this.eTimes04Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eTimes04Specified {
            get {
                return this.eTimes04FieldSpecified;
            }
            set {
                this.eTimes04FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.05", IsNullable=true)]
        public eTimesETimesString eTimes05 {
            get {
                return this.eTimes05Field;
            }
            set {
                this.eTimes05Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.06", IsNullable=true)]
        public eTimesETimesString eTimes06 {
            get {
                return this.eTimes06Field;
            }
            set {
                this.eTimes06Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.07", IsNullable=true)]
        public eTimesETimesString eTimes07 {
            get {
                return this.eTimes07Field;
            }
            set {
                this.eTimes07Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.08", IsNullable=true)]
        public eTimesETimesString eTimes08 {
            get {
                return this.eTimes08Field;
            }
            set {
                this.eTimes08Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.09", IsNullable=true)]
        public eTimesETimesString eTimes09 {
            get {
                return this.eTimes09Field;
            }
            set {
                this.eTimes09Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.10")]
        public string eTimes10 {
            get {
                return this.eTimes10Field;
            }
            set {
                this.eTimes10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eTimes10Specified {
            get {
                return this.eTimes10FieldSpecified;
            }
            set {
                this.eTimes10FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.11", IsNullable=true)]
        public eTimesETimesString eTimes11 {
            get {
                return this.eTimes11Field;
            }
            set {
                this.eTimes11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.12", IsNullable=true)]
        public eTimesETimesString eTimes12 {
            get {
                return this.eTimes12Field;
            }
            set {
                this.eTimes12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.13")]
        public string eTimes13 {
            get {
                return this.eTimes13Field;
            }
            set {
                this.eTimes13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.14")]
        public string eTimes14 {
            get {
                return this.eTimes14Field;
            }
            set {
                this.eTimes14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eTimes14Specified {
            get {
                return this.eTimes14FieldSpecified;
            }
            set {
                this.eTimes14FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.15")]
        public string eTimes15 {
            get {
                return this.eTimes15Field;
            }
            set {
                this.eTimes15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eTimes15Specified {
            get {
                return this.eTimes15FieldSpecified;
            }
            set {
                this.eTimes15FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.16")]
        public string eTimes16 {
            get {
                return this.eTimes16Field;
            }
            set {
                this.eTimes16Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eTimes16Specified {
            get {
                return this.eTimes16FieldSpecified;
            }
            set {
                this.eTimes16FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.17")]
        public string eTimes17 {
            get {
                return this.eTimes17Field;
            }
            set {
                this.eTimes17Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eTimes17Specified {
            get {
                return this.eTimes17FieldSpecified;
            }
            set {
                this.eTimes17FieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public class eDispatch {
        
        private DispatchReason eDispatch01Field;
        
        private eDispatchEDispatch02 eDispatch02Field;
        
        private string eDispatch03Field;
        
        private string eDispatch04Field;
        
        private DispatchPriority eDispatch05Field;
        
        private bool eDispatch05FieldSpecified;
        
        private string eDispatch06Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDispatch.01")]
        public DispatchReason eDispatch01 {
            get {
                return this.eDispatch01Field;
            }
            set {
                this.eDispatch01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDispatch.02", IsNullable=true)]
        public eDispatchEDispatch02 eDispatch02 {
            get {
                return this.eDispatch02Field;
            }
            set {
                this.eDispatch02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDispatch.03")]
        public string eDispatch03 {
            get {
                return this.eDispatch03Field;
            }
            set {
                this.eDispatch03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDispatch.04")]
        public string eDispatch04 {
            get {
                return this.eDispatch04Field;
            }
            set {
                this.eDispatch04Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDispatch.05")]
        public DispatchPriority eDispatch05 {
            get {
                return this.eDispatch05Field;
            }
            set {
                this.eDispatch05Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eDispatch05Specified {
            get {
                return this.eDispatch05FieldSpecified;
            }
            set {
                this.eDispatch05FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDispatch.06")]
        public string eDispatch06 {
            get {
                return this.eDispatch06Field;
            }
            set {
                this.eDispatch06Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eDispatchEDispatch02 {
        
        private string nvField;
        
        private EMDPerformed valueField;
        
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
        public EMDPerformed Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public class eResponse {
        
        private eResponseEResponseAgencyGroup eResponseAgencyGroupField;
        
        private eResponseEResponse03 eResponse03Field;
        
        private eResponseEResponse04 eResponse04Field;
        
        private eResponseEResponseServiceGroup eResponseServiceGroupField;
        
        private UnitTransportEquipmentCapability eResponse07Field;
        
        private eResponseEResponse08[] eResponse08Field;
        
        private eResponseEResponse09[] eResponse09Field;
        
        private eResponseEResponse10[] eResponse10Field;
        
        private eResponseEResponse11[] eResponse11Field;
        
        private eResponseEResponse12[] eResponse12Field;
        
        private string eResponse13Field;
        
        private string eResponse14Field;
        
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
        public UnitTransportEquipmentCapability eResponse07 {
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eResponseEResponseAgencyGroup {
        
        private string eResponse01Field;
        
        private eResponseEResponseAgencyGroupEResponse02 eResponse02Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.01")]
        public string eResponse01 {
            get {
                return this.eResponse01Field;
            }
            set {
                this.eResponse01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.02")]
        public eResponseEResponseAgencyGroupEResponse02 eResponse02 {
            get {
                return this.eResponse02Field;
            }
            set {
                this.eResponse02Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eResponseEResponseServiceGroup {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eResponseEResponse08 {
        
        private string nvField;
        
        private string correlationIDField;
        
        private EMSDispatchDelayReason valueField;
        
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
        public string CorrelationID {
            get {
                return this.correlationIDField;
            }
            set {
                this.correlationIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public EMSDispatchDelayReason Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eResponseEResponse09 {
        
        private string nvField;
        
        private string correlationIDField;
        
        private EMSUnitDelayReason valueField;
        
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
        public string CorrelationID {
            get {
                return this.correlationIDField;
            }
            set {
                this.correlationIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public EMSUnitDelayReason Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eResponseEResponse10 {
        
        private string nvField;
        
        private string correlationIDField;
        
        private EMSSceneUnitDelayReason valueField;
        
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
        public string CorrelationID {
            get {
                return this.correlationIDField;
            }
            set {
                this.correlationIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public EMSSceneUnitDelayReason Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eResponseEResponse11 {
        
        private string nvField;
        
        private string correlationIDField;
        
        private EMSTransportUnitDelayReason valueField;
        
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
        public string CorrelationID {
            get {
                return this.correlationIDField;
            }
            set {
                this.correlationIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public EMSTransportUnitDelayReason Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eResponseEResponse12 {
        
        private string nvField;
        
        private string correlationIDField;
        
        private EMSTurnaroundUnitDelayReason valueField;
        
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
        public string CorrelationID {
            get {
                return this.correlationIDField;
            }
            set {
                this.correlationIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public EMSTurnaroundUnitDelayReason Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
