#pragma warning disable 1591

namespace nemsis350demog {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dCustomResultsDCustomResultsResultsGroup {
        
        private dCustomResultsDCustomResultsResultsGroupDCustomResults01[] dCustomResults01Field;
        
        private string dCustomResults02Field;
        
        private string dCustomResults03Field;
        
        private string correlationIDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dCustomResults.01", IsNullable=true)]
        public dCustomResultsDCustomResultsResultsGroupDCustomResults01[] dCustomResults01 {
            get {
                return this.dCustomResults01Field;
            }
            set {
                this.dCustomResults01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dCustomResults.02")]
        public string dCustomResults02 {
            get {
                return this.dCustomResults02Field;
            }
            set {
                this.dCustomResults02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dCustomResults.03")]
        public string dCustomResults03 {
            get {
                return this.dCustomResults03Field;
            }
            set {
                this.dCustomResults03Field = value;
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

#pragma warning restore 1591
