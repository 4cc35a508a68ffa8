namespace nemsis350ems {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eNarrative {
        [System.Xml.Serialization.XmlElementAttribute("eNarrative.01")]
        public eNarrativeENarrative01 eNarrative01 { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    public partial class eNarrativeENarrative01 {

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
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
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
                System.Xml.XmlCharacterData cdata = value[0] as System.Xml.XmlCharacterData;
                if (cdata != null && !string.IsNullOrEmpty(cdata.Data))
                {
                    NarrativeContent = cdata.Data;
                    return;
                }
                NarrativeContent = null;
            }
        }
    }
}
