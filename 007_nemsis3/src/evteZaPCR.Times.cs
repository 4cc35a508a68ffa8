/*
 * Builds the NEMSIS scene responder groups and the eTimes section of a patient care report from
 * database rows, and turns stored local date strings into the timestamp text those elements carry.
 * Times reads each PR_MAIN_PARENT date. It sends several mandatory elements through
 * DefaultNullTimeString, which picks a value or a not-reporting, pertinent-negative,
 * not-applicable or not-recorded marker. Optional elements are emitted only when the data set
 * includes them and a value exists. TZString and TZ share one conversion path: parse, optionally
 * drop seconds, then either shift to UTC or append the service's offset. Times also records the
 * closest patient contact time in CLOSESTPATIENTDATE, which IsPTA compares against, so Times must
 * run before IsPTA can classify anything.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using nemsis350ems;
using nemsisbase;

public partial class evteZaPCR
{
    /// <summary>
    /// Builds one candidate group per V_OTHER_EMS row but keeps it only if eScene.02, .03 or .04
    /// received a value; eScene.24 never sets isResponderGroup, so a row with only that field is
    /// dropped.
    /// </summary>
    void ResponderGroup(eScene scene)
    {
        List<eSceneESceneResponderGroup> eSceneESceneResponderGroupSet = new List<eSceneESceneResponderGroup>();
        foreach (DataRow r in db.GetRows("V_OTHER_EMS", "", ""))
        {
            bool isResponderGroup = false;
            var eSceneESceneResponderGroup = new eSceneESceneResponderGroup();
            if (dsContains("eScene.02") && !string.IsNullOrEmpty(r["NAME"].ToString()))
            {
                eSceneESceneResponderGroup.eScene02 = Format("eScene.02", r["NAME"].ToString());
                isResponderGroup = true;
            }

            if (dsContains("eScene.03"))
            {
                String thisUnit = r["AGENCY_NUMBER"].ToString();
                if (!string.IsNullOrEmpty(thisUnit))
                {
                    eSceneESceneResponderGroup.eScene03 = Format("eScene.03", thisUnit);
                    isResponderGroup = true;
                }
            }

            if (dsContains("eScene.04"))
            {
                // A code of "0" is treated like an empty code: the element is suppressed through
                // its Specified flag. Otherwise the enum member name is "Item" plus the stored
                // code, so code 2 parses as "Item2".
                if (!string.IsNullOrEmpty(r["TYPE_OF_SERVICE"].ToString()) && !r["TYPE_OF_SERVICE"].ToString().Equals("0"))
                {
                    eSceneESceneResponderGroup.eScene04 =
                        (OtherServicesAtScene)EnumParse(typeof(OtherServicesAtScene), "Item"+r["TYPE_OF_SERVICE"],true);
                    eSceneESceneResponderGroup.eScene04Specified = true;
                    isResponderGroup = true;
                }
                else
                    eSceneESceneResponderGroup.eScene04Specified = false;
            }

            if (dsContains("eScene.24"))
            {
                eSceneESceneResponderGroup.eScene24 = new eSceneESceneResponderGroupEScene24();
                // Empty means not recorded and "-25" means not applicable; any other value is
                // mapped through the TB_UTIL_YESNO_NEMSIS3 lookup to a YesNoValues member name.
                var value = r["FIRST_AGENCY_ON_SCENE"].ToString();
                if (string.IsNullOrEmpty(value))
                    eSceneESceneResponderGroup.eScene24.NV = NOTRECORDED;

                else if (value.Equals("-25"))
                    eSceneESceneResponderGroup.eScene24.NV = NOTAPPLICABLE;

                else
                    eSceneESceneResponderGroup.eScene24.Value = (YesNoValues)EnumParse(typeof(YesNoValues),
                        db.NEMSISLookupByValue("TB_UTIL_YESNO_NEMSIS3", value, "nemsis3").ToString(), true);
            }

            if (isResponderGroup)
                eSceneESceneResponderGroupSet.Add(eSceneESceneResponderGroup);
        }

        // The array is assigned only when at least one group qualified, so an empty table leaves
        // scene.eSceneResponderGroup as it was.
        if (eSceneESceneResponderGroupSet.Count > 0)
            scene.eSceneResponderGroup = eSceneESceneResponderGroupSet.ToArray();
    }

    /// <summary>
    /// Fills every eTimes element in element order and mutates thisDisposition.TransportApplicable
    /// as a side effect when a destination arrival time exists.
    /// </summary>
    public eTimes Times(DispositionUtil thisDisposition)
    {
        eTimes Times = new eTimes();

        eTimesETimesString eTimes01 = new eTimesETimesString();
        // eTimes.01 passes false for isNotApplicable, so an empty value becomes not recorded
        // rather than not applicable.
        DefaultNullTimeString(eTimes01, "eTimes.01", db.GetValue("PR_MAIN_PARENT.DT_REC"), false);
        Times.eTimes01 = eTimes01;

        // Optional elements follow one pattern: a value is written only when the data set contains
        // the element and the column is non-empty, and the paired Specified flag controls whether
        // the element is written at all.
        if (dsContains("eTimes.02") && !string.IsNullOrEmpty(db.GetValue("PR_MAIN_PARENT.DT_NOTIFY")))
        {
            Times.eTimes02 =
                TZString(db.GetValue("PR_MAIN_PARENT.DT_NOTIFY"));
            Times.eTimes02Specified = true;
        }
        else
            Times.eTimes02Specified = false;

        Times.eTimes03 =
            TZString(db.GetValue("PR_MAIN_PARENT.DT_DISP"));

        if (dsContains("eTimes.04") && !string.IsNullOrEmpty(db.GetValue("PR_MAIN_PARENT.DT_ACKNOWLEDGED")))
        {
            Times.eTimes04 =
                TZString(db.GetValue("PR_MAIN_PARENT.DT_ACKNOWLEDGED"));
            Times.eTimes04Specified = true;
        }
        else
            Times.eTimes04Specified = false;

        Times.eTimes05 = enrouteTimeString;

        Times.eTimes06 = arriveTimeString;
        // CLOSESTPATIENTDATE starts as the arrival time and is overwritten below by the at-patient
        // time when that exists, so IsPTA compares against the later contact point.
        if (!string.IsNullOrEmpty(Times.eTimes06.Value))
            CLOSESTPATIENTDATE = db.GetValue("PR_MAIN_PARENT.DT_ARRIVE");

        eTimesETimesString eTimes07 = new eTimesETimesString();
        DefaultNullTimeString(eTimes07, "eTimes.07", db.GetValue("PR_MAIN_PARENT.DT_ATPT"), !thisDisposition.PatientApplicable);
        Times.eTimes07 = eTimes07;

        if (!string.IsNullOrEmpty(eTimes07.Value))
            CLOSESTPATIENTDATE = db.GetValue("PR_MAIN_PARENT.DT_ATPT");

        if (dsContains("eTimes.08"))
        {
            eTimesETimesString eTimes08 = new eTimesETimesString();
            DefaultNullTimeString(eTimes08, "eTimes.08", db.GetValue("PR_MAIN_PARENT.DT_TXCARE"), !thisDisposition.TransferredCareApplicable);
            Times.eTimes08 = eTimes08;
        }

        eTimesETimesString eTimes09 = new eTimesETimesString();
        // Not applicable is decided by the disposition from the already built arrival string, so
        // eTimes.06 must be set first.
        DefaultNullTimeString(eTimes09, "eTimes.09", db.GetValue("PR_MAIN_PARENT.DT_LVREF"), !thisDisposition.IsSceneApplicable(arriveTimeString));
        Times.eTimes09 = eTimes09;

        if (dsContains("eTimes.10") && !string.IsNullOrEmpty(db.GetValue("PR_MAIN_PARENT.DT_AT_LANDING")))
        {
            Times.eTimes10 =
                TZString(db.GetValue("PR_MAIN_PARENT.DT_AT_LANDING"));
            Times.eTimes10Specified = true;
        }
        else
            Times.eTimes10Specified = false;

        eTimesETimesString eTimes11 = new eTimesETimesString();
        // When transferred care applies, the destination arrival is forced to not applicable
        // before any value is looked at.
        if (thisDisposition.TransferredCareApplicable)
            eTimes11.NV = NOTAPPLICABLE;
        else
            DefaultNullTimeString(eTimes11, "eTimes.11", db.GetValue("PR_MAIN_PARENT.DT_ARVREC"), !thisDisposition.DestinationApplicable);
        Times.eTimes11 = eTimes11;

        //If destination applicable...
        if (!string.IsNullOrEmpty(Times.eTimes11.Value))
            thisDisposition.TransportApplicable = true;

        eTimesETimesString eTimes12 = new eTimesETimesString();
        if (thisDisposition.TransferredCareApplicable)
        {
            DateTime dispatchTime;
            // For the NY data set, eTimes.03 (already a TZString result) is parsed back. A
            // dispatch before the cutoff in the code reports DT_AVAILABLE normally; a dispatch on
            // or after it makes the element not applicable. An unparseable dispatch or any other
            // data set also gives not applicable.
            if (nemsisDataSet.Equals("NY") && DateTime.TryParse(Times.eTimes03, out dispatchTime))
            {
                DateTime cutoffDate = DateTime.Parse("2021-06-01T00:00:00-05:00");
                bool isNotApplicable = true;
                if (dispatchTime < cutoffDate)
                    isNotApplicable = false;
                DefaultNullTimeString(eTimes12, "eTimes.12", db.GetValue("PR_MAIN_PARENT.DT_AVAILABLE"), isNotApplicable);
            }
            else
                eTimes12.NV = NOTAPPLICABLE;
        }
        else if (!thisDisposition.DestinationApplicable)
            eTimes12.NV = NOTAPPLICABLE;
        else
            DefaultNullTimeString(eTimes12, "eTimes.12", db.GetValue("PR_MAIN_PARENT.DT_TXCARE"), false);
        Times.eTimes12 = eTimes12;

        //NEMSIS 3V3.5 Made this element mandatory.
        if (string.IsNullOrEmpty(db.GetValue("PR_MAIN_PARENT.DT_AVAILABLE")))
        {
            // With no available date an error is logged and a fixed 1970 time is sent, so eTimes13
            // is never empty.
            db.GetLogger().Error("Date Available is missing");
            Times.eTimes13 = TZString("1/1/1970 1:00:00 am");
        }
        else
            Times.eTimes13 = TZString(db.GetValue("PR_MAIN_PARENT.DT_AVAILABLE"));

        if (dsContains("eTimes.14") && !string.IsNullOrEmpty(db.GetValue("PR_MAIN_PARENT.DT_CANCEL")))
        {
            Times.eTimes14 =
                TZString(db.GetValue("PR_MAIN_PARENT.DT_CANCEL"));
            Times.eTimes14Specified = true;
        }
        else
            Times.eTimes14Specified = false;


        if (dsContains("eTimes.15") && !string.IsNullOrEmpty(db.GetValue("PR_MAIN_PARENT.DT_INQTRS")))
        {
            Times.eTimes15 =
                TZString(db.GetValue("PR_MAIN_PARENT.DT_INQTRS"));
            Times.eTimes15Specified = true;
        }
        else
            Times.eTimes15Specified = false;


        if (dsContains("eTimes.16") && !string.IsNullOrEmpty(db.GetValue("PR_MAIN_PARENT.DT_CALL_COMPLETED")))
        {
            Times.eTimes16 =
                TZString(db.GetValue("PR_MAIN_PARENT.DT_CALL_COMPLETED"));
            Times.eTimes16Specified = true;
        }
        else
            Times.eTimes16Specified = false;

        if (dsContains("eTimes.17") && !string.IsNullOrEmpty(db.GetValue("PR_MAIN_PARENT.DT_STAGING")))
        {
            Times.eTimes17 = TZString(db.GetValue("PR_MAIN_PARENT.DT_STAGING"));
            Times.eTimes17Specified = true;
        }
        else
            Times.eTimes17Specified = false;
        return Times;
    }

    /// <summary>
    /// True when the value starts with the NULLDATE prefix; a value shorter than that prefix makes
    /// Substring throw.
    /// </summary>
    public bool IsPseudoPTA(string fieldValue)
    {
        if (fieldValue.Substring(0, NULLDATE.Length).Equals(NULLDATE))
            return true;
        return false;
    }

    /// <summary>
    /// Takes dynamic so it works on any element type exposing NV, PN and Value. Precedence is not
    /// reporting, then pertinent negative, then not applicable, then the parsed DateTime from TZ,
    /// else not recorded.
    /// </summary>
    public void DefaultNullTime(dynamic tmp, string fieldName, string fieldValue, bool isNotApplicable)
    {
        if (db.SendNotReporting(fieldName))
        {
            tmp.NV = NOTREPORTING;
            return;
        }

        if (db.GetValues(PERTNEG(fieldName)).Count > 0)
        {
            tmp.PN = db.GetValues(PERTNEG(fieldName)).First();
            return;
        }

        if (isNotApplicable)
        {
            //Do not put-in default values - the module is not on.
            tmp.NV = NOTAPPLICABLE;
            return;
        }

        if (!fieldValue.Equals(""))
        {
            tmp.Value = TZ(fieldValue);
            return;
        }

        //Not Recorded
        if (fieldValue.Equals(""))
        {
            tmp.NV = NOTRECORDED;
            return;
        }
    }

    /// <summary>
    /// Same precedence as DefaultNullTime, but it stores the text form from TZString. It also
    /// returns without touching the element when the schema version is PARTIAL.
    /// </summary>
    public void DefaultNullTimeString(dynamic tmp, string fieldName, string fieldValue, bool isNotApplicable)
    {
        if (schemaVersion == evteZaPCR.PARTIAL)
            return;

        if (db.SendNotReporting(fieldName))
        {
            tmp.NV = NOTREPORTING;
            return;
        }

        if (db.GetValues(PERTNEG(fieldName)).Count > 0)
        {
            tmp.PN = db.GetValues(PERTNEG(fieldName)).First();
            return;
        }

        if (isNotApplicable)
        {
            //Do not put-in default values - the module is not on.
            tmp.NV = NOTAPPLICABLE;
            return;
        }

        if (string.IsNullOrEmpty(fieldValue))
        {
            tmp.NV = NOTRECORDED;
            return;
        }

        // A value beginning with NULLDATE is a placeholder date and is reported as not recorded,
        // not converted.
        if (fieldValue.Substring(0, NULLDATE.Length).Equals(NULLDATE))
        {
            tmp.NV = NOTRECORDED;
            return;
        }

        if (!string.IsNullOrEmpty(fieldValue))
        {
            tmp.Value = TZString(fieldValue);
            return;
        }
    }

    /// <summary>
    /// Requires the exact "M/d/yyyy h:mm:ss tt" form, for example "3/5/2021 2:07:45 PM"; any other
    /// form throws FormatException.
    /// </summary>
    private DateTime TZ(string time)
    {
        DateTime parsedTime =
            DateTime.ParseExact(time,
                "M/d/yyyy h:mm:ss tt",
                CultureInfo.InvariantCulture);
        // When the data set's V3_USE_GMT flag is "1", the parsed time is read as local to the
        // service's MSTZ_ID zone and converted to UTC.
        bool isGMT = db.QueryDataSetMeta(nemsisDataSet, "V3_USE_GMT").Equals("1");
        if (isGMT)
        {
            return TimeZoneInfo.ConvertTimeToUtc(parsedTime, TimeZoneInfo.FindSystemTimeZoneById(ServiceInfo["MSTZ_ID"].ToString()));
        }
        return parsedTime;
    }

    private string TZString(string time)
    {
        // Re-renders any DateTime.Parse-able input into the fixed pattern so ParseExact below
        // always sees one format.
        time = DateTime.Parse(time).ToString("M/d/yyyy hh:mm:ss tt", CultureInfo.InvariantCulture);
        DateTime parsedTime =
            DateTime.ParseExact(time,
                "M/d/yyyy h:mm:ss tt",
                CultureInfo.InvariantCulture);
        bool keepSeconds = true;

        if (db.QueryDataSetMeta(nemsisDataSet, "suppress_seconds").Equals("1"))
            keepSeconds = false;

        bool isGMT = db.QueryDataSetMeta(nemsisDataSet, "V3_USE_GMT").Equals("1");
        if (isGMT)
        {
            DateTime gmt = TimeZoneInfo.ConvertTimeToUtc(parsedTime, TimeZoneInfo.FindSystemTimeZoneById(ServiceInfo["MSTZ_ID"].ToString()));
            // Subtracting the seconds component truncates to the minute, for example 14:07:45
            // becomes 14:07:00.
            if (!keepSeconds)
                gmt = gmt.AddSeconds(-gmt.Second);
            // The "s" format yields "yyyy-MM-ddTHH:mm:ss"; UTC output gets "-00:00", otherwise the
            // service's trueTimeOffset is appended. For example "3/5/2021 2:07:45 PM" with seconds
            // suppressed becomes "2021-03-05T14:07:00" plus that offset.
            return $"{gmt:s}" + "-00:00";
        }

        if (!keepSeconds)
            parsedTime = parsedTime.AddSeconds(-parsedTime.Second);

        return $"{parsedTime:s}" + ServiceInfo["trueTimeOffset"].ToString();
    }

    /// <summary>
    /// Returns true, false or null (unknown) for whether an event happened prior to arrival. An
    /// explicit PTA column wins: "1" gives true, "0" gives false, and any other non-empty text
    /// gives null.
    /// </summary>
    System.Nullable<bool> IsPTA(string eventDate, string PTAColumnValue)
    {
        if (!string.IsNullOrEmpty(PTAColumnValue))
        {
            if (PTAColumnValue.Equals("1"))
                return true;

            if (PTAColumnValue.Equals("0"))
                return false;

            return null;
        }


        // Without a patient contact time, which Times sets, no comparison is possible.
        if (CLOSESTPATIENTDATE == null || string.IsNullOrEmpty(CLOSESTPATIENTDATE))
            return null;

        if (string.IsNullOrEmpty(eventDate))
            return null;

        if (eventDate.ToUpper().Equals("PTA"))
            return true;

        // Both dates are normalised to the same text pattern so ParseExact accepts them.
        // CLOSESTPATIENTDATE is rewritten in place, so later calls see the normalised form.
        eventDate = DateTime.Parse(eventDate).ToString("M/d/yyyy hh:mm:ss tt", CultureInfo.InvariantCulture);
        CLOSESTPATIENTDATE = DateTime.Parse(CLOSESTPATIENTDATE).ToString("M/d/yyyy hh:mm:ss tt", CultureInfo.InvariantCulture);

        DateTime eventTime =
            DateTime.ParseExact(eventDate,
                "M/d/yyyy h:mm:ss tt",
                CultureInfo.InvariantCulture);

        DateTime patientTime =
            DateTime.ParseExact(CLOSESTPATIENTDATE,
                "M/d/yyyy h:mm:ss tt",
                CultureInfo.InvariantCulture);

        TimeSpan diff = eventTime - patientTime;

        // TimeSpan components share the sign of the whole span, so any negative component means
        // the event precedes patient contact. For example, 10:00 against 10:05 gives -5 minutes,
        // which returns true.
        if (diff.Seconds < 0 || diff.Minutes < 0 || diff.Hours < 0 || diff.Days < 0)
            return true;

        return false;
    }

    /// <summary>
    /// Turns an hour offset into "HH:mm" text; for example "5.5" becomes 05:30 and "-5" gives
    /// "-05:00". The sign handling for whole hours comes from the "00" format of the negative Hours
    /// value.
    /// </summary>
    private string FormatTimezone(string offset)
    {
        string tz = "";
        TimeSpan timeoffset = TimeSpan.FromHours(Convert.ToDouble(offset));

        tz = $"{timeoffset.Hours:00}:{timeoffset.Minutes:00}";
        return tz;
    }
}
