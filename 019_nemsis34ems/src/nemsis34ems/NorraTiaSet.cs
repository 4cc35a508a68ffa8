namespace nemsis34ems {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eLabsELabsLabGroupELabsLabImageGroup {
        private ImagingStudyType eLabs05Field;
        
        private bool eLabs05FieldSpecified;
        
        private string eLabs06Field;
        
        private eLabsELabsLabGroupELabsLabImageGroupELabsWaveformGraphicGroup[] eLabsWaveformGraphicGroupField;
        
        private string correlationIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eLabs.05")]
        public ImagingStudyType eLabs05 {
            get {
                return this.eLabs05Field;
            }
            set {
                this.eLabs05Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eLabs05Specified {
            get {
                return this.eLabs05FieldSpecified;
            }
            set {
                this.eLabs05FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eLabs.06")]
        public string eLabs06 {
            get {
                return this.eLabs06Field;
            }
            set {
                this.eLabs06Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eLabs.WaveformGraphicGroup")]
        public eLabsELabsLabGroupELabsLabImageGroupELabsWaveformGraphicGroup[] eLabsWaveformGraphicGroup {
            get {
                return this.eLabsWaveformGraphicGroupField;
            }
            set {
                this.eLabsWaveformGraphicGroupField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eLabsELabsLabGroupELabsLabImageGroupELabsWaveformGraphicGroup {
        private string eLabs07Field;
        
        private byte[] eLabs08Field;
        
        private string correlationIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eLabs.07")]
        public string eLabs07 {
            get {
                return this.eLabs07Field;
            }
            set {
                this.eLabs07Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eLabs.08", DataType="base64Binary")]
        public byte[] eLabs08 {
            get {
                return this.eLabs08Field;
            }
            set {
                this.eLabs08Field = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eProtocolsEProtocolsProtocolGroup {
        private eProtocolsEProtocolsProtocolGroupEProtocols01 eProtocols01Field;
        
        private eProtocolsEProtocolsProtocolGroupEProtocols02 eProtocols02Field;
        
        private string correlationIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eProtocols.01", IsNullable=true)]
        public eProtocolsEProtocolsProtocolGroupEProtocols01 eProtocols01 {
            get {
                return this.eProtocols01Field;
            }
            set {
                this.eProtocols01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eProtocols.02", IsNullable=true)]
        public eProtocolsEProtocolsProtocolGroupEProtocols02 eProtocols02 {
            get {
                return this.eProtocols02Field;
            }
            set {
                this.eProtocols02Field = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eMedicationsEMedicationsMedicationGroup {
        private eMedicationsEMedicationsMedicationGroupEMedications01 eMedications01Field;
        
        private eMedicationsEMedicationsMedicationGroupEMedications02 eMedications02Field;
        
        private eMedicationsEMedicationsMedicationGroupEMedications03 eMedications03Field;
        
        private CurrentMedicationAdministrationRoute eMedications04Field;
        
        private bool eMedications04FieldSpecified;
        
        private eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroup eMedicationsDosageGroupField;
        
        private eMedicationsEMedicationsMedicationGroupEMedications07 eMedications07Field;
        
        private eMedicationsEMedicationsMedicationGroupEMedications08[] eMedications08Field;
        
        private eMedicationsEMedicationsMedicationGroupEMedications09 eMedications09Field;
        
        private eMedicationsEMedicationsMedicationGroupEMedications10 eMedications10Field;
        
        private TxAuthorization eMedications11Field;
        
        private bool eMedications11FieldSpecified;
        
        private string eMedications12Field;
        
        private string correlationIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eMedications.01", IsNullable=true)]
        public eMedicationsEMedicationsMedicationGroupEMedications01 eMedications01 {
            get {
                return this.eMedications01Field;
            }
            set {
                this.eMedications01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eMedications.02", IsNullable=true)]
        public eMedicationsEMedicationsMedicationGroupEMedications02 eMedications02 {
            get {
                return this.eMedications02Field;
            }
            set {
                this.eMedications02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eMedications.03", IsNullable=true)]
        public eMedicationsEMedicationsMedicationGroupEMedications03 eMedications03 {
            get {
                return this.eMedications03Field;
            }
            set {
                this.eMedications03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eMedications.04")]
        public CurrentMedicationAdministrationRoute eMedications04 {
            get {
                return this.eMedications04Field;
            }
            set {
                this.eMedications04Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eMedications04Specified {
            get {
                return this.eMedications04FieldSpecified;
            }
            set {
                this.eMedications04FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eMedications.DosageGroup")]
        public eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroup eMedicationsDosageGroup {
            get {
                return this.eMedicationsDosageGroupField;
            }
            set {
                this.eMedicationsDosageGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eMedications.07", IsNullable=true)]
        public eMedicationsEMedicationsMedicationGroupEMedications07 eMedications07 {
            get {
                return this.eMedications07Field;
            }
            set {
                this.eMedications07Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eMedications.08", IsNullable=true)]
        public eMedicationsEMedicationsMedicationGroupEMedications08[] eMedications08 {
            get {
                return this.eMedications08Field;
            }
            set {
                this.eMedications08Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eMedications.09", IsNullable=true)]
        public eMedicationsEMedicationsMedicationGroupEMedications09 eMedications09 {
            get {
                return this.eMedications09Field;
            }
            set {
                this.eMedications09Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eMedications.10", IsNullable=true)]
        public eMedicationsEMedicationsMedicationGroupEMedications10 eMedications10 {
            get {
                return this.eMedications10Field;
            }
            set {
                this.eMedications10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eMedications.11")]
        public TxAuthorization eMedications11 {
            get {
                return this.eMedications11Field;
            }
            set {
                this.eMedications11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eMedications11Specified {
            get {
                return this.eMedications11FieldSpecified;
            }
            set {
                this.eMedications11FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eMedications.12")]
        public string eMedications12 {
            get {
                return this.eMedications12Field;
            }
            set {
                this.eMedications12Field = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eProceduresEProceduresProcedureGroup {
        private eProceduresEProceduresProcedureGroupEProcedures01 eProcedures01Field;
        
        private eProceduresEProceduresProcedureGroupEProcedures02 eProcedures02Field;
        
        private eProceduresEProceduresProcedureGroupEProcedures03 eProcedures03Field;
        
        private string eProcedures04Field;
        
        private eProceduresEProceduresProcedureGroupEProcedures05 eProcedures05Field;
        
        private eProceduresEProceduresProcedureGroupEProcedures06 eProcedures06Field;
        
        private eProceduresEProceduresProcedureGroupEProcedures07[] eProcedures07Field;
        
        private eProceduresEProceduresProcedureGroupEProcedures08 eProcedures08Field;
        
        private eProceduresEProceduresProcedureGroupEProcedures09 eProcedures09Field;
        
        private eProceduresEProceduresProcedureGroupEProcedures10 eProcedures10Field;

        private TxAuthorization eProcedures11Field;
        
        private bool eProcedures11FieldSpecified;
        
        private string eProcedures12Field;
        
        private eProceduresEProceduresProcedureGroupEProcedures13 eProcedures13Field;
        
        private string correlationIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eProcedures.01", IsNullable=true)]
        public eProceduresEProceduresProcedureGroupEProcedures01 eProcedures01 {
            get {
                return this.eProcedures01Field;
            }
            set {
                this.eProcedures01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eProcedures.02", IsNullable=true)]
        public eProceduresEProceduresProcedureGroupEProcedures02 eProcedures02 {
            get {
                return this.eProcedures02Field;
            }
            set {
                this.eProcedures02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eProcedures.03", IsNullable=true)]
        public eProceduresEProceduresProcedureGroupEProcedures03 eProcedures03 {
            get {
                return this.eProcedures03Field;
            }
            set {
                this.eProcedures03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eProcedures.04")]
        public string eProcedures04 {
            get {
                return this.eProcedures04Field;
            }
            set {
                this.eProcedures04Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eProcedures.05", IsNullable=true)]
        public eProceduresEProceduresProcedureGroupEProcedures05 eProcedures05 {
            get {
                return this.eProcedures05Field;
            }
            set {
                this.eProcedures05Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eProcedures.06", IsNullable=true)]
        public eProceduresEProceduresProcedureGroupEProcedures06 eProcedures06 {
            get {
                return this.eProcedures06Field;
            }
            set {
                this.eProcedures06Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eProcedures.07", IsNullable=true)]
        public eProceduresEProceduresProcedureGroupEProcedures07[] eProcedures07 {
            get {
                return this.eProcedures07Field;
            }
            set {
                this.eProcedures07Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eProcedures.08", IsNullable=true)]
        public eProceduresEProceduresProcedureGroupEProcedures08 eProcedures08 {
            get {
                return this.eProcedures08Field;
            }
            set {
                this.eProcedures08Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eProcedures.09", IsNullable=true)]
        public eProceduresEProceduresProcedureGroupEProcedures09 eProcedures09 {
            get {
                return this.eProcedures09Field;
            }
            set {
                this.eProcedures09Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eProcedures.10", IsNullable=true)]
        public eProceduresEProceduresProcedureGroupEProcedures10 eProcedures10 {
            get {
                return this.eProcedures10Field;
            }
            set {
                this.eProcedures10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eProcedures.11")]
        public TxAuthorization eProcedures11 {
            get {
                return this.eProcedures11Field;
            }
            set {
                this.eProcedures11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eProcedures11Specified {
            get {
                return this.eProcedures11FieldSpecified;
            }
            set {
                this.eProcedures11FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eProcedures.12")]
        public string eProcedures12 {
            get {
                return this.eProcedures12Field;
            }
            set {
                this.eProcedures12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eProcedures.13", IsNullable=true)]
        public eProceduresEProceduresProcedureGroupEProcedures13 eProcedures13 {
            get {
                return this.eProcedures13Field;
            }
            set {
                this.eProcedures13Field = value;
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
