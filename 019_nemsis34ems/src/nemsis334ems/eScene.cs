namespace nemsis334ems {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public partial class eScene {
        
        private eSceneEScene01 eScene01Field;
        
        private eSceneESceneResponderGroup[] eSceneResponderGroupField;
        
        private string eScene05Field;

        private bool eScene05FieldSpecified;

        private eSceneEScene06 eScene06Field;
        
        private eSceneEScene07 eScene07Field;
        
        private eSceneEScene08 eScene08Field;
        
        private eSceneEScene09 eScene09Field;
        
        private eSceneEScene10 eScene10Field;
        
        private string eScene11Field;
        
        private string eScene12Field;
        
        private string eScene13Field;
        
        private eSceneEScene14 eScene14Field;
        
        private eSceneEScene15 eScene15Field;
        
        private eSceneEScene16 eScene16Field;
        
        private eSceneEScene17 eScene17Field;
        
        private eSceneEScene18 eScene18Field;
        
        private eSceneEScene19 eScene19Field;
        
        private eSceneEScene20 eScene20Field;
        
        private eSceneEScene21 eScene21Field;
        
        private string eScene22Field;
        
        private string eScene23Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eScene.01", IsNullable=true)]
        public eSceneEScene01 eScene01 {
            get {
                return this.eScene01Field;
            }
            set {
                this.eScene01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eScene.ResponderGroup")]
        public eSceneESceneResponderGroup[] eSceneResponderGroup {
            get {
                return this.eSceneResponderGroupField;
            }
            set {
                this.eSceneResponderGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eScene.05")]
        public string eScene05 {
            get {
                return this.eScene05Field;
            }
            set {
                this.eScene05Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eScene05Specified {
            get {
                return this.eScene05FieldSpecified;
            }
            set {
                this.eScene05FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eScene.06", IsNullable=true)]
        public eSceneEScene06 eScene06 {
            get {
                return this.eScene06Field;
            }
            set {
                this.eScene06Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eScene.07", IsNullable=true)]
        public eSceneEScene07 eScene07 {
            get {
                return this.eScene07Field;
            }
            set {
                this.eScene07Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eScene.08", IsNullable=true)]
        public eSceneEScene08 eScene08 {
            get {
                return this.eScene08Field;
            }
            set {
                this.eScene08Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eScene.09", IsNullable=true)]
        public eSceneEScene09 eScene09 {
            get {
                return this.eScene09Field;
            }
            set {
                this.eScene09Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eScene.10", IsNullable=true)]
        public eSceneEScene10 eScene10 {
            get {
                return this.eScene10Field;
            }
            set {
                this.eScene10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eScene.11")]
        public string eScene11 {
            get {
                return this.eScene11Field;
            }
            set {
                this.eScene11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eScene.12")]
        public string eScene12 {
            get {
                return this.eScene12Field;
            }
            set {
                this.eScene12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eScene.13")]
        public string eScene13 {
            get {
                return this.eScene13Field;
            }
            set {
                this.eScene13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eScene.14", IsNullable=true)]
        public eSceneEScene14 eScene14 {
            get {
                return this.eScene14Field;
            }
            set {
                this.eScene14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eScene.15", IsNullable=true)]
        public eSceneEScene15 eScene15 {
            get {
                return this.eScene15Field;
            }
            set {
                this.eScene15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eScene.16", IsNullable=true)]
        public eSceneEScene16 eScene16 {
            get {
                return this.eScene16Field;
            }
            set {
                this.eScene16Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eScene.17", IsNullable=true)]
        public eSceneEScene17 eScene17 {
            get {
                return this.eScene17Field;
            }
            set {
                this.eScene17Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eScene.18", IsNullable=true)]
        public eSceneEScene18 eScene18 {
            get {
                return this.eScene18Field;
            }
            set {
                this.eScene18Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eScene.19", IsNullable=true)]
        public eSceneEScene19 eScene19 {
            get {
                return this.eScene19Field;
            }
            set {
                this.eScene19Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eScene.20", IsNullable=true)]
        public eSceneEScene20 eScene20 {
            get {
                return this.eScene20Field;
            }
            set {
                this.eScene20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eScene.21", IsNullable=true)]
        public eSceneEScene21 eScene21 {
            get {
                return this.eScene21Field;
            }
            set {
                this.eScene21Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eScene.22")]
        public string eScene22 {
            get {
                return this.eScene22Field;
            }
            set {
                this.eScene22Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eScene.23")]
        public string eScene23 {
            get {
                return this.eScene23Field;
            }
            set {
                this.eScene23Field = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eSceneEScene01 {
        
        private string nvField;
        
        private YesNoValues valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV {
            get {
                return this.nvField;
            }
            set {
                this.nvField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public YesNoValues Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eSceneESceneResponderGroup {
        
        private string eScene02Field;
        
        private string eScene03Field;
        
        private OtherServicesAtScene eScene04Field;

        private bool eScene04FieldSpecified;

        private string correlationIDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eScene.02")]
        public string eScene02 {
            get {
                return this.eScene02Field;
            }
            set {
                this.eScene02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eScene.03")]
        public string eScene03 {
            get {
                return this.eScene03Field;
            }
            set {
                this.eScene03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("eScene.04")]
        public OtherServicesAtScene eScene04 {
            get {
                return this.eScene04Field;
            }
            set {
                this.eScene04Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eScene04Specified {
            get {
                return this.eScene04FieldSpecified;
            }
            set {
                this.eScene04FieldSpecified = value;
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
