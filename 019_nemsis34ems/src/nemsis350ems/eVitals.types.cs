namespace nemsis350ems {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitals01 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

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
    public partial class eVitalsEVitalsVitalGroupEVitals12 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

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
    public partial class eVitalsEVitalsVitalGroupEVitals14 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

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
    public partial class eVitalsEVitalsVitalGroupEVitals15 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public RespiratoryEffort Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitals16 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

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
    public partial class eVitalsEVitalsVitalGroupEVitals17 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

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
    public partial class eVitalsEVitalsVitalGroupEVitals18 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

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
    public partial class eVitalsEVitalsVitalGroupEVitals26 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public PatientsHighestLevelResponsiveness Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitals31 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public ReperfusionChecklist Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitals32 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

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
    public partial class eVitalsEVitalsVitalGroupEVitals33 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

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
    public partial class eVitalsEVitalsVitalGroupEVitalsBloodPressureGroup {
        [System.Xml.Serialization.XmlElementAttribute("eVitals.06", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals06 eVitals06 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eVitals.07", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals07 eVitals07 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eVitals.08", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals08 eVitals08 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eVitals.09", DataType="integer")]
        public string eVitals09 { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals06 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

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
    public partial class eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals07 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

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
    public partial class eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals08 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public BloodPressureMethod Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals03 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public CardiacRhythm Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals04 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public ECGType Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals05 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public ECGMethod Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroup {
        [System.Xml.Serialization.XmlElementAttribute("eVitals.19", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals19 eVitals19 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eVitals.20", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals20 eVitals20 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eVitals.21", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals21 eVitals21 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eVitals.22", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals22[] eVitals22 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eVitals.23", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals23 eVitals23 { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals19 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public GlasgowComaScoreEyes Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals20 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public GlasgowComaScoreVerbal Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals21 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public GlasgowComaScoreMotor Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals22 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public GCSScoreQualifier Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals23 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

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
    public partial class eVitalsEVitalsVitalGroupEVitalsHeartRateGroup {
        [System.Xml.Serialization.XmlElementAttribute("eVitals.10", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsHeartRateGroupEVitals10 eVitals10 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eVitals.11")]
        public MethodMeasureHeartRate eVitals11 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eVitals11Specified { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitalsHeartRateGroupEVitals10 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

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
    public partial class eVitalsEVitalsVitalGroupEVitalsPainScaleGroup {
        [System.Xml.Serialization.XmlElementAttribute("eVitals.27", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsPainScaleGroupEVitals27 eVitals27 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eVitals.28", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsPainScaleGroupEVitals28 eVitals28 { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitalsPainScaleGroupEVitals27 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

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
    public partial class eVitalsEVitalsVitalGroupEVitalsPainScaleGroupEVitals28 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public TypeOfPainScale Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroup {
        [System.Xml.Serialization.XmlElementAttribute("eVitals.29", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroupEVitals29 eVitals29 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eVitals.30", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroupEVitals30 eVitals30 { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroupEVitals29 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public StrokeScale Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroupEVitals30 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public TypeOfStrokeScale Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitalsTemperatureGroup {
        [System.Xml.Serialization.XmlElementAttribute("eVitals.24", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsTemperatureGroupEVitals24 eVitals24 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eVitals.25")]
        public MethodBodyTemp eVitals25 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eVitals25Specified { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitalsTemperatureGroupEVitals24 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
