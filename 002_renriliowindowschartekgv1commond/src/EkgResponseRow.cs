/*
 * Extends an EKG row with two lists of URL strings. The parameterless constructor leaves every
 * property at its default. The other constructor copies an existing EkgRow field by field and
 * attaches the given event and report lists.
 */
using System;
using System.Collections.Generic;

namespace renrilio.windows.chart.ekg.v1.common.dto
{
    public class EkgResponseRow : EkgRow
    {
        public EkgResponseRow()
        {

        }

        /// <summary>
        /// All sixteen EkgRow properties are copied one at a time, so any property added to EkgRow
        /// must also be copied here or it stays at its default.
        /// </summary>
        public EkgResponseRow(EkgRow ekgRow, List<string> eventUrls, List<string> reportUrls)
        {
            if (ekgRow == null)
            {
                // The check runs before any property is assigned, so the constructor never returns
                // a half-filled row.
                throw new ArgumentNullException("ekgRow");
            }

            DEVICE_TYPE = ekgRow.DEVICE_TYPE;
            DT_RECV = ekgRow.DT_RECV;
            FILE_SIZE = ekgRow.FILE_SIZE;
            GUID = ekgRow.GUID;
            ID = ekgRow.ID;
            IMPORT_TYPE = ekgRow.IMPORT_TYPE;
            MONITOR_SERIAL = ekgRow.MONITOR_SERIAL;
            PATIENT_IDENTIFIER = ekgRow.PATIENT_IDENTIFIER;
            PCPRID = ekgRow.PCPRID;
            POWER_ON = ekgRow.POWER_ON;
            PRID = ekgRow.PRID;
            PRID_BY = ekgRow.PRID_BY;
            PRID_DT = ekgRow.PRID_DT;
            PT_NAME = ekgRow.PT_NAME;
            SERVICE_ID = ekgRow.SERVICE_ID;
            Status = ekgRow.Status;

            // Only the list references are stored, so later changes the caller makes to these
            // lists show through here, and a null argument stays null.
            EventUrls = eventUrls;
            ReportUrls = reportUrls;
        }

        public List<string> EventUrls { get; set; }
        public List<string> ReportUrls { get; set; }
    }
}
