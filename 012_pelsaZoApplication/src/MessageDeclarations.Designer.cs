namespace pelsaZo.Application {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class MessageDeclarations {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MessageDeclarations() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("StringDeclarations.MessageDeclarations", typeof(MessageDeclarations).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string ApgarSaveMessage {
            get {
                return ResourceManager.GetString("ApgarSaveMessage", resourceCulture);
            }
        }
        
        public static string ApproximateMessage {
            get {
                return ResourceManager.GetString("ApproximateMessage", resourceCulture);
            }
        }
        
        public static string ChartReopen {
            get {
                return ResourceManager.GetString("ChartReopen", resourceCulture);
            }
        }
        
        public static string ClearDatabaseMessage {
            get {
                return ResourceManager.GetString("ClearDatabaseMessage", resourceCulture);
            }
        }
        
        public static string ClearedDatabaseMessage {
            get {
                return ResourceManager.GetString("ClearedDatabaseMessage", resourceCulture);
            }
        }
        
        public static string CloseApplicationMessage {
            get {
                return ResourceManager.GetString("CloseApplicationMessage", resourceCulture);
            }
        }
        
        public static string ConfigDownloadMessage {
            get {
                return ResourceManager.GetString("ConfigDownloadMessage", resourceCulture);
            }
        }
        
        public static string ConfigDownloadTitle {
            get {
                return ResourceManager.GetString("ConfigDownloadTitle", resourceCulture);
            }
        }
        
        public static string ConfigurationUpdatesMessage {
            get {
                return ResourceManager.GetString("ConfigurationUpdatesMessage", resourceCulture);
            }
        }
        
        public static string ConfigurationUpdatesTitle {
            get {
                return ResourceManager.GetString("ConfigurationUpdatesTitle", resourceCulture);
            }
        }
        
        public static string ConnectionFailedMessage {
            get {
                return ResourceManager.GetString("ConnectionFailedMessage", resourceCulture);
            }
        }
        
        public static string ConnectionFailedTitle {
            get {
                return ResourceManager.GetString("ConnectionFailedTitle", resourceCulture);
            }
        }
        
        public static string CopyRecordMessage {
            get {
                return ResourceManager.GetString("CopyRecordMessage", resourceCulture);
            }
        }
        
        public static string CreateChart {
            get {
                return ResourceManager.GetString("CreateChart", resourceCulture);
            }
        }
        
        public static string CreateDataBaseMessage {
            get {
                return ResourceManager.GetString("CreateDataBaseMessage", resourceCulture);
            }
        }
        
        public static string CreateDataBaseTitle {
            get {
                return ResourceManager.GetString("CreateDataBaseTitle", resourceCulture);
            }
        }
        
        public static string CrewDetailMessage {
            get {
                return ResourceManager.GetString("CrewDetailMessage", resourceCulture);
            }
        }
        
        public static string CrewId {
            get {
                return ResourceManager.GetString("CrewId", resourceCulture);
            }
        }
        
        public static string DataMismatch {
            get {
                return ResourceManager.GetString("DataMismatch", resourceCulture);
            }
        }
        
        public static string DeleteAllRecordsMessage {
            get {
                return ResourceManager.GetString("DeleteAllRecordsMessage", resourceCulture);
            }
        }
        
        public static string DeleteAttachment {
            get {
                return ResourceManager.GetString("DeleteAttachment", resourceCulture);
            }
        }
        
        public static string DeleteChart {
            get {
                return ResourceManager.GetString("DeleteChart", resourceCulture);
            }
        }
        
        public static string DeletePatientDetails {
            get {
                return ResourceManager.GetString("DeletePatientDetails", resourceCulture);
            }
        }
        
        public static string DeletePatientRelative {
            get {
                return ResourceManager.GetString("DeletePatientRelative", resourceCulture);
            }
        }
        
        public static string DeletePNNegative {
            get {
                return ResourceManager.GetString("DeletePNNegative", resourceCulture);
            }
        }
        
        public static string DeleteRecordMessage {
            get {
                return ResourceManager.GetString("DeleteRecordMessage", resourceCulture);
            }
        }
        
        public static string DeleteRelativeDetails {
            get {
                return ResourceManager.GetString("DeleteRelativeDetails", resourceCulture);
            }
        }
        
        public static string DeleteUploadMessage {
            get {
                return ResourceManager.GetString("DeleteUploadMessage", resourceCulture);
            }
        }
        
        public static string EMSSelectMessage {
            get {
                return ResourceManager.GetString("EMSSelectMessage", resourceCulture);
            }
        }
        
        public static string FetchDataMessage {
            get {
                return ResourceManager.GetString("FetchDataMessage", resourceCulture);
            }
        }
        
        public static string FetchDataTitile {
            get {
                return ResourceManager.GetString("FetchDataTitile", resourceCulture);
            }
        }
        
        public static string FileAccessDenied {
            get {
                return ResourceManager.GetString("FileAccessDenied", resourceCulture);
            }
        }
        
        public static string FirstAgencyAlreadyOnScene {
            get {
                return ResourceManager.GetString("FirstAgencyAlreadyOnScene", resourceCulture);
            }
        }
        
        public static string FrequencyLookupSearch {
            get {
                return ResourceManager.GetString("FrequencyLookupSearch", resourceCulture);
            }
        }
        
        public static string HospitalSelectMessage {
            get {
                return ResourceManager.GetString("HospitalSelectMessage", resourceCulture);
            }
        }
        
        public static string ImportPatientOverwrite {
            get {
                return ResourceManager.GetString("ImportPatientOverwrite", resourceCulture);
            }
        }
        
        public static string InjuryAssessmentDeletion {
            get {
                return ResourceManager.GetString("InjuryAssessmentDeletion", resourceCulture);
            }
        }
        
        public static string InternetConnection {
            get {
                return ResourceManager.GetString("InternetConnection", resourceCulture);
            }
        }
        
        public static string InvalidDateOfBirth {
            get {
                return ResourceManager.GetString("InvalidDateOfBirth", resourceCulture);
            }
        }
        
        public static string InvalidFileMessage {
            get {
                return ResourceManager.GetString("InvalidFileMessage", resourceCulture);
            }
        }
        
        public static string InvalidZip {
            get {
                return ResourceManager.GetString("InvalidZip", resourceCulture);
            }
        }
        
        public static string IsCanadianAddress {
            get {
                return ResourceManager.GetString("IsCanadianAddress", resourceCulture);
            }
        }
        
        public static string LockTitleMessage {
            get {
                return ResourceManager.GetString("LockTitleMessage", resourceCulture);
            }
        }
        
        public static string LogoutDetailsMessage {
            get {
                return ResourceManager.GetString("LogoutDetailsMessage", resourceCulture);
            }
        }
        
        public static string MissingAgeInfo {
            get {
                return ResourceManager.GetString("MissingAgeInfo", resourceCulture);
            }
        }
        
        public static string MissingDispatchIDMessage {
            get {
                return ResourceManager.GetString("MissingDispatchIDMessage", resourceCulture);
            }
        }
        
        public static string MissingDLState {
            get {
                return ResourceManager.GetString("MissingDLState", resourceCulture);
            }
        }
        
        public static string MissingWeightInfo {
            get {
                return ResourceManager.GetString("MissingWeightInfo", resourceCulture);
            }
        }
        
        public static string NeonatalLaborTimeMessage {
            get {
                return ResourceManager.GetString("NeonatalLaborTimeMessage", resourceCulture);
            }
        }
        
        public static string NoDatabaseFound {
            get {
                return ResourceManager.GetString("NoDatabaseFound", resourceCulture);
            }
        }
        
        public static string NoFileCategoryMessage {
            get {
                return ResourceManager.GetString("NoFileCategoryMessage", resourceCulture);
            }
        }
        
        public static string NoFileNameMessage {
            get {
                return ResourceManager.GetString("NoFileNameMessage", resourceCulture);
            }
        }
        
        public static string NoneAllergyMessage {
            get {
                return ResourceManager.GetString("NoneAllergyMessage", resourceCulture);
            }
        }
        
        public static string NoneMedsMessage {
            get {
                return ResourceManager.GetString("NoneMedsMessage", resourceCulture);
            }
        }
        
        public static string NonePMHXMessage {
            get {
                return ResourceManager.GetString("NonePMHXMessage", resourceCulture);
            }
        }
        
        public static string NoPatientMessage {
            get {
                return ResourceManager.GetString("NoPatientMessage", resourceCulture);
            }
        }
        
        public static string NoSignatureMessage {
            get {
                return ResourceManager.GetString("NoSignatureMessage", resourceCulture);
            }
        }
        
        public static string OdometerMessage {
            get {
                return ResourceManager.GetString("OdometerMessage", resourceCulture);
            }
        }
        
        public static string OktaAuthenticationMessage {
            get {
                return ResourceManager.GetString("OktaAuthenticationMessage", resourceCulture);
            }
        }
        
        public static string OtherComplaint {
            get {
                return ResourceManager.GetString("OtherComplaint", resourceCulture);
            }
        }
        
        public static string OtherComplaintDuration {
            get {
                return ResourceManager.GetString("OtherComplaintDuration", resourceCulture);
            }
        }
        
        public static string OtherComplaintDurationUnit {
            get {
                return ResourceManager.GetString("OtherComplaintDurationUnit", resourceCulture);
            }
        }
        
        public static string PatientChartDeleteMessage {
            get {
                return ResourceManager.GetString("PatientChartDeleteMessage", resourceCulture);
            }
        }
        
        public static string PatientDeleteSelectMessage {
            get {
                return ResourceManager.GetString("PatientDeleteSelectMessage", resourceCulture);
            }
        }
        
        public static string PatientOpenSelectMessage {
            get {
                return ResourceManager.GetString("PatientOpenSelectMessage", resourceCulture);
            }
        }
        
        public static string PreceptorSelectMessage {
            get {
                return ResourceManager.GetString("PreceptorSelectMessage", resourceCulture);
            }
        }
        
        public static string ProtocolProcedureDeleteMessage {
            get {
                return ResourceManager.GetString("ProtocolProcedureDeleteMessage", resourceCulture);
            }
        }
        
        public static string PTSSCore {
            get {
                return ResourceManager.GetString("PTSSCore", resourceCulture);
            }
        }
        
        public static string RegistryMessage {
            get {
                return ResourceManager.GetString("RegistryMessage", resourceCulture);
            }
        }
        
        public static string RegistryTitle {
            get {
                return ResourceManager.GetString("RegistryTitle", resourceCulture);
            }
        }
        
        public static string RelatedPatientMessage {
            get {
                return ResourceManager.GetString("RelatedPatientMessage", resourceCulture);
            }
        }
        
        public static string RemoveChartMessage {
            get {
                return ResourceManager.GetString("RemoveChartMessage", resourceCulture);
            }
        }
        
        public static string RequiredAuthorizedRepresentativeMessage {
            get {
                return ResourceManager.GetString("RequiredAuthorizedRepresentativeMessage", resourceCulture);
            }
        }
        
        public static string RequiredCrewSignatureMessage {
            get {
                return ResourceManager.GetString("RequiredCrewSignatureMessage", resourceCulture);
            }
        }
        
        public static string RequiredWitnessSigAndName {
            get {
                return ResourceManager.GetString("RequiredWitnessSigAndName", resourceCulture);
            }
        }
        
        public static string RoomNo {
            get {
                return ResourceManager.GetString("RoomNo", resourceCulture);
            }
        }
        
        public static string RTSScore {
            get {
                return ResourceManager.GetString("RTSScore", resourceCulture);
            }
        }
        
        public static string SaveMedication {
            get {
                return ResourceManager.GetString("SaveMedication", resourceCulture);
            }
        }
        
        public static string SelectChart {
            get {
                return ResourceManager.GetString("SelectChart", resourceCulture);
            }
        }
        
        public static string SetDefaultsMessage {
            get {
                return ResourceManager.GetString("SetDefaultsMessage", resourceCulture);
            }
        }
        
        public static string SignatureSavedMessage {
            get {
                return ResourceManager.GetString("SignatureSavedMessage", resourceCulture);
            }
        }
        
        public static string StopWindowsBackgroundService {
            get {
                return ResourceManager.GetString("StopWindowsBackgroundService", resourceCulture);
            }
        }
        
        public static string SubmitTicket {
            get {
                return ResourceManager.GetString("SubmitTicket", resourceCulture);
            }
        }
        
        public static string SubmitTicketFailed {
            get {
                return ResourceManager.GetString("SubmitTicketFailed", resourceCulture);
            }
        }
        
        public static string SwitchToNiteModeMessage {
            get {
                return ResourceManager.GetString("SwitchToNiteModeMessage", resourceCulture);
            }
        }
        
        public static string UnSavedSignatureMessage {
            get {
                return ResourceManager.GetString("UnSavedSignatureMessage", resourceCulture);
            }
        }
        
        public static string UploadandSSO {
            get {
                return ResourceManager.GetString("UploadandSSO", resourceCulture);
            }
        }
        
        public static string UploadDeleteConfirmation {
            get {
                return ResourceManager.GetString("UploadDeleteConfirmation", resourceCulture);
            }
        }
        
        public static string UploadDeleteOpenChartMessage {
            get {
                return ResourceManager.GetString("UploadDeleteOpenChartMessage", resourceCulture);
            }
        }
        
        public static string UploadPrintAvoidMessage {
            get {
                return ResourceManager.GetString("UploadPrintAvoidMessage", resourceCulture);
            }
        }
        
        public static string ValidDateOfBirth {
            get {
                return ResourceManager.GetString("ValidDateOfBirth", resourceCulture);
            }
        }
        
        public static string ValidEmail {
            get {
                return ResourceManager.GetString("ValidEmail", resourceCulture);
            }
        }
        
        public static string ValidNotApplicable {
            get {
                return ResourceManager.GetString("ValidNotApplicable", resourceCulture);
            }
        }
        
        public static string ValidPhoneNumber {
            get {
                return ResourceManager.GetString("ValidPhoneNumber", resourceCulture);
            }
        }
        
        public static string ValidPostalCode {
            get {
                return ResourceManager.GetString("ValidPostalCode", resourceCulture);
            }
        }
        
        public static string ValidSessionCode {
            get {
                return ResourceManager.GetString("ValidSessionCode", resourceCulture);
            }
        }
        
        public static string ValidSSN {
            get {
                return ResourceManager.GetString("ValidSSN", resourceCulture);
            }
        }
        
        public static string WindowCancel {
            get {
                return ResourceManager.GetString("WindowCancel", resourceCulture);
            }
        }
    }
}
