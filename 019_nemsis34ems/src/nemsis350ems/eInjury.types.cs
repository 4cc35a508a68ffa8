namespace nemsis350ems {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public partial class eInjury {
        [System.Xml.Serialization.XmlElementAttribute("eInjury.01", IsNullable=true)]
        public eInjuryEInjury01[] eInjury01 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eInjury.02", IsNullable=true)]
        public eInjuryEInjury02[] eInjury02 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eInjury.03", IsNullable=true)]
        public eInjuryEInjury03[] eInjury03 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eInjury.04", IsNullable=true)]
        public eInjuryEInjury04[] eInjury04 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eInjury.05", DataType="integer")]
        public string eInjury05 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eInjury.06")]
        public SeatRowLocation eInjury06 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eInjury06Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eInjury.07", IsNullable=true)]
        public eInjuryEInjury07[] eInjury07 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eInjury.08")]
        public eInjuryEInjury08[] eInjury08 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eInjury.09", DataType="integer")]
        public string eInjury09 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eInjury.10")]
        public eInjuryEInjury10[] eInjury10 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eInjury.CollisionGroup")]
        public eInjuryEInjuryCollisionGroup eInjuryCollisionGroup { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eInjuryEInjury01 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eInjuryEInjury02 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public MechanismOfInjury Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eInjuryEInjury03 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public TraumaTriageCriteriaSteps1and2 Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eInjuryEInjury04 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public TraumaTriageCriteriaSteps3and4 Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eInjuryEInjury07 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public UseOfOccupantSafetyEquipment Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eInjuryEInjury08 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public AirbagDeployment Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eInjuryEInjury10 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public EquipmentUsed Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eInjuryEInjuryCollisionGroup {
        [System.Xml.Serialization.XmlElementAttribute("eInjury.11")]
        public string eInjury11 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eInjury.12")]
        public string eInjury12 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eInjury.13")]
        public eInjuryEInjuryCollisionGroupEInjury13[] eInjury13 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eInjury.14")]
        public string eInjury14 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eInjury14Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eInjury.15")]
        public string eInjury15 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eInjury.16")]
        public string eInjury16 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eInjury.17")]
        public string eInjury17 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eInjury.18")]
        public string eInjury18 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eInjury.19")]
        public string eInjury19 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eInjury.20", DataType="integer")]
        public string eInjury20 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eInjury.21")]
        public YesNoValues eInjury21 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eInjury21Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eInjury.22")]
        public eInjuryEInjuryCollisionGroupEInjury22[] eInjury22 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eInjury.23")]
        public YesNoValues eInjury23 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eInjury23Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eInjury.24", DataType="integer")]
        public string eInjury24 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eInjury.25")]
        public ACNYesNoType eInjury25 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eInjury25Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eInjury.SeatGroup")]
        public eInjuryEInjuryCollisionGroupEInjurySeatGroup[] eInjurySeatGroup { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eInjuryEInjuryCollisionGroupEInjury13 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PhoneNumberType PhoneNumberType { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhoneNumberTypeSpecified { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eInjuryEInjuryCollisionGroupEInjury22 {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string DeltaVelocityOrdinal { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VelocityUnits VelocityUnit { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VelocityUnitSpecified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }

        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eInjuryEInjuryCollisionGroupEInjurySeatGroup {
        [System.Xml.Serialization.XmlElementAttribute("eInjury.26")]
        public eInjuryEInjuryCollisionGroupEInjurySeatGroupEInjury26 eInjury26 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eInjury.27")]
        public ACNYesNoType eInjury27 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eInjury27Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eInjury.28")]
        public ACNYesNoType eInjury28 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eInjury28Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eInjury.29")]
        public ACNYesNoType eInjury29 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eInjury29Specified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eInjuryEInjuryCollisionGroupEInjurySeatGroupEInjury26 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public SeatLocation Value { get; set; }
    }
}
