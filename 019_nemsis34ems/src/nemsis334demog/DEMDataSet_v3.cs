namespace nemsis334demog {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.nemsis.org", IsNullable=false)]
    public partial class DEMDataSet {
        
        private dStateDState01[] dStateField;

        private dCustomConfigurationDCustomConfigurationCustomGroup[] dCustomConfigurationField;

        private DEMDataSetDemographicReport[] demographicReportField;

        [System.Xml.Serialization.XmlAnyElementAttribute("VersionComment")]
        public System.Xml.XmlComment VersionComment {
            get {
                System.Xml.XmlDocument x  = new System.Xml.XmlDocument();
                return x.CreateComment("Demographics 3.3.4");
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("dState.01", IsNullable=false)]
        public dStateDState01[] dState {
            get {
                return this.dStateField;
            }
            set {
                this.dStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("dCustomConfiguration.CustomGroup", IsNullable=false)]
        public dCustomConfigurationDCustomConfigurationCustomGroup[] dCustomConfiguration {
            get {
                return this.dCustomConfigurationField;
            }
            set {
                this.dCustomConfigurationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DemographicReport")]
        public DEMDataSetDemographicReport[] DemographicReport {
            get {
                return this.demographicReportField;
            }
            set {
                this.demographicReportField = value;
            }
        }
    }
}
