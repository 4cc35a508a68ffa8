namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroup {
        
        private eVitalsEVitalsVitalGroupEVitals01 eVitals01Field;
        
        private eVitalsEVitalsVitalGroupEVitals02 eVitals02Field;
        
        private eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroup eVitalsCardiacRhythmGroupField;
        
        private eVitalsEVitalsVitalGroupEVitalsBloodPressureGroup eVitalsBloodPressureGroupField;
        
        private eVitalsEVitalsVitalGroupEVitalsHeartRateGroup eVitalsHeartRateGroupField;
        
        private eVitalsEVitalsVitalGroupEVitals12 eVitals12Field;
        
        private PulseRhythm eVitals13Field;
        
        private eVitalsEVitalsVitalGroupEVitals14 eVitals14Field;
        
        private eVitalsEVitalsVitalGroupEVitals15 eVitals15Field;
        
        private eVitalsEVitalsVitalGroupEVitals16 eVitals16Field;
        
        private eVitalsEVitalsVitalGroupEVitals17 eVitals17Field;
        
        private eVitalsEVitalsVitalGroupEVitals18 eVitals18Field;
        
        private eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroup eVitalsGlasgowScoreGroupField;
        
        private eVitalsEVitalsVitalGroupEVitalsTemperatureGroup eVitalsTemperatureGroupField;
        
        private eVitalsEVitalsVitalGroupEVitals26 eVitals26Field;
        
        private eVitalsEVitalsVitalGroupEVitalsPainScaleGroup eVitalsPainScaleGroupField;
        
        private eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroup eVitalsStrokeScaleGroupField;
        
        private eVitalsEVitalsVitalGroupEVitals31 eVitals31Field;
        
        private eVitalsEVitalsVitalGroupEVitals32 eVitals32Field;
        
        private eVitalsEVitalsVitalGroupEVitals33 eVitals33Field;
        
        private bool eVitals13SpecifiedField;
        
        private string correlationIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.01", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitals01 eVitals01 {
            get {
                return this.eVitals01Field;
            }
            set {
                this.eVitals01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.02", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitals02 eVitals02 {
            get {
                return this.eVitals02Field;
            }
            set {
                this.eVitals02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.CardiacRhythmGroup")]
        public eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroup eVitalsCardiacRhythmGroup {
            get {
                return this.eVitalsCardiacRhythmGroupField;
            }
            set {
                this.eVitalsCardiacRhythmGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.BloodPressureGroup")]
        public eVitalsEVitalsVitalGroupEVitalsBloodPressureGroup eVitalsBloodPressureGroup {
            get {
                return this.eVitalsBloodPressureGroupField;
            }
            set {
                this.eVitalsBloodPressureGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.HeartRateGroup")]
        public eVitalsEVitalsVitalGroupEVitalsHeartRateGroup eVitalsHeartRateGroup {
            get {
                return this.eVitalsHeartRateGroupField;
            }
            set {
                this.eVitalsHeartRateGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.12", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitals12 eVitals12 {
            get {
                return this.eVitals12Field;
            }
            set {
                this.eVitals12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.13")]
        public PulseRhythm eVitals13 {
            get {
                return this.eVitals13Field;
            }
            set {
                this.eVitals13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.14", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitals14 eVitals14 {
            get {
                return this.eVitals14Field;
            }
            set {
                this.eVitals14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.15")]
        public eVitalsEVitalsVitalGroupEVitals15 eVitals15 {
            get {
                return this.eVitals15Field;
            }
            set {
                this.eVitals15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.16", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitals16 eVitals16 {
            get {
                return this.eVitals16Field;
            }
            set {
                this.eVitals16Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.17", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitals17 eVitals17 {
            get {
                return this.eVitals17Field;
            }
            set {
                this.eVitals17Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.18", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitals18 eVitals18 {
            get {
                return this.eVitals18Field;
            }
            set {
                this.eVitals18Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.GlasgowScoreGroup")]
        public eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroup eVitalsGlasgowScoreGroup {
            get {
                return this.eVitalsGlasgowScoreGroupField;
            }
            set {
                this.eVitalsGlasgowScoreGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.TemperatureGroup")]
        public eVitalsEVitalsVitalGroupEVitalsTemperatureGroup eVitalsTemperatureGroup {
            get {
                return this.eVitalsTemperatureGroupField;
            }
            set {
                this.eVitalsTemperatureGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.26", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitals26 eVitals26 {
            get {
                return this.eVitals26Field;
            }
            set {
                this.eVitals26Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.PainScaleGroup")]
        public eVitalsEVitalsVitalGroupEVitalsPainScaleGroup eVitalsPainScaleGroup {
            get {
                return this.eVitalsPainScaleGroupField;
            }
            set {
                this.eVitalsPainScaleGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.StrokeScaleGroup")]
        public eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroup eVitalsStrokeScaleGroup {
            get {
                return this.eVitalsStrokeScaleGroupField;
            }
            set {
                this.eVitalsStrokeScaleGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.31", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitals31 eVitals31 {
            get {
                return this.eVitals31Field;
            }
            set {
                this.eVitals31Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.32")]
        public eVitalsEVitalsVitalGroupEVitals32 eVitals32 {
            get {
                return this.eVitals32Field;
            }
            set {
                this.eVitals32Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.33")]
        public eVitalsEVitalsVitalGroupEVitals33 eVitals33 {
            get {
                return this.eVitals33Field;
            }
            set {
                this.eVitals33Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eVitals13Specified {
            get {
                return this.eVitals13SpecifiedField;
            }
            set {
                this.eVitals13SpecifiedField = value;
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
    public partial class eVitalsEVitalsVitalGroupEVitals01 {
        
        private string nvField;
        
        private string pnField;
        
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
    public partial class eVitalsEVitalsVitalGroupEVitals02 {
        
        private YesNoValues valueField;
        
        private string nvField;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitals12 {
        
        private string nvField;
        
        private string pnField;
        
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
    public partial class eVitalsEVitalsVitalGroupEVitals14 {
        
        private string nvField;
        
        private string pnField;
        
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
    public partial class eVitalsEVitalsVitalGroupEVitals15 {
        
        private RespiratoryEffort valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public RespiratoryEffort Value {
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
    public partial class eVitalsEVitalsVitalGroupEVitals16 {
        
        private string nvField;
        
        private string pnField;
        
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
    public partial class eVitalsEVitalsVitalGroupEVitals17 {
        
        private string nvField;
        
        private string pnField;
        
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
    public partial class eVitalsEVitalsVitalGroupEVitals18 {
        
        private string nvField;
        
        private string pnField;
        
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
    public partial class eVitalsEVitalsVitalGroupEVitals26 {
        
        private string nvField;
        
        private PatientsHighestLevelResponsiveness valueField;
        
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
        public PatientsHighestLevelResponsiveness Value {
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
    public partial class eVitalsEVitalsVitalGroupEVitals31 {
        
        private string nvField;
        
        private string pnField;
        
        private ReperfusionChecklist valueField;
        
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
        public ReperfusionChecklist Value {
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
    public partial class eVitalsEVitalsVitalGroupEVitals32 {
        
        private string pnField;
        
        private string valueField;
        
        private string nvField;
        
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
        public string NV {
            get {
                return this.nvField;
            }
            set {
                this.nvField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitals33 {
        
        private string pnField;
        
        private string valueField;
        
        private string nvField;
        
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
        public string NV {
            get {
                return this.nvField;
            }
            set {
                this.nvField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitalsBloodPressureGroup {
        
        private eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals06 eVitals06Field;
        
        private eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals07 eVitals07Field;
        
        private eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals08 eVitals08Field;
        
        private string eVitals09Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.06", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals06 eVitals06 {
            get {
                return this.eVitals06Field;
            }
            set {
                this.eVitals06Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.07", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals07 eVitals07 {
            get {
                return this.eVitals07Field;
            }
            set {
                this.eVitals07Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.08", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals08 eVitals08 {
            get {
                return this.eVitals08Field;
            }
            set {
                this.eVitals08Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.09", DataType="integer")]
        public string eVitals09 {
            get {
                return this.eVitals09Field;
            }
            set {
                this.eVitals09Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals06 {
        
        private string nvField;
        
        private string valueField;
        
        private string pnField;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals07 {
        
        private string nvField;
        
        private string pnField;
        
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
    public partial class eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals08 {
        
        private string nvField;
        
        private BloodPressureMethod valueField;
        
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
        public BloodPressureMethod Value {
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
    public partial class eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroup {
        
        private eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals03[] eVitals03Field;
        
        private eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals04 eVitals04Field;
        
        private eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals05[] eVitals05Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.03", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals03[] eVitals03 {
            get {
                return this.eVitals03Field;
            }
            set {
                this.eVitals03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.04", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals04 eVitals04 {
            get {
                return this.eVitals04Field;
            }
            set {
                this.eVitals04Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.05", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals05[] eVitals05 {
            get {
                return this.eVitals05Field;
            }
            set {
                this.eVitals05Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals03 {
        
        private string nvField;
        
        private CardiacRhythm valueField;
        
        private string pnField;
        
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
        public CardiacRhythm Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals04 {
        
        private string nvField;
        
        private ECGType valueField;
        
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
        public ECGType Value {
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
    public partial class eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals05 {
        
        private string nvField;
        
        private ECGMethod valueField;
        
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
        public ECGMethod Value {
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
    public partial class eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroup {
        
        private eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals19 eVitals19Field;
        
        private eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals20 eVitals20Field;
        
        private eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals21 eVitals21Field;
        
        private eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals22[] eVitals22Field;
        
        private eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals23 eVitals23Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.19", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals19 eVitals19 {
            get {
                return this.eVitals19Field;
            }
            set {
                this.eVitals19Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.20", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals20 eVitals20 {
            get {
                return this.eVitals20Field;
            }
            set {
                this.eVitals20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.21", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals21 eVitals21 {
            get {
                return this.eVitals21Field;
            }
            set {
                this.eVitals21Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.22", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals22[] eVitals22 {
            get {
                return this.eVitals22Field;
            }
            set {
                this.eVitals22Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.23", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals23 eVitals23 {
            get {
                return this.eVitals23Field;
            }
            set {
                this.eVitals23Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals19 {
        
        private string nvField;
        
        private string pnField;
        
        private GlasgowComaScoreEyes valueField;
        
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
        public GlasgowComaScoreEyes Value {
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
    public partial class eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals20 {
        
        private string nvField;
        
        private string pnField;
        
        private GlasgowComaScoreVerbal valueField;
        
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
        public GlasgowComaScoreVerbal Value {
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
    public partial class eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals21 {
        
        private string nvField;
        
        private string pnField;
        
        private GlasgowComaScoreMotor valueField;
        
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
        public GlasgowComaScoreMotor Value {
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
    public partial class eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals22 {
        
        private string nvField;
        
        private GCSScoreQualifier valueField;
        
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
        public GCSScoreQualifier Value {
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
    public partial class eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals23 {
        
        private string nvField;
        
        private string pnField;
        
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
    public partial class eVitalsEVitalsVitalGroupEVitalsHeartRateGroup {
        
        private eVitalsEVitalsVitalGroupEVitalsHeartRateGroupEVitals10 eVitals10Field;
        
        private MethodMeasureHeartRate eVitals11Field;
        
        private bool eVitals11SpecifiedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.10", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsHeartRateGroupEVitals10 eVitals10 {
            get {
                return this.eVitals10Field;
            }
            set {
                this.eVitals10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.11")]
        public MethodMeasureHeartRate eVitals11 {
            get {
                return this.eVitals11Field;
            }
            set {
                this.eVitals11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eVitals11Specified {
            get {
                return this.eVitals11SpecifiedField;
            }
            set {
                this.eVitals11SpecifiedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitalsHeartRateGroupEVitals10 {
        
        private string nvField;
        
        private string valueField;
        
        private string pnField;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitalsPainScaleGroup {
        
        private eVitalsEVitalsVitalGroupEVitalsPainScaleGroupEVitals27 eVitals27Field;
        
        private eVitalsEVitalsVitalGroupEVitalsPainScaleGroupEVitals28 eVitals28Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.27")]
        public eVitalsEVitalsVitalGroupEVitalsPainScaleGroupEVitals27 eVitals27 {
            get {
                return this.eVitals27Field;
            }
            set {
                this.eVitals27Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.28")]
        public eVitalsEVitalsVitalGroupEVitalsPainScaleGroupEVitals28 eVitals28 {
            get {
                return this.eVitals28Field;
            }
            set {
                this.eVitals28Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitalsPainScaleGroupEVitals27 {
        
        private string nvField;
        
        private string valueField;
        
        private string pnField;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitalsPainScaleGroupEVitals28 {
        
        private string nvField;
        
        private TypeOfPainScale valueField;
        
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
        public TypeOfPainScale Value {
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
    public partial class eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroup {
        
        private eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroupEVitals29 eVitals29Field;
        
        private eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroupEVitals30 eVitals30Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.29")]
        public eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroupEVitals29 eVitals29 {
            get {
                return this.eVitals29Field;
            }
            set {
                this.eVitals29Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.30")]
        public eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroupEVitals30 eVitals30 {
            get {
                return this.eVitals30Field;
            }
            set {
                this.eVitals30Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroupEVitals29 {
        
        private string nvField;
        
        private string pnField;
        
        private StrokeScale valueField;
        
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
        public StrokeScale Value {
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
    public partial class eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroupEVitals30 {
        
        private string nvField;
        
        private TypeOfStrokeScale valueField;
        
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
        public TypeOfStrokeScale Value {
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
    public partial class eVitalsEVitalsVitalGroupEVitalsTemperatureGroup {
        
        private eVitalsEVitalsVitalGroupEVitalsTemperatureGroupEVitals24 eVitals24Field;
        
        private MethodBodyTemp eVitals25Field;
        
        private bool eVitals25SpecifiedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.24", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsTemperatureGroupEVitals24 eVitals24 {
            get {
                return this.eVitals24Field;
            }
            set {
                this.eVitals24Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.25")]
        public MethodBodyTemp eVitals25 {
            get {
                return this.eVitals25Field;
            }
            set {
                this.eVitals25Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eVitals25Specified {
            get {
                return this.eVitals25SpecifiedField;
            }
            set {
                this.eVitals25SpecifiedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitalsTemperatureGroupEVitals24 {
        
        private string nvField;
        
        private string valueField;
        
        private string pnField;
        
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
    }
    
}
