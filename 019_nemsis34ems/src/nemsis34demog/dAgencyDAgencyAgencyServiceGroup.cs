#pragma warning disable 1591

namespace nemsis34demog {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dAgencyDAgencyAgencyServiceGroup {
        
        private dAgencyDAgencyAgencyServiceGroupDAgency05 dAgency05Field;
        
        private dAgencyDAgencyAgencyServiceGroupDAgency06[] dAgency06Field;
        
        private dAgencyDAgencyAgencyServiceGroupDAgency07[] dAgency07Field;
        
        private dAgencyDAgencyAgencyServiceGroupDAgency08[] dAgency08Field;
        
        private string correlationIDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dAgency.05")]
        public dAgencyDAgencyAgencyServiceGroupDAgency05 dAgency05 {
            get {
                return this.dAgency05Field;
            }
            set {
                this.dAgency05Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dAgency.06")]
        public dAgencyDAgencyAgencyServiceGroupDAgency06[] dAgency06 {
            get {
                return this.dAgency06Field;
            }
            set {
                this.dAgency06Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dAgency.07", IsNullable=true)]
        public dAgencyDAgencyAgencyServiceGroupDAgency07[] dAgency07 {
            get {
                return this.dAgency07Field;
            }
            set {
                this.dAgency07Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dAgency.08", IsNullable=true)]
        public dAgencyDAgencyAgencyServiceGroupDAgency08[] dAgency08 {
            get {
                return this.dAgency08Field;
            }
            set {
                this.dAgency08Field = value;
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
