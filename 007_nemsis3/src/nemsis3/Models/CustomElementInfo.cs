/*
 * Describes a custom element. NemsisGroup attaches a group name to each member, so
 * EnumHelper.GetEnumValueByStringValue can turn "eVitals.VitalGroup" into VitalGroup.
 */
using nemsis3.Helpers;

namespace nemsis3.Models
{
    public sealed class CustomElementInfo
    {
        public string CustomElementName { get; set; }
        public string CorrelationId { get; set; }
        public string EventId { get; set; }
        /// <summary>
        /// This enum is not nullable, so when it is never set it holds AirwayGroup, the zero
        /// member.
        /// </summary>
        public NemsisGroup NemsisGroupOverride { get; set; }
    }
    public enum NemsisGroup
    {
        [StringValue("eAirway.ConfirmationGroup")]
        AirwayGroup,
        [StringValue("eDevice.eDeviceGroup")]
        DeviceGroup,
        [StringValue("eMedications.MedicationGroup")]
        MedicationGroup,
        [StringValue("eOther.FileGroup")]
        FileGroup,
        [StringValue("eOther.SignatureGroup")]
        SignatureGroup,
        [StringValue("eProcedures.ProcedureGroup")]
        ProcedureGroup,
        [StringValue("eVitals.VitalGroup")]
        VitalGroup
    }
}
