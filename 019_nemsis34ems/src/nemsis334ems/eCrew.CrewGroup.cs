namespace nemsis334ems {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eCrewsECrewCrewGroup {
        
        private eCrewsECrewCrewGroupECrew01 eCrew01Field;
        
        private eCrewsECrewCrewGroupECrew02 eCrew02Field;
        
        private eCrewsECrewCrewGroupECrew03[] eCrew03Field;
        
        private string correlationIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("eCrew.01", IsNullable=true)]
        public eCrewsECrewCrewGroupECrew01 eCrew01 {
            get {
                return this.eCrew01Field;
            }
            set {
                this.eCrew01Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eCrew.02", IsNullable=true)]
        public eCrewsECrewCrewGroupECrew02 eCrew02 {
            get {
                return this.eCrew02Field;
            }
            set {
                this.eCrew02Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eCrew.03", IsNullable=true)]
        public eCrewsECrewCrewGroupECrew03[] eCrew03 {
            get {
                return this.eCrew03Field;
            }
            set {
                this.eCrew03Field = value;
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
