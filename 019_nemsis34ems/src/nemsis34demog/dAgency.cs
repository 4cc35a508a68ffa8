#pragma warning disable 1591

namespace nemsis34demog {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public partial class dAgency {
        
        private string dAgency01Field;
        
        private dAgencyDAgency02 dAgency02Field;
        
        private dAgencyDAgency03 dAgency03Field;
        
        private dAgencyDAgency04 dAgency04Field;
        
        private dAgencyDAgencyAgencyServiceGroup[] dAgencyAgencyServiceGroupField;
        
        private dAgencyDAgency09 dAgency09Field;
        
        private dAgencyDAgency10[] dAgency10Field;
        
        private StateCertificationLicensureLevels dAgency11Field;
        
        private OrganizationStatus dAgency12Field;
        
        private OrganizationalType dAgency13Field;
        
        private dAgencyDAgency14 dAgency14Field;
        
        private dAgencyDAgencyAgencyYearGroup[] dAgencyAgencyYearGroupField;
        
        private EMSAgencyTimeZone dAgency23Field;
        
        private bool dAgency23FieldSpecified;
        
        private YesNoValues dAgency24Field;
        
        private bool dAgency24FieldSpecified;
        
        private dAgencyDAgency25[] dAgency25Field;
        
        private dAgencyDAgency26[] dAgency26Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dAgency.01")]
        public string dAgency01 {
            get {
                return this.dAgency01Field;
            }
            set {
                this.dAgency01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dAgency.02")]
        public dAgencyDAgency02 dAgency02 {
            get {
                return this.dAgency02Field;
            }
            set {
                this.dAgency02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dAgency.03", IsNullable=true)]
        public dAgencyDAgency03 dAgency03 {
            get {
                return this.dAgency03Field;
            }
            set {
                this.dAgency03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dAgency.04")]
        public dAgencyDAgency04 dAgency04 {
            get {
                return this.dAgency04Field;
            }
            set {
                this.dAgency04Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dAgency.AgencyServiceGroup")]
        public dAgencyDAgencyAgencyServiceGroup[] dAgencyAgencyServiceGroup {
            get {
                return this.dAgencyAgencyServiceGroupField;
            }
            set {
                this.dAgencyAgencyServiceGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dAgency.09")]
        public dAgencyDAgency09 dAgency09 {
            get {
                return this.dAgency09Field;
            }
            set {
                this.dAgency09Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dAgency.10", IsNullable=true)]
        public dAgencyDAgency10[] dAgency10 {
            get {
                return this.dAgency10Field;
            }
            set {
                this.dAgency10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dAgency.11")]
        public StateCertificationLicensureLevels dAgency11 {
            get {
                return this.dAgency11Field;
            }
            set {
                this.dAgency11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dAgency.12")]
        public OrganizationStatus dAgency12 {
            get {
                return this.dAgency12Field;
            }
            set {
                this.dAgency12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dAgency.13")]
        public OrganizationalType dAgency13 {
            get {
                return this.dAgency13Field;
            }
            set {
                this.dAgency13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dAgency.14")]
        public dAgencyDAgency14 dAgency14 {
            get {
                return this.dAgency14Field;
            }
            set {
                this.dAgency14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dAgency.AgencyYearGroup")]
        public dAgencyDAgencyAgencyYearGroup[] dAgencyAgencyYearGroup {
            get {
                return this.dAgencyAgencyYearGroupField;
            }
            set {
                this.dAgencyAgencyYearGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dAgency.23")]
        public EMSAgencyTimeZone dAgency23 {
            get {
                return this.dAgency23Field;
            }
            set {
                this.dAgency23Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dAgency23Specified {
            get {
                return this.dAgency23FieldSpecified;
            }
            set {
                this.dAgency23FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dAgency.24")]
        public YesNoValues dAgency24 {
            get {
                return this.dAgency24Field;
            }
            set {
                this.dAgency24Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dAgency24Specified {
            get {
                return this.dAgency24FieldSpecified;
            }
            set {
                this.dAgency24FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dAgency.25", IsNullable=true)]
        public dAgencyDAgency25[] dAgency25 {
            get {
                return this.dAgency25Field;
            }
            set {
                this.dAgency25Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dAgency.26", IsNullable=true)]
        public dAgencyDAgency26[] dAgency26 {
            get {
                return this.dAgency26Field;
            }
            set {
                this.dAgency26Field = value;
            }
        }
    }
}

#pragma warning restore 1591
