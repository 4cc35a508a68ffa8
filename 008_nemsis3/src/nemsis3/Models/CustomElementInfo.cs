/*
 * Declares the NemsisGroup members, each tagged with a text code that
 * EnumHelper.GetEnumValueByStringValue can turn back into the member, and a settings holder for
 * one custom element.
 */
using nemsis3.Helpers;

namespace nemsis3.Models
{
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

    public sealed class CustomElementInfo
    {
        public string CustomElementName { get; set; }
        public string CorrelationId { get; set; }
        public string EventId { get; set; }
        /// <summary>
        /// An unset value is AirwayGroup, since it is the first member and so has the value zero.
        /// </summary>
        public NemsisGroup NemsisGroupOverride { get; set; }
    }
}
