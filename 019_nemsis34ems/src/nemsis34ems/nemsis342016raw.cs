namespace nemsis34ems {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class NorraTiaSetHeaderPatientCareReport {
        
        private eRecord eRecordField;
        
        private eResponse eResponseField;
        
        private eDispatch eDispatchField;
        
        private eCrewsECrewCrewGroup[] eCrewField;
        
        private eTimes eTimesField;
        
        private ePatient ePatientField;
        
        private ePayment ePaymentField;
        
        private eScene eSceneField;
        
        private eSituation eSituationField;
        
        private eInjury eInjuryField;
        
        private eArrest eArrestField;
        
        private eHistory eHistoryField;
        
        private eNarrative eNarrativeField;
        
        private eVitalsEVitalsVitalGroup[] eVitalsField;
        
        private eLabsELabsLabGroup[] eLabsField;
        
        private eExam eExamField;
        
        private eProtocolsEProtocolsProtocolGroup[] eProtocolsField;
        
        private eMedicationsEMedicationsMedicationGroup[] eMedicationsField;
        
        private eProceduresEProceduresProcedureGroup[] eProceduresField;
        
        private eAirways eAirwayField;
        
        private eDevicesEDeviceDeviceGroup[] eDeviceField;
        
        private eDisposition eDispositionField;
        
        private eOutcome eOutcomeField;
        
        private eCustomResultsECustomResultsResultsGroup[] eCustomResultsField;
        
        private eOther eOtherField;
        
        public eRecord eRecord {
            get {
                return this.eRecordField;
            }
            set {
                this.eRecordField = value;
            }
        }
        
        public eResponse eResponse {
            get {
                return this.eResponseField;
            }
            set {
                this.eResponseField = value;
            }
        }
        
        public eDispatch eDispatch {
            get {
                return this.eDispatchField;
            }
            set {
                this.eDispatchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("eCrew.CrewGroup", IsNullable=false)]
        public eCrewsECrewCrewGroup[] eCrew {
            get {
                return this.eCrewField;
            }
            set {
                this.eCrewField = value;
            }
        }
        
        public eTimes eTimes {
            get {
                return this.eTimesField;
            }
            set {
                this.eTimesField = value;
            }
        }
        
        public ePatient ePatient {
            get {
                return this.ePatientField;
            }
            set {
                this.ePatientField = value;
            }
        }
        
        public ePayment ePayment {
            get {
                return this.ePaymentField;
            }
            set {
                this.ePaymentField = value;
            }
        }
        
        public eScene eScene {
            get {
                return this.eSceneField;
            }
            set {
                this.eSceneField = value;
            }
        }
        
        public eSituation eSituation {
            get {
                return this.eSituationField;
            }
            set {
                this.eSituationField = value;
            }
        }
        
        public eInjury eInjury {
            get {
                return this.eInjuryField;
            }
            set {
                this.eInjuryField = value;
            }
        }
        
        public eArrest eArrest {
            get {
                return this.eArrestField;
            }
            set {
                this.eArrestField = value;
            }
        }
        
        public eHistory eHistory {
            get {
                return this.eHistoryField;
            }
            set {
                this.eHistoryField = value;
            }
        }
        
        public eNarrative eNarrative {
            get {
                return this.eNarrativeField;
            }
            set {
                this.eNarrativeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("eVitals.VitalGroup", IsNullable=false)]
        public eVitalsEVitalsVitalGroup[] eVitals {
            get {
                return this.eVitalsField;
            }
            set {
                this.eVitalsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("eLabs.LabGroup", IsNullable=false)]
        public eLabsELabsLabGroup[] eLabs {
            get {
                return this.eLabsField;
            }
            set {
                this.eLabsField = value;
            }
        }
        
        public eExam eExam {
            get {
                return this.eExamField;
            }
            set {
                this.eExamField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("eProtocols.ProtocolGroup", IsNullable=false)]
        public eProtocolsEProtocolsProtocolGroup[] eProtocols {
            get {
                return this.eProtocolsField;
            }
            set {
                this.eProtocolsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("eMedications.MedicationGroup", IsNullable=false)]
        public eMedicationsEMedicationsMedicationGroup[] eMedications {
            get {
                return this.eMedicationsField;
            }
            set {
                this.eMedicationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("eProcedures.ProcedureGroup", IsNullable=false)]
        public eProceduresEProceduresProcedureGroup[] eProcedures {
            get {
                return this.eProceduresField;
            }
            set {
                this.eProceduresField = value;
            }
        }
        
        public eAirways eAirway {
            get {
                return this.eAirwayField;
            }
            set {
                this.eAirwayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("eDevice.DeviceGroup", IsNullable=false)]
        public eDevicesEDeviceDeviceGroup[] eDevice {
            get {
                return this.eDeviceField;
            }
            set {
                this.eDeviceField = value;
            }
        }
        
        public eDisposition eDisposition {
            get {
                return this.eDispositionField;
            }
            set {
                this.eDispositionField = value;
            }
        }
        
        public eOutcome eOutcome {
            get {
                return this.eOutcomeField;
            }
            set {
                this.eOutcomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("eCustomResults.ResultsGroup", IsNullable=false)]
        public eCustomResultsECustomResultsResultsGroup[] eCustomResults {
            get {
                return this.eCustomResultsField;
            }
            set {
                this.eCustomResultsField = value;
            }
        }
        
        public eOther eOther {
            get {
                return this.eOtherField;
            }
            set {
                this.eOtherField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eCrewsECrewCrewGroup {
        
        private eCrewsECrewCrewGroupECrew01 eCrew01Field;
        
        private eCrewsECrewCrewGroupECrew02 eCrew02Field;
        
        private eCrewsECrewCrewGroupECrew03[] eCrew03Field;
        
        private string correlationIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("eCrew.01", IsNullable=true)]
        public eCrewsECrewCrewGroupECrew01 eCrew01 {
            get {
                return this.eCrew01Field;
            }
            set {
                this.eCrew01Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eCrew.02", IsNullable=true)]
        public eCrewsECrewCrewGroupECrew02 eCrew02 {
            get {
                return this.eCrew02Field;
            }
            set {
                this.eCrew02Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eCrew.03", IsNullable=true)]
        public eCrewsECrewCrewGroupECrew03[] eCrew03 {
            get {
                return this.eCrew03Field;
            }
            set {
                this.eCrew03Field = value;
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
    public class eVitalsEVitalsVitalGroup {
        
        private eVitalsEVitalsVitalGroupEVitals01 eVitals01Field;
        
        private eVitalsEVitalsVitalGroupEVitals02 eVitals02Field;
        
        private eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroup eVitalsCardiacRhythmGroupField;
        
        private eVitalsEVitalsVitalGroupEVitalsBloodPressureGroup eVitalsBloodPressureGroupField;
        
        private eVitalsEVitalsVitalGroupEVitalsHeartRateGroup eVitalsHeartRateGroupField;
        
        private eVitalsEVitalsVitalGroupEVitals12 eVitals12Field;
        
        private PulseRhythm eVitals13Field;
        
        private bool eVitals13FieldSpecified;
        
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
        
        private string correlationIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("eVitals.01", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitals01 eVitals01 {
            get {
                return this.eVitals01Field;
            }
            set {
                this.eVitals01Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eVitals.02", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitals02 eVitals02 {
            get {
                return this.eVitals02Field;
            }
            set {
                this.eVitals02Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eVitals.CardiacRhythmGroup")]
        public eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroup eVitalsCardiacRhythmGroup {
            get {
                return this.eVitalsCardiacRhythmGroupField;
            }
            set {
                this.eVitalsCardiacRhythmGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eVitals.BloodPressureGroup")]
        public eVitalsEVitalsVitalGroupEVitalsBloodPressureGroup eVitalsBloodPressureGroup {
            get {
                return this.eVitalsBloodPressureGroupField;
            }
            set {
                this.eVitalsBloodPressureGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eVitals.HeartRateGroup")]
        public eVitalsEVitalsVitalGroupEVitalsHeartRateGroup eVitalsHeartRateGroup {
            get {
                return this.eVitalsHeartRateGroupField;
            }
            set {
                this.eVitalsHeartRateGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eVitals.12", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitals12 eVitals12 {
            get {
                return this.eVitals12Field;
            }
            set {
                this.eVitals12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eVitals.13")]
        public PulseRhythm eVitals13 {
            get {
                return this.eVitals13Field;
            }
            set {
                this.eVitals13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eVitals13Specified {
            get {
                return this.eVitals13FieldSpecified;
            }
            set {
                this.eVitals13FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eVitals.14", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitals14 eVitals14 {
            get {
                return this.eVitals14Field;
            }
            set {
                this.eVitals14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eVitals.15")]
        public eVitalsEVitalsVitalGroupEVitals15 eVitals15 {
            get {
                return this.eVitals15Field;
            }
            set {
                this.eVitals15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eVitals.16", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitals16 eVitals16 {
            get {
                return this.eVitals16Field;
            }
            set {
                this.eVitals16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eVitals.17", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitals17 eVitals17 {
            get {
                return this.eVitals17Field;
            }
            set {
                this.eVitals17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eVitals.18", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitals18 eVitals18 {
            get {
                return this.eVitals18Field;
            }
            set {
                this.eVitals18Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eVitals.GlasgowScoreGroup")]
        public eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroup eVitalsGlasgowScoreGroup {
            get {
                return this.eVitalsGlasgowScoreGroupField;
            }
            set {
                this.eVitalsGlasgowScoreGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eVitals.TemperatureGroup")]
        public eVitalsEVitalsVitalGroupEVitalsTemperatureGroup eVitalsTemperatureGroup {
            get {
                return this.eVitalsTemperatureGroupField;
            }
            set {
                this.eVitalsTemperatureGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eVitals.26", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitals26 eVitals26 {
            get {
                return this.eVitals26Field;
            }
            set {
                this.eVitals26Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eVitals.PainScaleGroup")]
        public eVitalsEVitalsVitalGroupEVitalsPainScaleGroup eVitalsPainScaleGroup {
            get {
                return this.eVitalsPainScaleGroupField;
            }
            set {
                this.eVitalsPainScaleGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eVitals.StrokeScaleGroup")]
        public eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroup eVitalsStrokeScaleGroup {
            get {
                return this.eVitalsStrokeScaleGroupField;
            }
            set {
                this.eVitalsStrokeScaleGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eVitals.31", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitals31 eVitals31 {
            get {
                return this.eVitals31Field;
            }
            set {
                this.eVitals31Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eVitals.32", IsNullable=false)]
        public eVitalsEVitalsVitalGroupEVitals32 eVitals32 {
            get {
                return this.eVitals32Field;
            }
            set {
                this.eVitals32Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eVitals.33")]
        public eVitalsEVitalsVitalGroupEVitals33 eVitals33 {
            get {
                return this.eVitals33Field;
            }
            set {
                this.eVitals33Field = value;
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
    public class eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroup {
        
        private eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals03[] eVitals03Field;
        
        private eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals04 eVitals04Field;
        
        private eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals05[] eVitals05Field;
        
        private string correlationIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("eVitals.03", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals03[] eVitals03 {
            get {
                return this.eVitals03Field;
            }
            set {
                this.eVitals03Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eVitals.04", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals04 eVitals04 {
            get {
                return this.eVitals04Field;
            }
            set {
                this.eVitals04Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eVitals.05", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals05[] eVitals05 {
            get {
                return this.eVitals05Field;
            }
            set {
                this.eVitals05Field = value;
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
    public class eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals03 {
        
        private string pnField;
        
        private string nvField;
        
        private string correlationIDField;
        
        private CardiacRhythm valueField;
        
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
        public CardiacRhythm Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eVitalsEVitalsVitalGroupEVitalsBloodPressureGroup {
        
        private eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals06 eVitals06Field;
        
        private eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals07 eVitals07Field;
        
        private eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals08 eVitals08Field;
        
        private string eVitals09Field;
        
        [System.Xml.Serialization.XmlElementAttribute("eVitals.06", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals06 eVitals06 {
            get {
                return this.eVitals06Field;
            }
            set {
                this.eVitals06Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eVitals.07", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals07 eVitals07 {
            get {
                return this.eVitals07Field;
            }
            set {
                this.eVitals07Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eVitals.08", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals08 eVitals08 {
            get {
                return this.eVitals08Field;
            }
            set {
                this.eVitals08Field = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eVitalsEVitalsVitalGroupEVitalsHeartRateGroup {
        
        private eVitalsEVitalsVitalGroupEVitalsHeartRateGroupEVitals10 eVitals10Field;
        
        private MethodMeasureHeartRate eVitals11Field;
        
        private bool eVitals11FieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("eVitals.10", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsHeartRateGroupEVitals10 eVitals10 {
            get {
                return this.eVitals10Field;
            }
            set {
                this.eVitals10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eVitals.11")]
        public MethodMeasureHeartRate eVitals11 {
            get {
                return this.eVitals11Field;
            }
            set {
                this.eVitals11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eVitals11Specified {
            get {
                return this.eVitals11FieldSpecified;
            }
            set {
                this.eVitals11FieldSpecified = value;
            }
        }
    }
}
