namespace nemsis34ems {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.nemsis.org")]
    public class eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroup {
        
        private eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway02 eAirway02Field;
        
        private eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway03 eAirway03Field;
        
        private eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway04[] eAirway04Field;
        
        private string eAirway05Field;
        
        private eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway06 eAirway06Field;
        
        private eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway07 eAirway07Field;
        
        private string correlationIDField;
        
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
}
