using System;
using System.Xml.Serialization;

namespace nemsis334demog {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class dAgencyDAgencyAgencyYearGroup {
        
        private string dAgency15Field;
        
        private dAgencyDAgencyAgencyYearGroupDAgency16 dAgency16Field;
        
        private dAgencyDAgencyAgencyYearGroupDAgency17 dAgency17Field;
        
        private dAgencyDAgencyAgencyYearGroupDAgency18 dAgency18Field;
        
        private dAgencyDAgencyAgencyYearGroupDAgency19 dAgency19Field;
        
        private dAgencyDAgencyAgencyYearGroupDAgency20 dAgency20Field;
        
        private dAgencyDAgencyAgencyYearGroupDAgency21 dAgency21Field;
        
        private dAgencyDAgencyAgencyYearGroupDAgency22 dAgency22Field;
        
        private string correlationIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("dAgency.15", DataType="integer")]
        public string dAgency15 {
            get {
                return this.dAgency15Field;
            }
            set {
                this.dAgency15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dAgency.16", IsNullable=true)]
        public dAgencyDAgencyAgencyYearGroupDAgency16 dAgency16 {
            get {
                return this.dAgency16Field;
            }
            set {
                this.dAgency16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dAgency.17", IsNullable=true)]
        public dAgencyDAgencyAgencyYearGroupDAgency17 dAgency17 {
            get {
                return this.dAgency17Field;
            }
            set {
                this.dAgency17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dAgency.18", IsNullable=true)]
        public dAgencyDAgencyAgencyYearGroupDAgency18 dAgency18 {
            get {
                return this.dAgency18Field;
            }
            set {
                this.dAgency18Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dAgency.19", IsNullable=true)]
        public dAgencyDAgencyAgencyYearGroupDAgency19 dAgency19 {
            get {
                return this.dAgency19Field;
            }
            set {
                this.dAgency19Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dAgency.20", IsNullable=true)]
        public dAgencyDAgencyAgencyYearGroupDAgency20 dAgency20 {
            get {
                return this.dAgency20Field;
            }
            set {
                this.dAgency20Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dAgency.21", IsNullable=true)]
        public dAgencyDAgencyAgencyYearGroupDAgency21 dAgency21 {
            get {
                return this.dAgency21Field;
            }
            set {
                this.dAgency21Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dAgency.22", IsNullable=true)]
        public dAgencyDAgencyAgencyYearGroupDAgency22 dAgency22 {
            get {
                return this.dAgency22Field;
            }
            set {
                this.dAgency22Field = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class dCustomConfigurationDCustomConfigurationCustomGroup {
        
        private dCustomConfigurationDCustomConfigurationCustomGroupDCustomConfiguration01 dCustomConfiguration01Field;
        
        private string dCustomConfiguration02Field;
        
        private CustomDataType dCustomConfiguration03Field;
        
        private YesNoValues dCustomConfiguration04Field;
        
        private ElementUsage dCustomConfiguration05Field;
        
        private dCustomConfigurationDCustomConfigurationCustomGroupDCustomConfiguration06[] dCustomConfiguration06Field;
        
        private NV[] dCustomConfiguration07Field;
        
        private PN[] dCustomConfiguration08Field;
        
        private string customElementIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("dCustomConfiguration.01")]
        public dCustomConfigurationDCustomConfigurationCustomGroupDCustomConfiguration01 dCustomConfiguration01 {
            get {
                return this.dCustomConfiguration01Field;
            }
            set {
                this.dCustomConfiguration01Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dCustomConfiguration.02")]
        public string dCustomConfiguration02 {
            get {
                return this.dCustomConfiguration02Field;
            }
            set {
                this.dCustomConfiguration02Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dCustomConfiguration.03")]
        public CustomDataType dCustomConfiguration03 {
            get {
                return this.dCustomConfiguration03Field;
            }
            set {
                this.dCustomConfiguration03Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dCustomConfiguration.04")]
        public YesNoValues dCustomConfiguration04 {
            get {
                return this.dCustomConfiguration04Field;
            }
            set {
                this.dCustomConfiguration04Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dCustomConfiguration.05")]
        public ElementUsage dCustomConfiguration05 {
            get {
                return this.dCustomConfiguration05Field;
            }
            set {
                this.dCustomConfiguration05Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dCustomConfiguration.06")]
        public dCustomConfigurationDCustomConfigurationCustomGroupDCustomConfiguration06[] dCustomConfiguration06 {
            get {
                return this.dCustomConfiguration06Field;
            }
            set {
                this.dCustomConfiguration06Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dCustomConfiguration.07")]
        public NV[] dCustomConfiguration07 {
            get {
                return this.dCustomConfiguration07Field;
            }
            set {
                this.dCustomConfiguration07Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dCustomConfiguration.08")]
        public PN[] dCustomConfiguration08 {
            get {
                return this.dCustomConfiguration08Field;
            }
            set {
                this.dCustomConfiguration08Field = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class DEMDataSetDemographicReport {
        
        private dAgency dAgencyField;
        
        private dContactDContactContactInfoGroup[] dContactField;
        
        private dConfigurationDConfigurationConfigurationGroup[] dConfigurationField;
        
        private dLocationDLocationLocationGroup[] dLocationField;
        
        private dVehicleDVehicleVehicleGroup[] dVehicleField;
        
        private dPersonnelDPersonnelPersonnelGroup[] dPersonnelField;
        
        private dDeviceDDeviceDeviceGroup[] dDeviceField;
        
        private dFacilityDFacilityGroup[] dFacilityField;
        
        private dCustomResultsDCustomResultsResultsGroup[] dCustomResultsField;
        
        private string timeStampField;
        
        public dAgency dAgency {
            get {
                return this.dAgencyField;
            }
            set {
                this.dAgencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("dContact.ContactInfoGroup", IsNullable=false)]
        public dContactDContactContactInfoGroup[] dContact {
            get {
                return this.dContactField;
            }
            set {
                this.dContactField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("dConfiguration.ConfigurationGroup", IsNullable=false)]
        public dConfigurationDConfigurationConfigurationGroup[] dConfiguration {
            get {
                return this.dConfigurationField;
            }
            set {
                this.dConfigurationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("dLocation.LocationGroup", IsNullable=false)]
        public dLocationDLocationLocationGroup[] dLocation {
            get {
                return this.dLocationField;
            }
            set {
                this.dLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("dVehicle.VehicleGroup", IsNullable=false)]
        public dVehicleDVehicleVehicleGroup[] dVehicle {
            get {
                return this.dVehicleField;
            }
            set {
                this.dVehicleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("dPersonnel.PersonnelGroup", IsNullable=false)]
        public dPersonnelDPersonnelPersonnelGroup[] dPersonnel {
            get {
                return this.dPersonnelField;
            }
            set {
                this.dPersonnelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("dDevice.DeviceGroup", IsNullable=false)]
        public dDeviceDDeviceDeviceGroup[] dDevice {
            get {
                return this.dDeviceField;
            }
            set {
                this.dDeviceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("dFacilityGroup", IsNullable=false)]
        public dFacilityDFacilityGroup[] dFacility {
            get {
                return this.dFacilityField;
            }
            set {
                this.dFacilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("dCustomResults.ResultsGroup", IsNullable=false)]
        public dCustomResultsDCustomResultsResultsGroup[] dCustomResults {
            get {
                return this.dCustomResultsField;
            }
            set {
                this.dCustomResultsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string timeStamp {
            get {
                return this.timeStampField;
            }
            set {
                this.timeStampField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class dContactDContactContactInfoGroup {
        
        private dContactDContactContactInfoGroupDContact01 dContact01Field;
        
        private dContactDContactContactInfoGroupDContact02 dContact02Field;
        
        private dContactDContactContactInfoGroupDContact03 dContact03Field;
        
        private string dContact04Field;
        
        private dContactDContactContactInfoGroupDContact05 dContact05Field;
        
        private dContactDContactContactInfoGroupDContact06 dContact06Field;
        
        private dContactDContactContactInfoGroupDContact07 dContact07Field;
        
        private dContactDContactContactInfoGroupDContact08 dContact08Field;
        
        private ANSICountryCodesCAMXUS dContact09Field;
        
        private bool dContact09FieldSpecified;
        
        private dContactDContactContactInfoGroupDContact10[] dContact10Field;
        
        private dContactDContactContactInfoGroupDContact11[] dContact11Field;
        
        private dContactDContactContactInfoGroupDContact12 dContact12Field;
        
        private dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroup dContactEMSMedicalDirectorGroupField;
        
        private string correlationIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("dContact.01", IsNullable=true)]
        public dContactDContactContactInfoGroupDContact01 dContact01 {
            get {
                return this.dContact01Field;
            }
            set {
                this.dContact01Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dContact.02", IsNullable=true)]
        public dContactDContactContactInfoGroupDContact02 dContact02 {
            get {
                return this.dContact02Field;
            }
            set {
                this.dContact02Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dContact.03", IsNullable=true)]
        public dContactDContactContactInfoGroupDContact03 dContact03 {
            get {
                return this.dContact03Field;
            }
            set {
                this.dContact03Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dContact.04")]
        public string dContact04 {
            get {
                return this.dContact04Field;
            }
            set {
                this.dContact04Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dContact.05", IsNullable=true)]
        public dContactDContactContactInfoGroupDContact05 dContact05 {
            get {
                return this.dContact05Field;
            }
            set {
                this.dContact05Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dContact.06", IsNullable=true)]
        public dContactDContactContactInfoGroupDContact06 dContact06 {
            get {
                return this.dContact06Field;
            }
            set {
                this.dContact06Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dContact.07", IsNullable=true)]
        public dContactDContactContactInfoGroupDContact07 dContact07 {
            get {
                return this.dContact07Field;
            }
            set {
                this.dContact07Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dContact.08", IsNullable=true)]
        public dContactDContactContactInfoGroupDContact08 dContact08 {
            get {
                return this.dContact08Field;
            }
            set {
                this.dContact08Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dContact.09")]
        public ANSICountryCodesCAMXUS dContact09 {
            get {
                return this.dContact09Field;
            }
            set {
                this.dContact09Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dContact09Specified {
            get {
                return this.dContact09FieldSpecified;
            }
            set {
                this.dContact09FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dContact.10", IsNullable=true)]
        public dContactDContactContactInfoGroupDContact10[] dContact10 {
            get {
                return this.dContact10Field;
            }
            set {
                this.dContact10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dContact.11", IsNullable=true)]
        public dContactDContactContactInfoGroupDContact11[] dContact11 {
            get {
                return this.dContact11Field;
            }
            set {
                this.dContact11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dContact.12", IsNullable=true)]
        public dContactDContactContactInfoGroupDContact12 dContact12 {
            get {
                return this.dContact12Field;
            }
            set {
                this.dContact12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dContact.EMSMedicalDirectorGroup")]
        public dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroup dContactEMSMedicalDirectorGroup {
            get {
                return this.dContactEMSMedicalDirectorGroupField;
            }
            set {
                this.dContactEMSMedicalDirectorGroupField = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class dContactDContactContactInfoGroupDContact01 {
        
        private string nvField;
        
        private AgencyContactType valueField;
        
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
        public AgencyContactType Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
