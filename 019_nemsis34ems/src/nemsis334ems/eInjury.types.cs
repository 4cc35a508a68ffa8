namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eInjury {
        
        private eInjuryEInjury01[] eInjury01Field;
        
        private eInjuryEInjury02[] eInjury02Field;
        
        private eInjuryEInjury03[] eInjury03Field;
        
        private eInjuryEInjury04[] eInjury04Field;
        
        private string eInjury05Field;
        
        private SeatRowLocation eInjury06Field;
        
        private eInjuryEInjury07[] eInjury07Field;
        
        private eInjuryEInjury08[] eInjury08Field;
        
        private string eInjury09Field;
        
        private eInjuryEInjury10[] eInjury10Field;
        
        private eInjuryEInjuryCollisionGroup eInjuryCollisionGroupField;
        
        private bool eInjury06SpecifiedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.01", IsNullable=true)]
        public eInjuryEInjury01[] eInjury01 {
            get {
                return this.eInjury01Field;
            }
            set {
                this.eInjury01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.02", IsNullable=true)]
        public eInjuryEInjury02[] eInjury02 {
            get {
                return this.eInjury02Field;
            }
            set {
                this.eInjury02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.03", IsNullable=true)]
        public eInjuryEInjury03[] eInjury03 {
            get {
                return this.eInjury03Field;
            }
            set {
                this.eInjury03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.04", IsNullable=true)]
        public eInjuryEInjury04[] eInjury04 {
            get {
                return this.eInjury04Field;
            }
            set {
                this.eInjury04Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.05", DataType="integer")]
        public string eInjury05 {
            get {
                return this.eInjury05Field;
            }
            set {
                this.eInjury05Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.06")]
        public SeatRowLocation eInjury06 {
            get {
                return this.eInjury06Field;
            }
            set {
                this.eInjury06Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.07", IsNullable=true)]
        public eInjuryEInjury07[] eInjury07 {
            get {
                return this.eInjury07Field;
            }
            set {
                this.eInjury07Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.08")]
        public eInjuryEInjury08[] eInjury08 {
            get {
                return this.eInjury08Field;
            }
            set {
                this.eInjury08Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.09", DataType="integer")]
        public string eInjury09 {
            get {
                return this.eInjury09Field;
            }
            set {
                this.eInjury09Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.10")]
        public eInjuryEInjury10[] eInjury10 {
            get {
                return this.eInjury10Field;
            }
            set {
                this.eInjury10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.CollisionGroup")]
        public eInjuryEInjuryCollisionGroup eInjuryCollisionGroup {
            get {
                return this.eInjuryCollisionGroupField;
            }
            set {
                this.eInjuryCollisionGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eInjury06Specified {
            get {
                return this.eInjury06SpecifiedField;
            }
            set {
                this.eInjury06SpecifiedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eInjuryEInjury01 {
        
        private string nvField;
        
        private string valueField;
        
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
        public string Value {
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
    public partial class eInjuryEInjury02 {
        
        private string nvField;
        
        private MechanismOfInjury valueField;
        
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
        public MechanismOfInjury Value {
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
    public partial class eInjuryEInjury03 {
        
        private string nvField;
        
        private TraumaCenterCriteria valueField;
        
        private string correlationIDField;
        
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
        public TraumaCenterCriteria Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eInjuryEInjury04 {
        
        private string nvField;
        
        private string pnField;
        
        private VehicularInjuryIndicators valueField;
        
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public VehicularInjuryIndicators Value {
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
    public partial class eInjuryEInjury07 {
        
        private string nvField;
        
        private UseOfOccupantSafetyEquipment valueField;
        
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
        public UseOfOccupantSafetyEquipment Value {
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
    public partial class eInjuryEInjury08 {
        
        private AirbagDeployment valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public AirbagDeployment Value {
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
    public partial class eInjuryEInjury10 {
        
        private EquipmentUsed valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public EquipmentUsed Value {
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
    public partial class eInjuryEInjuryCollisionGroup {
        
        private string eInjury11Field;
        
        private string eInjury12Field;
        
        private eInjuryEInjuryCollisionGroupEInjury13[] eInjury13Field;
        
        private string eInjury14Field;
        
        private string eInjury15Field;
        
        private string eInjury16Field;
        
        private string eInjury17Field;
        
        private string eInjury18Field;
        
        private string eInjury19Field;
        
        private string eInjury20Field;
        
        private YesNoValues eInjury21Field;
        
        private eInjuryEInjuryCollisionGroupEInjury22[] eInjury22Field;
        
        private YesNoValues eInjury23Field;
        
        private string eInjury24Field;
        
        private ACNYesNoType eInjury25Field;
        
        private eInjuryEInjuryCollisionGroupEInjurySeatGroup[] eInjurySeatGroupField;
        
        private bool eInjury14SpecifiedField;
        
        private bool eInjury21SpecifiedField;
        
        private bool eInjury23SpecifiedField;
        
        private bool eInjury25SpecifiedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.11")]
        public string eInjury11 {
            get {
                return this.eInjury11Field;
            }
            set {
                this.eInjury11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.12")]
        public string eInjury12 {
            get {
                return this.eInjury12Field;
            }
            set {
                this.eInjury12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.13")]
        public eInjuryEInjuryCollisionGroupEInjury13[] eInjury13 {
            get {
                return this.eInjury13Field;
            }
            set {
                this.eInjury13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.14")]
        public string eInjury14 {
            get {
                return this.eInjury14Field;
            }
            set {
                this.eInjury14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.15")]
        public string eInjury15 {
            get {
                return this.eInjury15Field;
            }
            set {
                this.eInjury15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.16")]
        public string eInjury16 {
            get {
                return this.eInjury16Field;
            }
            set {
                this.eInjury16Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.17")]
        public string eInjury17 {
            get {
                return this.eInjury17Field;
            }
            set {
                this.eInjury17Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.18")]
        public string eInjury18 {
            get {
                return this.eInjury18Field;
            }
            set {
                this.eInjury18Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.19")]
        public string eInjury19 {
            get {
                return this.eInjury19Field;
            }
            set {
                this.eInjury19Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.20", DataType="integer")]
        public string eInjury20 {
            get {
                return this.eInjury20Field;
            }
            set {
                this.eInjury20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.21")]
        public YesNoValues eInjury21 {
            get {
                return this.eInjury21Field;
            }
            set {
                this.eInjury21Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.22")]
        public eInjuryEInjuryCollisionGroupEInjury22[] eInjury22 {
            get {
                return this.eInjury22Field;
            }
            set {
                this.eInjury22Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.23")]
        public YesNoValues eInjury23 {
            get {
                return this.eInjury23Field;
            }
            set {
                this.eInjury23Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.24", DataType="integer")]
        public string eInjury24 {
            get {
                return this.eInjury24Field;
            }
            set {
                this.eInjury24Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.25")]
        public ACNYesNoType eInjury25 {
            get {
                return this.eInjury25Field;
            }
            set {
                this.eInjury25Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.SeatGroup")]
        public eInjuryEInjuryCollisionGroupEInjurySeatGroup[] eInjurySeatGroup {
            get {
                return this.eInjurySeatGroupField;
            }
            set {
                this.eInjurySeatGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eInjury14Specified {
            get {
                return this.eInjury14SpecifiedField;
            }
            set {
                this.eInjury14SpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eInjury21Specified {
            get {
                return this.eInjury21SpecifiedField;
            }
            set {
                this.eInjury21SpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eInjury23Specified {
            get {
                return this.eInjury23SpecifiedField;
            }
            set {
                this.eInjury23SpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eInjury25Specified {
            get {
                return this.eInjury25SpecifiedField;
            }
            set {
                this.eInjury25SpecifiedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eInjuryEInjuryCollisionGroupEInjury13 {
        
        private string valueField;
        
        private bool phoneNumberTypeSpecifiedField;
        
        private PhoneNumberType phoneNumberTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhoneNumberTypeSpecified {
            get {
                return this.phoneNumberTypeSpecifiedField;
            }
            set {
                this.phoneNumberTypeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PhoneNumberType PhoneNumberType {
            get {
                return this.phoneNumberTypeField;
            }
            set {
                this.phoneNumberTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eInjuryEInjuryCollisionGroupEInjury22 {
        
        private string valueField;
        
        private VelocityUnits velocityUnitField;
        
        private bool velocityUnitSpecifiedField;
        
        private string deltaVelocityOrdinalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VelocityUnits VelocityUnit {
            get {
                return this.velocityUnitField;
            }
            set {
                this.velocityUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VelocityUnitSpecified {
            get {
                return this.velocityUnitSpecifiedField;
            }
            set {
                this.velocityUnitSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DeltaVelocityOrdinal {
            get {
                return this.deltaVelocityOrdinalField;
            }
            set {
                this.deltaVelocityOrdinalField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eInjuryEInjuryCollisionGroupEInjurySeatGroupEInjury26 {
        
        private SeatLocation valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public SeatLocation Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
}
