namespace nemsis334ems {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public class ePayment {
        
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
        
        private AmbulanceTransportCode ePayment43Field;
        
        private bool ePayment43FieldSpecified;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.01", IsNullable=true)]
        public ePaymentEPayment01 ePayment01 {
            get {
                return this.ePayment01Field;
            }
            set {
                this.ePayment01Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.CertificateGroup")]
        public ePaymentEPaymentCertificateGroup ePaymentCertificateGroup {
            get {
                return this.ePaymentCertificateGroupField;
            }
            set {
                this.ePaymentCertificateGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.08")]
        public ResidencyStatusOfThePatient ePayment08 {
            get {
                return this.ePayment08Field;
            }
            set {
                this.ePayment08Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment08Specified {
            get {
                return this.ePayment08FieldSpecified;
            }
            set {
                this.ePayment08FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.InsuranceGroup")]
        public ePaymentEPaymentInsuranceGroup[] ePaymentInsuranceGroup {
            get {
                return this.ePaymentInsuranceGroupField;
            }
            set {
                this.ePaymentInsuranceGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.ClosestRelativeGroup")]
        public ePaymentEPaymentClosestRelativeGroup ePaymentClosestRelativeGroup {
            get {
                return this.ePaymentClosestRelativeGroupField;
            }
            set {
                this.ePaymentClosestRelativeGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.EmployerGroup")]
        public ePaymentEPaymentEmployerGroup ePaymentEmployerGroup {
            get {
                return this.ePaymentEmployerGroupField;
            }
            set {
                this.ePaymentEmployerGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.40")]
        public ResponseUrgency ePayment40 {
            get {
                return this.ePayment40Field;
            }
            set {
                this.ePayment40Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment40Specified {
            get {
                return this.ePayment40FieldSpecified;
            }
            set {
                this.ePayment40FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.41")]
        public ePaymentEPayment41[] ePayment41 {
            get {
                return this.ePayment41Field;
            }
            set {
                this.ePayment41Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.42")]
        public ePaymentEPayment42[] ePayment42 {
            get {
                return this.ePayment42Field;
            }
            set {
                this.ePayment42Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.43")]
        public AmbulanceTransportCode ePayment43 {
            get {
                return this.ePayment43Field;
            }
            set {
                this.ePayment43Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment43Specified {
            get {
                return this.ePayment43FieldSpecified;
            }
            set {
                this.ePayment43FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.44")]
        public ePaymentEPayment44[] ePayment44 {
            get {
                return this.ePayment44Field;
            }
            set {
                this.ePayment44Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.45")]
        public string ePayment45 {
            get {
                return this.ePayment45Field;
            }
            set {
                this.ePayment45Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.46")]
        public string ePayment46 {
            get {
                return this.ePayment46Field;
            }
            set {
                this.ePayment46Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.47")]
        public ePaymentEPayment47[] ePayment47 {
            get {
                return this.ePayment47Field;
            }
            set {
                this.ePayment47Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.48")]
        public decimal ePayment48 {
            get {
                return this.ePayment48Field;
            }
            set {
                this.ePayment48Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment48Specified {
            get {
                return this.ePayment48FieldSpecified;
            }
            set {
                this.ePayment48FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.49")]
        public YesNoValues ePayment49 {
            get {
                return this.ePayment49Field;
            }
            set {
                this.ePayment49Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment49Specified {
            get {
                return this.ePayment49FieldSpecified;
            }
            set {
                this.ePayment49FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.50", IsNullable=true)]
        public ePaymentEPayment50 ePayment50 {
            get {
                return this.ePayment50Field;
            }
            set {
                this.ePayment50Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.51")]
        public ePaymentEPayment51[] ePayment51 {
            get {
                return this.ePayment51Field;
            }
            set {
                this.ePayment51Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.52")]
        public ePaymentEPayment52[] ePayment52 {
            get {
                return this.ePayment52Field;
            }
            set {
                this.ePayment52Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.53")]
        public string ePayment53 {
            get {
                return this.ePayment53Field;
            }
            set {
                this.ePayment53Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.54")]
        public string ePayment54 {
            get {
                return this.ePayment54Field;
            }
            set {
                this.ePayment54Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.SupplyItemGroup")]
        public ePaymentEPaymentSupplyItemGroup[] ePaymentSupplyItemGroup {
            get {
                return this.ePaymentSupplyItemGroupField;
            }
            set {
                this.ePaymentSupplyItemGroupField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.nemsis.org")]
    public class ePaymentEPayment01 {
        
        private string nvField;
        
        private PrimaryMethodOfPayment valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV {
            get {
                return this.nvField;
            }
            set {
                this.nvField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public PrimaryMethodOfPayment Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.nemsis.org")]
    public class ePaymentEPaymentCertificateGroup {
        
        private YesNoUnkValues ePayment02Field;
        
        private bool ePayment02FieldSpecified;
        
        private string ePayment03Field;
        
        private bool ePayment03FieldSpecified;
        
        private ePaymentEPaymentCertificateGroupEPayment04[] ePayment04Field;
        
        private HealthcareProviderType ePayment05Field;
        
        private bool ePayment05FieldSpecified;
        
        private string ePayment06Field;
        
        private string ePayment07Field;
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.02")]
        public YesNoUnkValues ePayment02 {
            get {
                return this.ePayment02Field;
            }
            set {
                this.ePayment02Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment02Specified {
            get {
                return this.ePayment02FieldSpecified;
            }
            set {
                this.ePayment02FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.03")]
        public string ePayment03 {
            get {
                return this.ePayment03Field;
            }
            set {
                this.ePayment03Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment03Specified {
            get {
                return this.ePayment03FieldSpecified;
            }
            set {
                this.ePayment03FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.04")]
        public ePaymentEPaymentCertificateGroupEPayment04[] ePayment04 {
            get {
                return this.ePayment04Field;
            }
            set {
                this.ePayment04Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.05")]
        public HealthcareProviderType ePayment05 {
            get {
                return this.ePayment05Field;
            }
            set {
                this.ePayment05Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment05Specified {
            get {
                return this.ePayment05FieldSpecified;
            }
            set {
                this.ePayment05FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.06")]
        public string ePayment06 {
            get {
                return this.ePayment06Field;
            }
            set {
                this.ePayment06Field = value;
            }
        }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.nemsis.org")]
    public class ePaymentEPaymentCertificateGroupEPayment04 {
        
        private string correlationIDField;
        
        private Reason valueField;
        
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
        public Reason Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.nemsis.org")]
    public class ePaymentEPaymentInsuranceGroup {
        
        private string ePayment09Field;
        
        private string ePayment10Field;
        
        private InsuranceCompanyBillingPriority ePayment11Field;
        
        private bool ePayment11FieldSpecified;
        
        private ePaymentEPaymentInsuranceGroupEPayment12 ePayment12Field;
        
        private string ePayment13Field;
        
        private string ePayment14Field;
        
        private string ePayment15Field;
        
        private string ePayment16Field;
        
        private string ePayment17Field;
        
        private string ePayment18Field;
        
        private string ePayment19Field;
        
        private string ePayment20Field;
        
        private string ePayment21Field;
        
        private RelationshipToInsured ePayment22Field;
        
        private bool ePayment22FieldSpecified;
        
        private string correlationIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.09")]
        public string ePayment09 {
            get {
                return this.ePayment09Field;
            }
            set {
                this.ePayment09Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.10")]
        public string ePayment10 {
            get {
                return this.ePayment10Field;
            }
            set {
                this.ePayment10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.11")]
        public InsuranceCompanyBillingPriority ePayment11 {
            get {
                return this.ePayment11Field;
            }
            set {
                this.ePayment11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment11Specified {
            get {
                return this.ePayment11FieldSpecified;
            }
            set {
                this.ePayment11FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.12")]
        public ePaymentEPaymentInsuranceGroupEPayment12 ePayment12 {
            get {
                return this.ePayment12Field;
            }
            set {
                this.ePayment12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.13", DataType="positiveInteger")]
        public string ePayment13 {
            get {
                return this.ePayment13Field;
            }
            set {
                this.ePayment13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.14")]
        public string ePayment14 {
            get {
                return this.ePayment14Field;
            }
            set {
                this.ePayment14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.15")]
        public string ePayment15 {
            get {
                return this.ePayment15Field;
            }
            set {
                this.ePayment15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.16")]
        public string ePayment16 {
            get {
                return this.ePayment16Field;
            }
            set {
                this.ePayment16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.17")]
        public string ePayment17 {
            get {
                return this.ePayment17Field;
            }
            set {
                this.ePayment17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.18")]
        public string ePayment18 {
            get {
                return this.ePayment18Field;
            }
            set {
                this.ePayment18Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.19")]
        public string ePayment19 {
            get {
                return this.ePayment19Field;
            }
            set {
                this.ePayment19Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.20")]
        public string ePayment20 {
            get {
                return this.ePayment20Field;
            }
            set {
                this.ePayment20Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.21")]
        public string ePayment21 {
            get {
                return this.ePayment21Field;
            }
            set {
                this.ePayment21Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.22")]
        public RelationshipToInsured ePayment22 {
            get {
                return this.ePayment22Field;
            }
            set {
                this.ePayment22Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment22Specified {
            get {
                return this.ePayment22FieldSpecified;
            }
            set {
                this.ePayment22FieldSpecified = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.nemsis.org")]
    public class ePaymentEPaymentClosestRelativeGroup {
        
        private string ePayment23Field;
        
        private string ePayment24Field;
        
        private string ePayment25Field;
        
        private ePaymentEPaymentClosestRelativeGroupEPayment26 ePayment26Field;
        
        private string ePayment27Field;
        
        private string ePayment28Field;
        
        private string ePayment29Field;
        
        private string ePayment30Field;
        
        private ePaymentEPaymentClosestRelativeGroupEPayment31[] ePayment31Field;
        
        private ClosestRelativeGuardianRelationship ePayment32Field;
        
        private bool ePayment32FieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.23")]
        public string ePayment23 {
            get {
                return this.ePayment23Field;
            }
            set {
                this.ePayment23Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.24")]
        public string ePayment24 {
            get {
                return this.ePayment24Field;
            }
            set {
                this.ePayment24Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.25")]
        public string ePayment25 {
            get {
                return this.ePayment25Field;
            }
            set {
                this.ePayment25Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.26")]
        public ePaymentEPaymentClosestRelativeGroupEPayment26 ePayment26 {
            get {
                return this.ePayment26Field;
            }
            set {
                this.ePayment26Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.27", DataType="positiveInteger")]
        public string ePayment27 {
            get {
                return this.ePayment27Field;
            }
            set {
                this.ePayment27Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.28")]
        public string ePayment28 {
            get {
                return this.ePayment28Field;
            }
            set {
                this.ePayment28Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.29")]
        public string ePayment29 {
            get {
                return this.ePayment29Field;
            }
            set {
                this.ePayment29Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.30")]
        public string ePayment30 {
            get {
                return this.ePayment30Field;
            }
            set {
                this.ePayment30Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.31")]
        public ePaymentEPaymentClosestRelativeGroupEPayment31[] ePayment31 {
            get {
                return this.ePayment31Field;
            }
            set {
                this.ePayment31Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.32")]
        public ClosestRelativeGuardianRelationship ePayment32 {
            get {
                return this.ePayment32Field;
            }
            set {
                this.ePayment32Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment32Specified {
            get {
                return this.ePayment32FieldSpecified;
            }
            set {
                this.ePayment32FieldSpecified = value;
            }
        }
    }
}
