using System;
using System.Collections.Generic;
using System.Linq;
using nemsisbase;
using nemsis34ems;
using System.Data;
using System.Globalization;

public partial class evteZaPCR : nemsis34ems.NorraTiaSetHeaderPatientCareReport
{
    /**********************************************************
     **********************************************************/
    private void ResponderGroup(eScene scene)
    {
        List<eSceneESceneResponderGroup> group = new List<eSceneESceneResponderGroup>();
        foreach (DataRow row in db.GetRows("V_OTHER_EMS", "", ""))
        {
            bool isAdded = false;
            eSceneESceneResponderGroup rg = new eSceneESceneResponderGroup();
            if (dsContains("eScene.02") && !String.IsNullOrEmpty(row["NAME"].ToString()))
            {
                rg.eScene02 = Format("eScene.02", row["NAME"].ToString());
                isAdded = true;
            }
            if (dsContains("eScene.03"))
            {
                string AGENCY_NUMBER = row["AGENCY_NUMBER"].ToString();
                if (!String.IsNullOrEmpty(AGENCY_NUMBER))
                {
                    rg.eScene03 = Format("eScene.03", AGENCY_NUMBER);
                    isAdded = true;
                }
            }
            if (dsContains("eScene.04"))
            {
                // An empty value or "0" means no service type, so eScene04 stays unspecified; any
                // other value has to match an OtherServicesAtScene member named "Item" plus that
                // code.
                if (!String.IsNullOrEmpty(row["TYPE_OF_SERVICE"].ToString()) && !row["TYPE_OF_SERVICE"].ToString().Equals("0"))
                {
                    rg.eScene04 = (OtherServicesAtScene)EnumParse(typeof(OtherServicesAtScene), "Item" + row["TYPE_OF_SERVICE"].ToString(), true);
                    rg.eScene04Specified = true;
                    isAdded = true;
                }
                else
                {
                    rg.eScene04Specified = false;
                }
            }
            // A row that yields no field at all is skipped, so an empty responder entry is never
            // sent.
            if (isAdded)
            {
                group.Add(rg);
            }
        }

        // With no usable rows, eSceneResponderGroup is left unset rather than set to an empty
        // array.
        if (group.Count > 0)
            scene.eSceneResponderGroup = group.ToArray();
    }
    /**********************************************************
     **********************************************************/
    public nemsis34ems.eTimes Times(DispositionUtil thisDisposition)
    {
        /// This is the first time eTimes has been called between subclasses
        /// If there's a griped up timeline it comes from multiple calls to set CLOSESTP... DATE

        // This conversion requires that time is a string in "MM/dd/yyyy hh:mm:ss tt" Format
        nemsis34ems.eTimes et = new nemsis34ems.eTimes();

        eTimesETimesString eTimes01 = new eTimesETimesString();
        DefaultNullTimeString(eTimes01, "eTimes.01", db.GetValue("PR_MAIN_PARENT.DT_REC"), false);
        et.eTimes01 = eTimes01;

        // 02 Unit Notified - Dispatch
        if (dsContains("eTimes.02") && !string.IsNullOrEmpty(db.GetValue("PR_MAIN_PARENT.DT_NOTIFY")))
        {
            et.eTimes02 = TZString(db.GetValue("PR_MAIN_PARENT.DT_NOTIFY"));
            et.eTimes02Specified = true;
        }
        else et.eTimes02Specified = false;

        // 03 Dispatch Center Notified
        et.eTimes03 = TZString(db.GetValue("PR_MAIN_PARENT.DT_DISP"));
        if(dsContains("eTimes.04") && !string.IsNullOrEmpty(db.GetValue("PR_MAIN_PARENT.DT_ACKNOWLEDGED")))
        {
            et.eTimes04 = TZString(db.GetValue("PR_MAIN_PARENT.DT_ACKNOWLEDGED"));
            et.eTimes04Specified = true;
        }
        else et.eTimes04Specified = false;

        // 05 Unit ENRoute
        et.eTimes05 = enrouteTimeString;

        // 06 Unit Arrives On Scene

        et.eTimes06 = arriveTimeString;
        // Sets the comparison point for IsPTA only when arrival on scene produced a value; line
        // 103 overwrites it with the at-patient time when that exists, so the later, closer
        // milestone wins.
        if(!String.IsNullOrEmpty(et.eTimes06.Value)) CLOSESTPATIENTDATE = db.GetValue("PR_MAIN_PARENT.DT_ARRIVE");
        // 07 Date Unit arrives at patient
        eTimesETimesString eTimes07 = new eTimesETimesString();

        // Arrival at patient is marked not applicable when the disposition says there was no
        // patient.
        DefaultNullTimeString(eTimes07, "eTimes.07", db.GetValue("PR_MAIN_PARENT.DT_ATPT"), !thisDisposition.PatientApplicable);
        et.eTimes07 = eTimes07;
        // Must run after the scene-arrival assignment above so the at-patient time takes
        // precedence as CLOSESTPATIENTDATE.
        if (!string.IsNullOrEmpty(eTimes07.Value)) CLOSESTPATIENTDATE = db.GetValue("PR_MAIN_PARENT.DT_ATPT");


        if (dsContains("eTimes.08"))
        {
            eTimesETimesString eTimes08 = new eTimesETimesString();
            DefaultNullTimeString(eTimes08, "eTimes.08", db.GetValue("PR_MAIN_PARENT.DT_TXCARE"), !thisDisposition.TransferredCareApplicable);
            et.eTimes08 = eTimes08;
        }


        // 09 Unit Left Scene
        eTimesETimesString eTimes09 = new eTimesETimesString();
        // Whether leaving the scene applies depends on the disposition and on whether an arrival
        // time was produced.
        DefaultNullTimeString(eTimes09, "eTimes.09", db.GetValue("PR_MAIN_PARENT.DT_LVREF"), !thisDisposition.IsSceneApplicable(arriveTimeString));
        et.eTimes09 = eTimes09;

        // 10 Unit At Landing Zone
        if (dsContains("eTimes.10") && !string.IsNullOrEmpty(db.GetValue("PR_MAIN_PARENT.DT_AT_LANDING")))
        {
            et.eTimes10 = TZString(db.GetValue("PR_MAIN_PARENT.DT_AT_LANDING"));
            et.eTimes10Specified = true;
        }
        else et.eTimes10Specified = false;

        // 11 Arrived at Destinations
        eTimesETimesString eTimes11 = new eTimesETimesString();
        // When care was transferred, destination arrival is always sent as not applicable,
        // whatever DT_ARVREC holds.
        if (thisDisposition.TransferredCareApplicable)
            eTimes11.NV = NOTAPPLICABLE;
        else
            DefaultNullTimeString(eTimes11, "eTimes.11", db.GetValue("PR_MAIN_PARENT.DT_ARVREC"), !thisDisposition.DestinationApplicable);
        et.eTimes11 = eTimes11;
        // A recorded destination-arrival time marks transport as applicable on the shared
        // disposition, so later fields in the same call see TransportApplicable as true.
        if (!String.IsNullOrEmpty(eTimes11.Value))
            thisDisposition.TransportApplicable = true;

        // 12 Destination / Transfer of Care
        eTimesETimesString eTimes12 = new eTimesETimesString();
        if (thisDisposition.TransferredCareApplicable)
        {
            DateTime dt;
            // For the NY data set, calls dispatched on or after the cutoff send unit-available as
            // not applicable; earlier calls report DT_AVAILABLE normally. Any other data set, or an
            // unparseable eTimes03, gives not applicable.
            if (nemsisDataSet.Equals("NY") && DateTime.TryParse(et.eTimes03, out dt))
            {
                // The cutoff carries a fixed -05:00 offset, so the comparison is against that
                // instant, not local midnight.
                DateTime dateLimit = DateTime.Parse("2021-06-01T00:00:00-05:00");
                bool isNotApplicable = true;
                if (dt < dateLimit)
                    isNotApplicable = false;

                DefaultNullTimeString(eTimes12, "eTimes.12", db.GetValue("PR_MAIN_PARENT.DT_AVAILABLE"), isNotApplicable);
            }
            else eTimes12.NV = NOTAPPLICABLE;
        }
        else if (!thisDisposition.DestinationApplicable)
            eTimes12.NV = NOTAPPLICABLE;
        else
            DefaultNullTimeString(eTimes12, "eTimes.12", db.GetValue("PR_MAIN_PARENT.DT_TXCARE"), false);
        et.eTimes12 = eTimes12;

        // The unit available date/time must reflect the date/time that the unit is clear for the next
        // response. This will be a mandatory field for cleared status (at destination and cleared, online

        // It's null. If sent back with timezone it won't validate.
        if(String.IsNullOrEmpty(db.GetValue("PR_MAIN_PARENT.DT_AVAILABLE")))
        {
            db.GetLogger().Error("Date Available is missing");
            // eTimes13 is always filled; a missing available time is logged and replaced by a
            // fixed placeholder so the record still carries a value.
            et.eTimes13 = TZString("1/1/1970 1:00:00 am");
        }
        else et.eTimes13 = TZString(db.GetValue("PR_MAIN_PARENT.DT_AVAILABLE"));

        // The cancelled time is not mandatory. You can also enter it as 7701005 for not applicable if the call was not cancelled.
        if (dsContains("eTimes.14") && !string.IsNullOrEmpty(db.GetValue("PR_MAIN_PARENT.DT_CANCEL")))
        {
            et.eTimes14 = TZString(db.GetValue("PR_MAIN_PARENT.DT_CANCEL"));
            et.eTimes14Specified = true;
        }
        else et.eTimes14Specified = false;

        // The unit back in quarters time is not mandatory. You can also enter it as 7701003 for not recorded.
        if (dsContains("eTimes.15") && !string.IsNullOrEmpty(db.GetValue("PR_MAIN_PARENT.DT_INQTRS")))
        {
            et.eTimes15 = TZString(db.GetValue("PR_MAIN_PARENT.DT_INQTRS"));
            et.eTimes15Specified = true;
        }
        else et.eTimes15Specified = false;

        // The call complete time is not mandatory and can be entered as 7701003 for not recorded.
        if (dsContains("eTimes.16") && !string.IsNullOrEmpty(db.GetValue("PR_MAIN_PARENT.DT_CALL_COMPLETED")))
        {
            et.eTimes16 = TZString(db.GetValue("PR_MAIN_PARENT.DT_CALL_COMPLETED"));
            et.eTimes16Specified = true;
        }
        else et.eTimes16Specified = false;

        return et;
    }
    /**********************************************************
     // Determines Pseudo-PTA by checking if the fieldValue starts with "1/1/1900". If it's an Empty String or not a valid Date format, returns False
     **********************************************************/
    public bool IsPseudoPTA(string fieldValue)
    {
        // Null or too-short values are never pseudo-PTA; the length check keeps Substring from
        // throwing.
        if (fieldValue == null || fieldValue.Length < NULLDATE.Length) return false;
        if(fieldValue.Substring(0, NULLDATE.Length).Equals(NULLDATE)) return true;
        else return false;

    }
    /**********************************************************
     * Old DefaultNullTime
     * Essentially, if the value is not null
     * then add it to the eTime obj
     **********************************************************/
    public void DefaultNullTime(dynamic tmp, string fieldName, string fieldValue, bool isNotApplicable)
    {
        // Same priority as DefaultNullTimeString, but this version needs a non-null fieldValue and
        // returns a DateTime through TZ.
        if (db.SendNotReporting(fieldName))
            tmp.NV = NOTREPORTING;
        else if (db.GetValues(PERTNEG(fieldName, "")).Count > 0)
            tmp.PN = db.GetValues(PERTNEG(fieldName, "")).First();
        else if (isNotApplicable)
            tmp.NV = NOTAPPLICABLE;
        else if (!fieldValue.Equals(""))
            tmp.Value = TZ(fieldValue);
        else if (fieldValue.Equals(""))
            tmp.NV = NOTRECORDED;
    }
    //
    // Default Null Time and to remove subseconds
    //
    // This is V3 equivalent of DefaultNullTime (not String)
    public void DefaultNullTimeString(dynamic tmp, string fieldName, string fieldValue, bool isNotApplicable)
    {
        // With a PARTIAL schema nothing is set, so tmp is left exactly as the caller created it.
        if (schemaVersion == PARTIAL)
            return;

        // Priority order: not reporting, then a pertinent negative, then not applicable, then not
        // recorded, then the real time. A configured override therefore hides any recorded value.
        if (db.SendNotReporting(fieldName))
            tmp.NV = NOTREPORTING;
        else if (db.GetValues(PERTNEG(fieldName, "")).Count > 0)
            tmp.PN = db.GetValues(PERTNEG(fieldName, "")).First();
        else if (isNotApplicable)
            tmp.NV = NOTAPPLICABLE;
        else if (String.IsNullOrEmpty(fieldValue))
            tmp.NV = NOTRECORDED;
        // Determine PseudoPTA
        else if (fieldValue.Substring(0, NULLDATE.Length).Equals(NULLDATE))
            tmp.NV = NOTRECORDED;
        // Regular Time
        else if (!string.IsNullOrEmpty(fieldValue))
            tmp.Value =  TZString(fieldValue);
    }
    /**********************************************************
     **********************************************************/
    private DateTime TZ(string time)
    {
        // Requires the invariant "M/d/yyyy h:mm:ss tt" layout; any other layout throws
        // FormatException.
        DateTime incident = DateTime.ParseExact(time, "M/d/yyyy h:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);
        if (db.QueryDataSetMeta(nemsisDataSet, "V3_USE_GMT").Equals("1"))
        {
            // The stored time is read as local to the service's time zone from MSTZ_ID, and
            // FindSystemTimeZoneById throws if that id is unknown on the host.
            return TimeZoneInfo.ConvertTimeToUtc(incident, TimeZoneInfo.FindSystemTimeZoneById(ServiceInfo["MSTZ_ID"].ToString()));
        }
        return incident;
    }
    /**********************************************************
     * Takes a string and converts it to a new date string.
     * Then, checks to see if certain trimming is necessary
     * Converts to GMT
       **********************************************************/
    private string TZString(string time)
    {
        // Normalizes any parseable input, such as a value without seconds, into the single layout
        // ParseExact expects on the next line; DateTime.Parse uses the current culture here.
        time = DateTime.Parse(time).ToString("M/d/yyyy hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);
        DateTime incident = DateTime.ParseExact(time, "M/d/yyyy h:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);

        bool showSeconds = true;
        if (db.QueryDataSetMeta(nemsisDataSet, "suppress_seconds").Equals("1"))
            showSeconds = false;

        if (db.QueryDataSetMeta(nemsisDataSet, "V3_USE_GMT").Equals("1"))
        {
            DateTime day = TimeZoneInfo.ConvertTimeToUtc(incident, TimeZoneInfo.FindSystemTimeZoneById(ServiceInfo["MSTZ_ID"].ToString()));
            // Drops only the seconds component, so 1:10:49 becomes 1:10:00; subseconds are not
            // touched.
            if (!showSeconds) day = day.AddSeconds(-day.Second);
            // The "s" format has no offset, so UTC output gets an explicit -00:00 suffix.
            return string.Format("{0:s}", day) + "-00:00";
        }
        else
        {
            if (!showSeconds) incident = incident.AddSeconds(-incident.Second);
            // Local times take their offset text from ServiceInfo as is, so it must already be in
            // the form the schema expects.
            return string.Format("{0:s}", incident) + ServiceInfo["trueTimeOffset"].ToString();
        }
    }
    /**********************************************************
     Used to determine if time is pseudo PTA Time. The Boolean attribute of PTA trend reports will either be 0 or 1.
     Non-PTA trend reports won't have that attribute and will be equal to null.
     Expects a date as a string in the Format "MM/dd/yyyy hh:mm:ss tt"
     ReturnsReturns
     
     If a trend is a True PTA trend, then return false. If the trend is a Pseudo-PTA, return true - 
     meaning PSEUDO PTA = TRUE --> NULL and (NOT RECORDED)
     **********************************************************/
    private bool? IsPTA(string eventDate, string PTAColumnValue)
    {
        // Metheod determines Pseudo-PTA trend times. Metheod 1 is used if the field is marked directly.
        // Method 2 is to compare dates of Closest Patient, then check if time is equal to PTA time.
        // Method 1 - if the psuedo-PTA boolean is 1 for True, 0 for False or empty
        if (!String.IsNullOrEmpty(PTAColumnValue))
        {
            // Any non-empty value other than "1" or "0" means unknown, so the caller cannot treat
            // it as either kind.
            if (PTAColumnValue.Equals("1"))
                return true;
            else if (PTAColumnValue.Equals("0"))
                return false;
            else return null;
        }
        // Method 2 - this block only executes if the column is empty
        // If ClosestPatient is empty then it means that Unit never when to the Patient. So any associated
        // trend times will always be required
        // Also, if the Event Date is empty, then no comparison used
        else if (String.IsNullOrEmpty(CLOSESTPATIENTDATE) || String.IsNullOrEmpty(eventDate)) return null;
        // In cases where the format is DATE PTA, no PTA boolean column, and no CLOSESTPATIENTDATE
        else if (eventDate.ToUpper().Equals("PTA")) return true;
        else
        {
            // looks like some times report here as date and time only, drop the seconds
            // { 10/01/2021 1:10:49 PM }, but not all are like that...
            // { 9/29/2021 15:22 PM }
            // Table DT_PROP_TROUBLE_UNIT
            //Output Local Time Zone
            //{ 9/27/2021  11:57:22 AM }
            eventDate = DateTime.Parse(eventDate).ToString("M/d/yyyy hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);
            // Rewrites the shared field into the normalized layout, so later calls see the
            // reformatted string.
            CLOSESTPATIENTDATE = DateTime.Parse(CLOSESTPATIENTDATE).ToString("M/d/yyyy hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);
            DateTime eventTime = DateTime.ParseExact(eventDate, "M/d/yyyy h:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);
            DateTime patientTime = DateTime.ParseExact(CLOSESTPATIENTDATE, "M/d/yyyy h:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);
            TimeSpan diff = eventTime - patientTime;
            // A negative span has no negative component only when every component is zero or
            // above, so any event earlier than the closest-patient time, even by one second,
            // counts as pseudo-PTA and returns true; an event at or after that time returns false.
            if (diff.Seconds >= 0 && diff.Minutes >= 0 && diff.Hours >= 0 && diff.Days >= 0)
                return false;
            else return true;
        }
    }
    // This will return time zone in proper format 05:00
    //
    private string FormatTimezone(string offset)
    {
        string es = "";
        // Fractional offsets keep their minutes, so "5.5" gives "05:30"; a negative offset gives
        // "-5:-30" style parts because Hours and Minutes are both negative.
        TimeSpan span = TimeSpan.FromHours(Convert.ToDouble(offset));
        es = string.Format("{0}:{1}", span.Hours.ToString("00") ,span.Minutes.ToString("00"));
        return es;
    }
}
