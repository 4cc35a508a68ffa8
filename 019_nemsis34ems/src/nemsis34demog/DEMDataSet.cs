#pragma warning disable 1591

namespace nemsis34demog {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.nemsis.org", IsNullable=false)]
    public partial class DEMDataSet {
        
        private dStateDState01[] dStateField;
        
        private dCustomConfigurationDCustomConfigurationCustomGroup[] dCustomConfigurationField;
        
        private DEMDataSetDemographicReport[] demographicReportField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute("VersionComment")]
        public System.Xml.XmlComment VersionComment {
            get {
                System.Xml.XmlDocument arbitraryXmlDocument = new System.Xml.XmlDocument();
                System.Xml.XmlComment comment = arbitraryXmlDocument.CreateComment("Demographics 3.4.0");
                return comment;
            }
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("dState.01", IsNullable=false)]
        public dStateDState01[] dState {
            get {
                return this.dStateField;
            }
            set {
                this.dStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("dCustomConfiguration.CustomGroup", IsNullable=false)]
        public dCustomConfigurationDCustomConfigurationCustomGroup[] dCustomConfiguration {
            get {
                return this.dCustomConfigurationField;
            }
            set {
                this.dCustomConfigurationField = value;
            }
        }
        
        /// <remarks/>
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

#pragma warning restore 1591
