namespace nemsis334ems {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class NorraTiaSetHeader {
        
        private NorraTiaSetHeaderDemographicGroup demographicGroupField;
        
        private eCustomConfigurationECustomConfigurationCustomGroup[] eCustomConfigurationField;
        
        private NorraTiaSetHeaderPatientCareReport[] patientCareReportField;
        
        public NorraTiaSetHeaderDemographicGroup DemographicGroup {
            get {
                return this.demographicGroupField;
            }
            set {
                this.demographicGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("eCustomConfiguration.CustomGroup", IsNullable=false)]
        public eCustomConfigurationECustomConfigurationCustomGroup[] eCustomConfiguration {
            get {
                return this.eCustomConfigurationField;
            }
            set {
                this.eCustomConfigurationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PatientCareReport")]
        public NorraTiaSetHeaderPatientCareReport[] PatientCareReport {
            get {
                return this.patientCareReportField;
            }
            set {
                this.patientCareReportField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class NorraTiaSetHeaderDemographicGroup {
        
        private string dAgency01Field;
        
        private NorraTiaSetHeaderDemographicGroupDAgency02 dAgency02Field;
        
        private NorraTiaSetHeaderDemographicGroupDAgency04 dAgency04Field;
        
        [System.Xml.Serialization.XmlElementAttribute("dAgency.01")]
        public string dAgency01 {
            get {
                return this.dAgency01Field;
            }
            set {
                this.dAgency01Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dAgency.02")]
        public NorraTiaSetHeaderDemographicGroupDAgency02 dAgency02 {
            get {
                return this.dAgency02Field;
            }
            set {
                this.dAgency02Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dAgency.04")]
        public NorraTiaSetHeaderDemographicGroupDAgency04 dAgency04 {
            get {
                return this.dAgency04Field;
            }
            set {
                this.dAgency04Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eCustomConfigurationECustomConfigurationCustomGroup {
        
        private eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration01 eCustomConfiguration01Field;
        
        private string eCustomConfiguration02Field;
        
        private CustomDataType eCustomConfiguration03Field;
        
        private YesNoValues eCustomConfiguration04Field;
        
        private ElementUsage eCustomConfiguration05Field;
        
        private eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06[] eCustomConfiguration06Field;
        
        private NV[] eCustomConfiguration07Field;
        
        private PN[] eCustomConfiguration08Field;
        
        private string customElementIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("eCustomConfiguration.01")]
        public eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration01 eCustomConfiguration01 {
            get {
                return this.eCustomConfiguration01Field;
            }
            set {
                this.eCustomConfiguration01Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eCustomConfiguration.02")]
        public string eCustomConfiguration02 {
            get {
                return this.eCustomConfiguration02Field;
            }
            set {
                this.eCustomConfiguration02Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eCustomConfiguration.03")]
        public CustomDataType eCustomConfiguration03 {
            get {
                return this.eCustomConfiguration03Field;
            }
            set {
                this.eCustomConfiguration03Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eCustomConfiguration.04")]
        public YesNoValues eCustomConfiguration04 {
            get {
                return this.eCustomConfiguration04Field;
            }
            set {
                this.eCustomConfiguration04Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eCustomConfiguration.05")]
        public ElementUsage eCustomConfiguration05 {
            get {
                return this.eCustomConfiguration05Field;
            }
            set {
                this.eCustomConfiguration05Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eCustomConfiguration.06")]
        public eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06[] eCustomConfiguration06 {
            get {
                return this.eCustomConfiguration06Field;
            }
            set {
                this.eCustomConfiguration06Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eCustomConfiguration.07")]
        public NV[] eCustomConfiguration07 {
            get {
                return this.eCustomConfiguration07Field;
            }
            set {
                this.eCustomConfiguration07Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eCustomConfiguration.08")]
        public PN[] eCustomConfiguration08 {
            get {
                return this.eCustomConfiguration08Field;
            }
            set {
                this.eCustomConfiguration08Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CustomElementID {
            get {
                return this.customElementIDField;
            }
            set {
                this.customElementIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class NorraTiaSetHeaderPatientCareReport {
        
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
}
