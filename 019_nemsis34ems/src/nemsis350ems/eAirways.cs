namespace nemsis350ems {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public class eAirways {
        
        private eAirwaysEAirwayAirwayGroup eAirwayAirwayGroupField;
        
        /// <remarks/>
        [XmlElementAttribute("eAirway.AirwayGroup")]
        public eAirwaysEAirwayAirwayGroup eAirwayAirwayGroup {
            get {
                return this.eAirwayAirwayGroupField;
            }
            set {
                this.eAirwayAirwayGroupField = value;
            }
        }
    }
}
