using System.Xml;
using System.Xml.Serialization;

namespace nemsis34ems
{

    public class eNarrativeENarrative01 {

        private string nvField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV {
            get {
                return this.nvField;
            }
            set {
                this.nvField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public string NarrativeContent { get; set; }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.Xml.XmlNode[] Value
        {
            get
            {
                XmlDocument doc = new System.Xml.XmlDocument();
                if (!string.IsNullOrEmpty(NarrativeContent))
                {
                    return new System.Xml.XmlNode[] {
                        doc.CreateCDataSection(NarrativeContent.Substring(0, System.Math.Min(NarrativeContent.Length, 10000)))};
                }
                return null;
            }
            set
            {
                if (value == null)
                {
                    NarrativeContent = null;
                    return;
                }
                XmlCharacterData cdata = value[0] as XmlCharacterData;
                if (cdata != null && !string.IsNullOrEmpty(cdata.Data))
                {
                    NarrativeContent = cdata.Data;
                    return;
                }
                NarrativeContent = null;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public class eHistory {
        
        private eHistoryEHistory01[] eHistory01Field;

        private eHistoryEHistoryPractitionerGroup[] eHistoryPractitionerGroupField;

        private eHistoryEHistory05[] eHistory05Field;

        private eHistoryEHistory06[] eHistory06Field;

        private eHistoryEHistory07[] eHistory07Field;

        private eHistoryEHistory08[] eHistory08Field;

        private eHistoryEHistory09[] eHistory09Field;

        private eHistoryEHistoryImmunizationsGroup[] eHistoryImmunizationsGroupField;

        private eHistoryEHistoryCurrentMedsGroup[] eHistoryCurrentMedsGroupField;

        private YesNoValues eHistory16Field;

        private bool eHistory16FieldSpecified;

        private eHistoryEHistory17[] eHistory17Field;

        private eHistoryEHistory18 eHistory18Field;

        private string eHistory19Field;

        private bool eHistory19FieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("eHistory.01", IsNullable=true)]
        public eHistoryEHistory01[] eHistory01 {
            get {
                return this.eHistory01Field;
            }
            set {
                this.eHistory01Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eHistory.PractitionerGroup")]
        public eHistoryEHistoryPractitionerGroup[] eHistoryPractitionerGroup {
            get {
                return this.eHistoryPractitionerGroupField;
            }
            set {
                this.eHistoryPractitionerGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eHistory.05", IsNullable=true)]
        public eHistoryEHistory05[] eHistory05 {
            get {
                return this.eHistory05Field;
            }
            set {
                this.eHistory05Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eHistory.06", IsNullable=true)]
        public eHistoryEHistory06[] eHistory06 {
            get {
                return this.eHistory06Field;
            }
            set {
                this.eHistory06Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eHistory.07")]
        public eHistoryEHistory07[] eHistory07 {
            get {
                return this.eHistory07Field;
            }
            set {
                this.eHistory07Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eHistory.08", IsNullable=true)]
        public eHistoryEHistory08[] eHistory08 {
            get {
                return this.eHistory08Field;
            }
            set {
                this.eHistory08Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eHistory.09")]
        public eHistoryEHistory09[] eHistory09 {
            get {
                return this.eHistory09Field;
            }
            set {
                this.eHistory09Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eHistory.ImmunizationsGroup")]
        public eHistoryEHistoryImmunizationsGroup[] eHistoryImmunizationsGroup {
            get {
                return this.eHistoryImmunizationsGroupField;
            }
            set {
                this.eHistoryImmunizationsGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eHistory.CurrentMedsGroup")]
        public eHistoryEHistoryCurrentMedsGroup[] eHistoryCurrentMedsGroup {
            get {
                return this.eHistoryCurrentMedsGroupField;
            }
            set {
                this.eHistoryCurrentMedsGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eHistory.16")]
        public YesNoValues eHistory16 {
            get {
                return this.eHistory16Field;
            }
            set {
                this.eHistory16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eHistory16Specified {
            get {
                return this.eHistory16FieldSpecified;
            }
            set {
                this.eHistory16FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eHistory.17", IsNullable=true)]
        public eHistoryEHistory17[] eHistory17 {
            get {
                return this.eHistory17Field;
            }
            set {
                this.eHistory17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eHistory.18", IsNullable=false)]
        public eHistoryEHistory18 eHistory18 {
            get {
                return this.eHistory18Field;
            }
            set {
                this.eHistory18Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eHistory.19")]
        public string eHistory19 {
            get {
                return this.eHistory19Field;
            }
            set {
                this.eHistory19Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eHistory19Specified {
            get {
                return this.eHistory19FieldSpecified;
            }
            set {
                this.eHistory19FieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eHistoryEHistoryPractitionerGroup {
        
        private string eHistory02Field;

        private string eHistory03Field;

        private string eHistory04Field;

        private string correlationIDField;

        [System.Xml.Serialization.XmlElementAttribute("eHistory.02")]
        public string eHistory02 {
            get {
                return this.eHistory02Field;
            }
            set {
                this.eHistory02Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eHistory.03")]
        public string eHistory03 {
            get {
                return this.eHistory03Field;
            }
            set {
                this.eHistory03Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eHistory.04")]
        public string eHistory04 {
            get {
                return this.eHistory04Field;
            }
            set {
                this.eHistory04Field = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eHistoryEHistoryImmunizationsGroup {
        
        private ImmunizationType eHistory10Field;

        private bool eHistory10FieldSpecified;

        private string eHistory11Field;

        private string correlationIDField;

        [System.Xml.Serialization.XmlElementAttribute("eHistory.10")]
        public ImmunizationType eHistory10 {
            get {
                return this.eHistory10Field;
            }
            set {
                this.eHistory10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eHistory10Specified {
            get {
                return this.eHistory10FieldSpecified;
            }
            set {
                this.eHistory10FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eHistory.11", DataType="integer")]
        public string eHistory11 {
            get {
                return this.eHistory11Field;
            }
            set {
                this.eHistory11Field = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eHistoryEHistoryCurrentMedsGroup {
        
        private eHistoryEHistoryCurrentMedsGroupEHistory12 eHistory12Field;

        private decimal eHistory13Field;

        private bool eHistory13FieldSpecified;

        private CurrentMedicationDosageUnit eHistory14Field;

        private bool eHistory14FieldSpecified;

        private CurrentMedicationAdministrationRoute eHistory15Field;

        private bool eHistory15FieldSpecified;

        private string correlationIDField;

        [System.Xml.Serialization.XmlElementAttribute("eHistory.12", IsNullable=true)]
        public eHistoryEHistoryCurrentMedsGroupEHistory12 eHistory12 {
            get {
                return this.eHistory12Field;
            }
            set {
                this.eHistory12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eHistory.13")]
        public decimal eHistory13 {
            get {
                return this.eHistory13Field;
            }
            set {
                this.eHistory13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eHistory13Specified {
            get {
                return this.eHistory13FieldSpecified;
            }
            set {
                this.eHistory13FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eHistory.14")]
        public CurrentMedicationDosageUnit eHistory14 {
            get {
                return this.eHistory14Field;
            }
            set {
                this.eHistory14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eHistory14Specified {
            get {
                return this.eHistory14FieldSpecified;
            }
            set {
                this.eHistory14FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eHistory.15")]
        public CurrentMedicationAdministrationRoute eHistory15 {
            get {
                return this.eHistory15Field;
            }
            set {
                this.eHistory15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eHistory15Specified {
            get {
                return this.eHistory15FieldSpecified;
            }
            set {
                this.eHistory15FieldSpecified = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eHistoryEHistory17 {
        
        private string pnField;

        private string nvField;

        private string correlationIDField;

        private AlcoholDrugUseIndicators valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV {
            get {
                return this.nvField;
            }
            set {
                this.nvField = value;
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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public AlcoholDrugUseIndicators Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
