namespace nemsis34ems {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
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
        [System.Xml.Serialization.XmlElementAttribute("eScene.01", IsNullable=true)]
        public eSceneEScene01 eScene01 {
            get {
                return this.eScene01Field;
            }
            set {
                this.eScene01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eScene.ResponderGroup")]
        public eSceneESceneResponderGroup[] eSceneResponderGroup {
            get {
                return this.eSceneResponderGroupField;
            }
            set {
                this.eSceneResponderGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eScene.05")]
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
        [System.Xml.Serialization.XmlElementAttribute("eScene.06", IsNullable=true)]
        public eSceneEScene06 eScene06 {
            get {
                return this.eScene06Field;
            }
            set {
                this.eScene06Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eScene.07", IsNullable=true)]
        public eSceneEScene07 eScene07 {
            get {
                return this.eScene07Field;
            }
            set {
                this.eScene07Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eScene.08", IsNullable=true)]
        public eSceneEScene08 eScene08 {
            get {
                return this.eScene08Field;
            }
            set {
                this.eScene08Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eScene.09", IsNullable=true)]
        public eSceneEScene09 eScene09 {
            get {
                return this.eScene09Field;
            }
            set {
                this.eScene09Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eScene.10", IsNullable=true)]
        public eSceneEScene10 eScene10 {
            get {
                return this.eScene10Field;
            }
            set {
                this.eScene10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eScene.11")]
        public string eScene11 {
            get {
                return this.eScene11Field;
            }
            set {
                this.eScene11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eScene.12")]
        public string eScene12 {
            get {
                return this.eScene12Field;
            }
            set {
                this.eScene12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eScene.13")]
        public string eScene13 {
            get {
                return this.eScene13Field;
            }
            set {
                this.eScene13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eScene.14", IsNullable=true)]
        public eSceneEScene14 eScene14 {
            get {
                return this.eScene14Field;
            }
            set {
                this.eScene14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eScene.15", IsNullable=true)]
        public eSceneEScene15 eScene15 {
            get {
                return this.eScene15Field;
            }
            set {
                this.eScene15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eScene.16", IsNullable=true)]
        public eSceneEScene16 eScene16 {
            get {
                return this.eScene16Field;
            }
            set {
                this.eScene16Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eScene.17", IsNullable=true)]
        public eSceneEScene17 eScene17 {
            get {
                return this.eScene17Field;
            }
            set {
                this.eScene17Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eScene.18", IsNullable=true)]
        public eSceneEScene18 eScene18 {
            get {
                return this.eScene18Field;
            }
            set {
                this.eScene18Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eScene.19", IsNullable=true)]
        public eSceneEScene19 eScene19 {
            get {
                return this.eScene19Field;
            }
            set {
                this.eScene19Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eScene.20", IsNullable=true)]
        public eSceneEScene20 eScene20 {
            get {
                return this.eScene20Field;
            }
            set {
                this.eScene20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eScene.21", IsNullable=true)]
        public eSceneEScene21 eScene21 {
            get {
                return this.eScene21Field;
            }
            set {
                this.eScene21Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eScene.22")]
        public string eScene22 {
            get {
                return this.eScene22Field;
            }
            set {
                this.eScene22Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eScene.23")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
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
        [System.Xml.Serialization.XmlElementAttribute("eScene.02")]
        public string eScene02 {
            get {
                return this.eScene02Field;
            }
            set {
                this.eScene02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eScene.03")]
        public string eScene03 {
            get {
                return this.eScene03Field;
            }
            set {
                this.eScene03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eScene.04")]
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public partial class ePayment {
        
        private ePaymentEPayment01 ePayment01Field;
        
        private ePaymentEPaymentCertificateGroup ePaymentCertificateGroupField;
        
        private ResidencyStatusOfThePatient ePayment08Field;
        
        private bool ePayment08FieldSpecified;
        
        private ePaymentEPaymentInsuranceGroup[] ePaymentInsuranceGroupField;
        
        private ePaymentEPaymentClosestRelativeGroup ePaymentClosestRelativeGroupField;
        
        private ePaymentEPaymentEmployerGroup ePaymentEmployerGroupField;
        
        private ResponseUrgency ePayment40Field;
        
        private bool ePayment40FieldSpecified;
        
        private ePaymentEPayment41[] ePayment41Field;
        
        private ePaymentEPayment42[] ePayment42Field;
        
        private ePaymentEPayment44[] ePayment44Field;
        
        private string ePayment45Field;
        
        private string ePayment46Field;
        
        private ePaymentEPayment47[] ePayment47Field;
        
        private decimal ePayment48Field;
        
        private bool ePayment48FieldSpecified;
        
        private YesNoValues ePayment49Field;
        
        private bool ePayment49FieldSpecified;
        
        private ePaymentEPayment50 ePayment50Field;
        
        private ePaymentEPayment51[] ePayment51Field;
        
        private ePaymentEPayment52[] ePayment52Field;
        
        private string ePayment53Field;
        
        private string ePayment54Field;
        
        private ePaymentEPaymentSupplyItemGroup[] ePaymentSupplyItemGroupField;
        
        private PayerType ePayment57Field;
        
        private bool ePayment57FieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.01", IsNullable=true)]
        public ePaymentEPayment01 ePayment01 {
            get {
                return this.ePayment01Field;
            }
            set {
                this.ePayment01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.CertificateGroup")]
        public ePaymentEPaymentCertificateGroup ePaymentCertificateGroup {
            get {
                return this.ePaymentCertificateGroupField;
            }
            set {
                this.ePaymentCertificateGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.08")]
        public ResidencyStatusOfThePatient ePayment08 {
            get {
                return this.ePayment08Field;
            }
            set {
                this.ePayment08Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment08Specified {
            get {
                return this.ePayment08FieldSpecified;
            }
            set {
                this.ePayment08FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.InsuranceGroup")]
        public ePaymentEPaymentInsuranceGroup[] ePaymentInsuranceGroup {
            get {
                return this.ePaymentInsuranceGroupField;
            }
            set {
                this.ePaymentInsuranceGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.ClosestRelativeGroup")]
        public ePaymentEPaymentClosestRelativeGroup ePaymentClosestRelativeGroup {
            get {
                return this.ePaymentClosestRelativeGroupField;
            }
            set {
                this.ePaymentClosestRelativeGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.EmployerGroup")]
        public ePaymentEPaymentEmployerGroup ePaymentEmployerGroup {
            get {
                return this.ePaymentEmployerGroupField;
            }
            set {
                this.ePaymentEmployerGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.40")]
        public ResponseUrgency ePayment40 {
            get {
                return this.ePayment40Field;
            }
            set {
                this.ePayment40Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment40Specified {
            get {
                return this.ePayment40FieldSpecified;
            }
            set {
                this.ePayment40FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.41")]
        public ePaymentEPayment41[] ePayment41 {
            get {
                return this.ePayment41Field;
            }
            set {
                this.ePayment41Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.42")]
        public ePaymentEPayment42[] ePayment42 {
            get {
                return this.ePayment42Field;
            }
            set {
                this.ePayment42Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.44")]
        public ePaymentEPayment44[] ePayment44 {
            get {
                return this.ePayment44Field;
            }
            set {
                this.ePayment44Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.45")]
        public string ePayment45 {
            get {
                return this.ePayment45Field;
            }
            set {
                this.ePayment45Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.46")]
        public string ePayment46 {
            get {
                return this.ePayment46Field;
            }
            set {
                this.ePayment46Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.47")]
        public ePaymentEPayment47[] ePayment47 {
            get {
                return this.ePayment47Field;
            }
            set {
                this.ePayment47Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.48")]
        public decimal ePayment48 {
            get {
                return this.ePayment48Field;
            }
            set {
                this.ePayment48Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment48Specified {
            get {
                return this.ePayment48FieldSpecified;
            }
            set {
                this.ePayment48FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.49")]
        public YesNoValues ePayment49 {
            get {
                return this.ePayment49Field;
            }
            set {
                this.ePayment49Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment49Specified {
            get {
                return this.ePayment49FieldSpecified;
            }
            set {
                this.ePayment49FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.50", IsNullable=true)]
        public ePaymentEPayment50 ePayment50 {
            get {
                return this.ePayment50Field;
            }
            set {
                this.ePayment50Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.51")]
        public ePaymentEPayment51[] ePayment51 {
            get {
                return this.ePayment51Field;
            }
            set {
                this.ePayment51Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.52")]
        public ePaymentEPayment52[] ePayment52 {
            get {
                return this.ePayment52Field;
            }
            set {
                this.ePayment52Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.53")]
        public string ePayment53 {
            get {
                return this.ePayment53Field;
            }
            set {
                this.ePayment53Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.54")]
        public string ePayment54 {
            get {
                return this.ePayment54Field;
            }
            set {
                this.ePayment54Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.SupplyItemGroup")]
        public ePaymentEPaymentSupplyItemGroup[] ePaymentSupplyItemGroup {
            get {
                return this.ePaymentSupplyItemGroupField;
            }
            set {
                this.ePaymentSupplyItemGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.57")]
        public PayerType ePayment57 {
            get {
                return this.ePayment57Field;
            }
            set {
                this.ePayment57Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment57Specified {
            get {
                return this.ePayment57FieldSpecified;
            }
            set {
                this.ePayment57FieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class ePaymentEPaymentCertificateGroup {
        
        private YesNoUnkValues ePayment02Field;
        
        private bool ePayment02FieldSpecified;
        
        private string ePayment03Field;
        
        private bool ePayment03FieldSpecified;
        
        private ePaymentEPaymentCertificateGroupEPayment04[] ePayment04Field;
        
        private HealthcareProviderType ePayment05Field;
        
        private bool ePayment05FieldSpecified;
        
        private string ePayment06Field;
        
        private string ePayment07Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.02")]
        public YesNoUnkValues ePayment02 {
            get {
                return this.ePayment02Field;
            }
            set {
                this.ePayment02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment02Specified {
            get {
                return this.ePayment02FieldSpecified;
            }
            set {
                this.ePayment02FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.03")]
        public string ePayment03 {
            get {
                return this.ePayment03Field;
            }
            set {
                this.ePayment03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment03Specified {
            get {
                return this.ePayment03FieldSpecified;
            }
            set {
                this.ePayment03FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.04")]
        public ePaymentEPaymentCertificateGroupEPayment04[] ePayment04 {
            get {
                return this.ePayment04Field;
            }
            set {
                this.ePayment04Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.05")]
        public HealthcareProviderType ePayment05 {
            get {
                return this.ePayment05Field;
            }
            set {
                this.ePayment05Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment05Specified {
            get {
                return this.ePayment05FieldSpecified;
            }
            set {
                this.ePayment05FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.06")]
        public string ePayment06 {
            get {
                return this.ePayment06Field;
            }
            set {
                this.ePayment06Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.07")]
        public string ePayment07 {
            get {
                return this.ePayment07Field;
            }
            set {
                this.ePayment07Field = value;
            }
        }
    }
}
