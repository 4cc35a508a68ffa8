/*
 * Builds the NEMSIS eVitals sub-groups (temperature, Glasgow Coma Score, heart rate, blood
 * pressure, cardiac rhythm and stroke scale) for one vital-signs event, using a source DataRow,
 * the event ID and lookups through db. The measured elements (temperature, GCS components, heart
 * rate, systolic, diastolic, rhythm) share one precedence: a not-applicable flag wins, then
 * pertinent negatives found under PERTNEG for that element and event, then a missing row or blank
 * cell becomes Not Recorded, and only then is a real value formatted or mapped to a generated enum
 * through a lookup table. The shared ref foundNotNull flag is only ever set to true here, never
 * back to false, so the caller can tell afterwards whether a vital group held content. Glasgow
 * carries state between calls through its priorGCSGroup ref, and the NJ and NY checks on
 * nemsisDataSet add rules that apply only to those datasets.
 */
using nemsis334ems;
using nemsisbase;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using SC = System.Convert;

public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
{
    /// <summary>
    /// Builds the temperature group from VS_TEMP, VS_TEMP_DEGREES and VS_TEMP_METHOD. The
    /// correlationIsUsed ref is raised only when the no-touch custom result is added, because that
    /// result consumes correlationID.
    /// </summary>
    eVitalsEVitalsVitalGroupEVitalsTemperatureGroup Temperature(ref bool foundNotNull, bool vitalNotAppliable, string eventID, DataRow vitalRow, string correlationID, ref bool correlationIsUsed)
    {
        // Temperature
        eVitalsEVitalsVitalGroupEVitalsTemperatureGroup temperature = new eVitalsEVitalsVitalGroupEVitalsTemperatureGroup();

        // eVitals.24 is built only when the active dataset includes it; otherwise
        // temperature.eVitals24 stays unset.
        if (dsContains("eVitals.24"))
        {
            eVitalsEVitalsVitalGroupEVitalsTemperatureGroupEVitals24 eVitals24 = new eVitalsEVitalsVitalGroupEVitalsTemperatureGroupEVitals24();

            // Here Not Reporting for the element sits between Not Applicable and the
            // pertinent-negative check, ahead of any recorded value.
            if (vitalNotAppliable)
                eVitals24.NV = NOTAPPLICABLE; // Not Applicable
            else if (db.SendNotReporting("eVitals.24")) // Not Reporting
                eVitals24.NV = NOTREPORTING;
            else if (db.GetValues(PERTNEG("eVitals.24", eventID)).Count > 0) // (PI, PN, NV)
            {
                GetNegative(eVitals24, (PERTNEG("eVitals.24", eventID)));
                foundNotNull = true;
            }
            else if ((null == vitalRow) || (string.IsNullOrEmpty(vitalRow["VS_TEMP"].ToString()))) // Not Recorded
                eVitals24.NV = NOTRECORDED; // Not Recorded
            else
            {
                // Temperature in C is used as is, otherwise it is converted from F
                if (vitalRow["VS_TEMP_DEGREES"].ToString().ToUpper().Equals("C"))
                {
                    eVitals24.Value = Format("eVitals.24", vitalRow["VS_TEMP"].ToString());
                    double TempC = 0;
                    double.TryParse(vitalRow["VS_TEMP"].ToString(), out TempC);
                    // A Celsius reading above 90 is still exported but logged for review; e.g.
                    // 98.6 entered with unit C logs, 37.0 does not. TryParse leaves TempC at 0
                    // when the text is not numeric, so such text never logs here.
                    if (TempC > 90)
                    {
                        db.LogError("Verify Vitals Page 8 Temperature. Current value is " + TempC.ToString() + " CELSIUS!");
                    }
                }
                else
                {
                    // Any unit other than C, including a blank VS_TEMP_DEGREES, is treated as
                    // Fahrenheit. Fahrenheit_to_Celsius signals failure with the string "-1"; on
                    // that path only the error is logged and no Value is written.
                    string celciusEquiv = Fahrenheit_to_Celsius(vitalRow["VS_TEMP"].ToString());

                    if (celciusEquiv.Equals("-1"))
                    {
                        db.LogError("Problem converting Vital Temp to Celcius");
                    }
                    else
                        eVitals24.Value = Format("eVitals.24", celciusEquiv);
                }

                foundNotNull = true;
            }
            temperature.eVitals24 = eVitals24;
        }

        // eVitals.25 needs all four conditions: the element in the dataset, a row, a non-blank
        // VS_TEMP_METHOD, and a non-empty nemsis3 ID from TB_TEMP_METHOD. The ID lookup only gates
        // the branch; the NEMSISLookupByValue result supplies the enum member name.
        if (dsContains("eVitals.25") &&
            null != vitalRow &&
            !string.IsNullOrEmpty(vitalRow["VS_TEMP_METHOD"].ToString()) &&
            (!string.IsNullOrEmpty(this.db.StandardLookupByValue("TB_TEMP_METHOD", vitalRow["VS_TEMP_METHOD"].ToString(), "nemsis3", "ID"))))
        {
            temperature.eVitals25 = (MethodBodyTemp)EnumParse(typeof(MethodBodyTemp), this.db.NEMSISLookupByValue("TB_TEMP_METHOD", vitalRow["VS_TEMP_METHOD"].ToString(), "nemsis3"));
            temperature.eVitals25Specified = true;
            foundNotNull = true;

            // Add additional results for no touch
            int excludeNationalCustom = Convert.ToInt32(db.QueryDataSetMeta(nemsisDataSet, "export_national_custom"));
            // The no-touch custom result is added only when the raw method ID equals NOTOUCH_ID
            // and the dataset meta value export_national_custom converts to a positive integer.
            if (vitalRow["VS_TEMP_METHOD"].ToString().Equals(NOTOUCH_ID.ToString()) && excludeNationalCustom > 0)
            {
                List<eCustomResultsECustomResultsResultsGroup> additionalResults = new List<eCustomResultsECustomResultsResultsGroup>();
                additionalResults.Add(StateSpecific.AddCustomResult(new string[] { "3325019" }, "eVitals.25", correlationID)); // No Touch
                correlationIsUsed = true;        // so most recent correlationID can be set at end of gathering custom elements
                customElements.AddAdditionalResults(additionalResults);
            }
        }
        else
        {
            // Clearing the Specified flag makes XmlSerializer omit eVitals.25 from the output.
            temperature.eVitals25Specified = false;
        }

        return temperature;
    }

    /// <summary>
    /// Maps one raw qualifier ID through TB_NHTSA_GCSQUAL. A lookup result that IsNull recognises
    /// is copied as-is into NV, any other non-empty code becomes the enum member "Item" plus the
    /// code, and an empty result becomes Not Recorded. foundNotNull is raised only in the enum
    /// case.
    /// </summary>
    eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals22 GCSQualifier(ref bool foundNotNull, string value)
    {
        eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals22 glasgowQualifier = new eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals22();

        string qualifier = db.StandardLookupByValue("TB_NHTSA_GCSQUAL", value, "nemsis3");
        if (IsNull(qualifier))
        {
            glasgowQualifier.NV = qualifier;
        }
        else if (!string.IsNullOrEmpty(qualifier))
        {
            glasgowQualifier.Value = (GCSScoreQualifier)EnumParse(typeof(GCSScoreQualifier), "Item" + qualifier);
            foundNotNull = true;
        }
        else
            glasgowQualifier.NV = NOTRECORDED;

        return glasgowQualifier;
    }

    /// <summary>
    /// Builds the GCS group from GCS_E, GCS_V and GCS_M, plus qualifiers and, when the dataset has
    /// eVitals.23, a total. A component entered as "0" is exported as Unable to Complete and forces
    /// the total to the same. priorGCSGroup is read for the NY copy-forward and then overwritten
    /// with the returned group, so each call sees the group returned by the previous call.
    /// </summary>
    eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroup Glasgow(ref bool foundNotNull, bool vitalNotApplicable, string eventID, DataRow vitalRow, ref eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroup priorGCSGroup)
    {
        // Glasgow Glasgow Coma Score
        eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroup glasgow = new eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroup();

        // Glasgow Eye Score
        eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals19 eVitals19 = new eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals19();
        // gcsScore starts at -1 so it doubles as a "nothing added" marker; the total adds 1 back.
        // E.g. E=4, V=5, M=6 gives -1+4+5+6 = 14, exported as 15; if no component adds to it, it
        // stays -1 and the total is Not Recorded.
        int gcsScore = -1;
        // Set by any component entered as 0; for eVitals.23 it takes priority over pertinent
        // negatives and over the computed sum.
        bool unableToComplete = false;

        if (vitalNotApplicable)
            eVitals19.NV = NOTAPPLICABLE;
        else if (db.GetValues(PERTNEG("eVitals.19", eventID)).Count > 0)
        {
            GetNegative(eVitals19, (PERTNEG("eVitals.19", eventID)));
            foundNotNull = true;
        }
        else if ((null == vitalRow) || (string.IsNullOrEmpty(vitalRow["GCS_E"].ToString())))
            eVitals19.NV = NOTRECORDED; // Not Recorded
        else if (vitalRow["GCS_E"].ToString().Equals("0"))
        {
            eVitals19.PN = UNABLE_TO_COMPLETE;
            unableToComplete = true;
        }
        else
        {
            // The raw digit becomes the enum member name, e.g. "4" becomes Item4, and is also
            // added to the running sum; Convert.ToInt32 requires the cell text to be an integer.
            eVitals19.Value = (GlasgowComaScoreEyes)EnumParse(typeof(GlasgowComaScoreEyes), "Item" + vitalRow["GCS_E"]?.ToString());
            gcsScore += Convert.ToInt32(vitalRow["GCS_E"].ToString());
            foundNotNull = true;
        }
        glasgow.eVitals19 = eVitals19;

        // Glasgow Verbal Score
        eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals20 eVitals20 = new eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals20();

        // Same precedence and 0 handling as the eye score, reading GCS_V.
        if (vitalNotApplicable)
            eVitals20.NV = NOTAPPLICABLE;
        else if (db.GetValues(PERTNEG("eVitals.20", eventID)).Count > 0)
        {
            GetNegative(eVitals20, (PERTNEG("eVitals.20", eventID)));
            foundNotNull = true;
        }
        else if ((null == vitalRow) || (string.IsNullOrEmpty(vitalRow["GCS_V"].ToString())))
            eVitals20.NV = NOTRECORDED; // Not Recorded
        else if (vitalRow["GCS_V"].ToString().Equals("0"))
        {
            eVitals20.PN = UNABLE_TO_COMPLETE;
            unableToComplete = true;
        }
        else
        {
            eVitals20.Value = (GlasgowComaScoreVerbal)EnumParse(typeof(GlasgowComaScoreVerbal), "Item" + vitalRow["GCS_V"]?.ToString());
            gcsScore += Convert.ToInt32(vitalRow["GCS_V"].ToString());
            foundNotNull = true;
        }
        glasgow.eVitals20 = eVitals20;

        // Glasgow Motor Score
        eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals21 eVitals21 = new eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals21();

        // Same precedence and 0 handling as the eye score, reading GCS_M.
        if (vitalNotApplicable)
            eVitals21.NV = NOTAPPLICABLE;
        else if (db.GetValues(PERTNEG("eVitals.21", eventID)).Count > 0)
        {
            GetNegative(eVitals21, (PERTNEG("eVitals.21", eventID)));
            foundNotNull = true;
        }
        else if ((null == vitalRow) || (string.IsNullOrEmpty(vitalRow["GCS_M"].ToString())))
            eVitals21.NV = NOTRECORDED; // Not Recorded
        else if (vitalRow["GCS_M"].ToString().Equals("0"))
        {
            eVitals21.PN = UNABLE_TO_COMPLETE;
            unableToComplete = true;
        }
        else
        {
            eVitals21.Value = (GlasgowComaScoreMotor)EnumParse(typeof(GlasgowComaScoreMotor), "Item" + vitalRow["GCS_M"]?.ToString());
            gcsScore += Convert.ToInt32(vitalRow["GCS_M"].ToString());
            foundNotNull = true;
        }
        glasgow.eVitals21 = eVitals21;

        // Glasgow Qualifier
        List<eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals22> qualifiers = new List<eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals22>();
        eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals22 eVitals22 = new eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals22();

        // eVitals.22 is repeatable, so it is built as a list. The event's PR_GCS_QUALIFIER values
        // take priority, and the row's single GCSQUAL value is used only when the event has none.
        if (vitalNotApplicable)
        {
            eVitals22.NV = NOTAPPLICABLE;
            qualifiers.Add(eVitals22);
        }
        else
        {
            // Not Recorded only when both sources are empty: the event has no qualifier values and
            // the row is missing or its GCSQUAL is blank.
            if (db.GetValues("PR_GCS_QUALIFIER.ID.EVENTID=" + eventID).Count < 1 &&
                (null == vitalRow || vitalRow["GCSQUAL"] == null || string.IsNullOrEmpty(vitalRow["GCSQUAL"].ToString())))
            {
                eVitals22.NV = NOTRECORDED;
                qualifiers.Add(eVitals22);
            }
            else
            {
                string[] q = db.GetValues("PR_GCS_QUALIFIER.ID.EVENTID=" + eventID).ToArray<string>();
                foreach (string v in q)
                {
                    qualifiers.Add(GCSQualifier(ref foundNotNull, v));
                }

                // Falls back to the row's GCSQUAL. When the event has no qualifier values, this
                // branch can only be reached with a row whose GCSQUAL is non-blank, because of the
                // condition above.
                if (db.GetValues("PR_GCS_QUALIFIER.ID.EVENTID=" + eventID).Count < 1 && (vitalRow != null))
                {
                    qualifiers.Add(GCSQualifier(ref foundNotNull, vitalRow["GCSQUAL"].ToString()));
                }

                // Keeps the serialized qualifier array from being empty.
                if (qualifiers.Count < 1)
                {
                    eVitals22.NV = NOTRECORDED;
                    qualifiers.Add(eVitals22);
                }
            }
        }
        glasgow.eVitals22 = qualifiers.ToArray<eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals22>();

        if (dsContains("eVitals.23"))
        {
            // Glasgow Coma Score Total
            eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals23 eVitals23 = new eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals23();

            // Order matters: an Unable to Complete component overrides pertinent negatives
            // recorded for the total, and gcsScore == -1 (no component contributed) gives Not
            // Recorded.
            if (vitalNotApplicable)
                eVitals23.NV = NOTAPPLICABLE;
            else if (unableToComplete)
                eVitals23.PN = UNABLE_TO_COMPLETE;
            else if (db.GetValues(PERTNEG("eVitals.23", eventID)).Count > 0) // (PI, PN, NV)
            {
                GetNegative(eVitals23, (PERTNEG("eVitals.23", eventID)));
                foundNotNull = true;
            }
            else if (gcsScore == -1)
                eVitals23.NV = NOTRECORDED;
            else if ((gcsScore + 1) >= 3 && (gcsScore + 1) <= 15 && !string.IsNullOrEmpty(vitalRow["GCS_E"].ToString()) && !string.IsNullOrEmpty(vitalRow["GCS_V"].ToString()) && !string.IsNullOrEmpty(vitalRow["GCS_M"].ToString()))
            {
                // Only a total of 3 to 15 with all three components non-blank is exported.
                // vitalRow is non-null here because a component has added to gcsScore. E.g. E=4
                // and V=5 with M blank gives gcsScore 8 and a total of 9, but the blank GCS_M
                // fails the check and the warning branch runs.
                eVitals23.Value = string.Format("{0}", (gcsScore + 1));
                foundNotNull = true;
            }
            else // used to be NZ state specific.  Now generic
            {
                // Any other outcome, such as one or two components missing or a sum outside 3 to
                // 15, is exported as Not Reporting with a warning instead of stopping the export.
                db.LogWarning("Incorrect GCS Total. Exporting as Not Reporting");
                eVitals23.NV = NOTREPORTING;
            }
            glasgow.eVitals23 = eVitals23;

            // NY state specific.  !!! Please Note !!! Some may consider this infringing on reliability principles 
            // and should have vitalCopyForward done in the staging database where it would show on the chart.	
            // But since this is actually just a export from the V2 to the V3 Database and the provider is done with
            // editing chart, this is just a better way to export the data.
            if (nemsisDataSet.Equals("NY") &&
                eVitals23.NV == NOTRECORDED &&
                priorGCSGroup != null && priorGCSGroup.eVitals22 != null)
            {
               // copy forward the prior group, only if a qualifier is available from the prior record
                glasgow = priorGCSGroup;
            }
        }

        // Saved after any copy-forward, so a copied group can be copied again to the next vital if
        // that vital also lacks a total. After a copy, the returned group is the same instance as
        // the prior one, so a later change to one also changes the other.
        priorGCSGroup = glasgow;

        return glasgow;
    }

    /// <summary>
    /// Builds eVitals.10 with the shared precedence, then sets eVitals.11 separately. A positive
    /// HR_METHOD is mapped through TB_NEMSIS3_HRMETHOD. Failing that, a row flagged ISEKGIMPORT = 1
    /// with a written rate gets a fixed enum member. Otherwise the Specified flag is cleared so the
    /// serializer leaves eVitals.11 out.
    /// </summary>
    eVitalsEVitalsVitalGroupEVitalsHeartRateGroup HeartRate(ref bool foundNotNull, bool vitalNotApplicable, string eventID, DataRow vitalRow)
    {
        eVitalsEVitalsVitalGroupEVitalsHeartRateGroup heartRate = new eVitalsEVitalsVitalGroupEVitalsHeartRateGroup();

        // Cardiac Cardiac Rate
        eVitalsEVitalsVitalGroupEVitalsHeartRateGroupEVitals10 eVitals10 = new eVitalsEVitalsVitalGroupEVitalsHeartRateGroupEVitals10();
        if (vitalNotApplicable)
            eVitals10.NV = NOTAPPLICABLE;
        else if (db.GetValues(PERTNEG("eVitals.10", eventID)).Count > 0) // (PI, PN, NV)
        {
            GetNegative(eVitals10, (PERTNEG("eVitals.10", eventID)));
            foundNotNull = true;
        }
        else if ((null == vitalRow) || (string.IsNullOrEmpty(vitalRow["VS_HR"].ToString())))
            eVitals10.NV = NOTRECORDED; // Not Recorded
        else
        {
            eVitals10.Value = Format("eVitals.10", vitalRow["VS_HR"].ToString());
            foundNotNull = true;
        }

        heartRate.eVitals10 = eVitals10;

        if (null != vitalRow)
        {
            // Convert.ToInt32 on the cell runs only after the blank check, so a non-blank cell
            // must hold integer text or the call throws.
            if (!string.IsNullOrEmpty(vitalRow["HR_METHOD"].ToString()) && (Convert.ToInt32(vitalRow["HR_METHOD"]) > 0))
            {
                heartRate.eVitals11 = (MethodMeasureHeartRate)EnumParse(typeof(MethodMeasureHeartRate), this.db.NEMSISLookupByValue("TB_NEMSIS3_HRMETHOD", vitalRow["HR_METHOD"].ToString(), "nemsis3"));
                heartRate.eVitals11Specified = true;
                foundNotNull = true;
            }
            else if (!string.IsNullOrEmpty(vitalRow["ISEKGIMPORT"].ToString()) && (Convert.ToInt32(vitalRow["ISEKGIMPORT"]) == 1) && !string.IsNullOrEmpty(heartRate.eVitals10.Value))
            {
                // Reached only when the eVitals10 built above carries a Value, so the fixed method
                // goes only with a rate that was actually written.
                heartRate.eVitals11 = MethodMeasureHeartRate.Item3311007;
                heartRate.eVitals11Specified = true;
                foundNotNull = true;
            }
            else
                heartRate.eVitals11Specified = false;
        }
        else
            heartRate.eVitals11Specified = false;


        return heartRate;
    }

    /// <summary>
    /// Builds systolic, diastolic, method and an optional MAP. The method comes from
    /// ProcessBPMethod. MAP (eVitals.09) is set only when the dataset includes it and the row has a
    /// MAP value; otherwise it is left unset.
    /// </summary>
    eVitalsEVitalsVitalGroupEVitalsBloodPressureGroup BloodPressure(ref bool foundNotNull, bool vitalNotApplicable, string eventID, DataRow vitalRow)
    {
        // Blood Pressure - BloodPressure - Blood Pressure - systolic, diastolic, map, method
        eVitalsEVitalsVitalGroupEVitalsBloodPressureGroup BloodPressure = new eVitalsEVitalsVitalGroupEVitalsBloodPressureGroup();

        // Blood Pressure  Vitals - systolic
        eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals06 systolic = new eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals06();
        if (vitalNotApplicable)
            systolic.NV = NOTAPPLICABLE;
        else if (db.GetValues(PERTNEG("eVitals.06", eventID)).Count > 0) // (PI, PN, NV)
        {
            GetNegative(systolic, (PERTNEG("eVitals.06", eventID)));
            foundNotNull = true;
        }
        else if ((null == vitalRow) || (string.IsNullOrEmpty(vitalRow["VS_BPS"].ToString())))
            systolic.NV = NOTRECORDED; // Not Recorded
        else
        {
            string stringVal = Format("eVitals.06", vitalRow["VS_BPS"].ToString());

            // The formatted text is round-tripped through an integer, which drops leading zeros,
            // e.g. "0120" becomes "120"; text that is not a whole number makes Convert.ToInt32
            // throw.
            systolic.Value = Convert.ToInt32(stringVal).ToString();
            foundNotNull = true;
        }

        BloodPressure.eVitals06 = systolic;

        // Blood Pressure  Vitals - diastolic
        eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals07 diastolic = new eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals07();
        if (vitalNotApplicable)
            diastolic.NV = NOTAPPLICABLE;
        else if (db.GetValues(PERTNEG("eVitals.07", eventID)).Count > 0) // (PI, PN, NV)
        {
            GetNegative(diastolic, (PERTNEG("eVitals.07", eventID)));
            foundNotNull = true;
        }
        else if ((null == vitalRow) || (string.IsNullOrEmpty(vitalRow["VS_BPD"].ToString())))
            diastolic.NV = NOTRECORDED; // Not Recorded
        else
        {
            string stringVal = vitalRow["VS_BPD"].ToString().Trim();
            int intVal = 0;

            bool isInt = Int32.TryParse(stringVal, out intVal);

            // An integer from 1 to 9 or above 500 is exported as Unable to Complete rather than as
            // a value; e.g. 8 and 600 give Unable to Complete, 80 is formatted, and 0 passes on to
            // Format. A literal P in any case is exported as "P", and any other non-integer is
            // only logged.
            if (isInt && intVal > 0 && (intVal < 10 || intVal > 500))
                diastolic.PN = UNABLE_TO_COMPLETE;
            else if (stringVal.ToUpper().Equals("P"))
                diastolic.Value = "P"; // indicates pulse system is used?
            else if (isInt)
                diastolic.Value = Format("eVitals.07", intVal.ToString());
            else
                db.LogError("BPD is invalid: " + stringVal);

            foundNotNull = true;
        }

        BloodPressure.eVitals07 = diastolic;

        // Blood Pressure  Vitals - Method
        eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals08 method = new eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals08();
        BloodPressure.eVitals08 = ProcessBPMethod(method, ref foundNotNull, vitalNotApplicable, vitalRow);


        // its possible to include MAP but is not required		
        if (dsContains("eVitals.09") && (null != vitalRow) && !string.IsNullOrEmpty(vitalRow["MAP"].ToString()))
        {
            BloodPressure.eVitals09 = Format("eVitals.09", vitalRow["MAP"].ToString());
            foundNotNull = true;
        }

        return BloodPressure;
    }

    /// <summary>
    /// Returns Not Reporting when the element is set to send Not Reporting, or when the
    /// DP_BP_METHOD data point is "0" and the row has no usable method. No usable method means a
    /// missing row, a blank or zero BP_METHOD, or no nemsis3 mapping in TB_NHTSA_BPMETHOD. In every
    /// other case it defers to ProcessBPMethod, so a mappable method is still exported while the
    /// data point is "0".
    /// </summary>
    eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals08 ProcessBPMethod_35(eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals08 method, ref bool foundNotNull, bool vitalNotApplicable, DataRow vitalRow)
    {
        bool isAvailableToProvider = (DataPoints["DP_BP_METHOD"].ToString().Equals("0")) ? false : true;

        if (db.SendNotReporting("eVitals.08") ||
            (!isAvailableToProvider && (null == vitalRow || string.IsNullOrEmpty(vitalRow["BP_METHOD"].ToString()) || Convert.ToInt32(vitalRow["BP_METHOD"]) == 0 ||
                                        string.IsNullOrEmpty(this.db.StandardLookupByValue("TB_NHTSA_BPMETHOD", vitalRow["BP_METHOD"].ToString(), "nemsis3")))))
        {
            method.NV = NOTREPORTING;
            return method;
        }

        return ProcessBPMethod(method, ref foundNotNull, vitalNotApplicable, vitalRow);
    }

    /// <summary>
    /// Maps BP_METHOD through TB_NHTSA_BPMETHOD. The checks short-circuit left to right, so
    /// Convert.ToInt32 and the lookup run only on a non-blank cell, and an empty lookup gives Not
    /// Recorded. The same lookup runs again for the value; a result that IsNull recognises is
    /// copied into NV instead of being parsed, and only the enum case raises foundNotNull.
    /// </summary>
    eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals08 ProcessBPMethod(eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals08 method, ref bool foundNotNull, bool vitalNotApplicable, DataRow vitalRow)
    {
        if (vitalNotApplicable)
            method.NV = NOTAPPLICABLE;
        else if (null == vitalRow ||
                    string.IsNullOrEmpty(vitalRow["BP_METHOD"].ToString()) ||
                    Convert.ToInt32(vitalRow["BP_METHOD"]) == 0 ||
                    string.IsNullOrEmpty(db.StandardLookupByValue("TB_NHTSA_BPMETHOD", vitalRow["BP_METHOD"].ToString(), "nemsis3", "ID")))
            method.NV = NOTRECORDED;  // Empty result is Not Recorded:8801001
        else
        {
            string bPMethod_Nemsis = this.db.StandardLookupByValue("TB_NHTSA_BPMETHOD", vitalRow["BP_METHOD"].ToString(), "nemsis3", "ID");
            if (IsNull(bPMethod_Nemsis))
                method.NV = bPMethod_Nemsis;
            else
            {
                method.Value = (BloodPressureMethod)EnumParse(typeof(BloodPressureMethod), "Item" + bPMethod_Nemsis);
                foundNotNull = true;
            }
        }

        return method;
    }

    /// <summary>
    /// Builds the cardiac group: rhythms (eVitals.03), ECG type (eVitals.04) and ECG methods
    /// (eVitals.05). For the NJ dataset, cardiac procedures on the event can make these required
    /// and supply a default ECG type, which turns missing values into logged errors. vitalDT
    /// appears only in those error messages.
    /// </summary>
    eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroup CardiacGroup(ref bool foundNotNull, bool vitalNotApplicable, string eventID, string ecgtype, string vitalRhythm, string vitalDT = "")
    {
        bool cardiacRequired = false; // used to check for required eVitals 03, 04, 05.
        // Item7701001 serves as the "no default" marker that eVitals04Required tests for;
        // SetupDefaultsForNJ may replace it.
        ECGType eVitals04Default = ECGType.Item7701001;

        // NJ state specific: Cardiac procedure actions make eVitals 03, 04, 05 required elements.
        if (nemsisDataSet.Equals("NJ"))
        {
            SetupDefaultsForNJ(eventID, ref cardiacRequired, out eVitals04Default);
        }

        eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroup cardiacRhythm = new eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroup();

        // Cardiac Rhythm
        List<eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals03> eVitals03 = ProcesseVitals03_CardiacRhythm(vitalNotApplicable, ref foundNotNull, eventID, vitalRhythm, cardiacRequired, vitalDT);

        // True when the rhythm list is exactly one entry whose NV equals NOTAPPLICABLE; ECG type
        // and method then follow it to Not Applicable.
        bool isCardiacGroupNotAvailable = (eVitals03.Count == 1 && !string.IsNullOrEmpty(eVitals03[0].NV) && eVitals03[0].NV.Equals(NOTAPPLICABLE)) ? true : false;
        cardiacRhythm.eVitals03 = eVitals03.ToArray();

        // ECG Type
        cardiacRhythm.eVitals04 = ProcesseVitals04_EKGType(vitalNotApplicable, isCardiacGroupNotAvailable, cardiacRequired, eVitals04Default, vitalDT, ecgtype);

        // Cardiac ECG Method
        List<eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals05> eVitals05 = new List<eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals05>();
        eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals05 eVitals05b = new eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals05();
        // Gives Not Applicable when the group is unavailable, Not Recorded when the event has no
        // PR_VITALS_ECGMETHOD values, and otherwise one entry per value. When the group is
        // required, both empty cases log an error but still export the placeholder.
        if (vitalNotApplicable || isCardiacGroupNotAvailable)
        {
            eVitals05b.NV = NOTAPPLICABLE;
            eVitals05.Add(eVitals05b);
            if (cardiacRequired)
            {
                db.LogError(string.Format("Vitals ECG Method is required due to the Cardiac procedure action provided at {0}", vitalDT));
            }
        }
        else if (db.GetValues("PR_VITALS_ECGMETHOD.ID.EVENTID=" + eventID).Count < 1)
        {
            eVitals05b.NV = NOTRECORDED;
            eVitals05.Add(eVitals05b);
            if (cardiacRequired)
            {
                db.LogError(string.Format("Vitals ECG Method is required due to the Cardiac procedure action provided at {0}", vitalDT));
            }
        }
        else
        {
            string[] method = db.GetValues("PR_VITALS_ECGMETHOD.ID.EVENTID=" + eventID).ToArray<string>();
            foreach (string m in method)
            {
                eVitals05b.Value = (ECGMethod)EnumParse(typeof(ECGMethod), db.NEMSISLookupByValue("TB_NEMSIS3_ECGMETHOD", m, "nemsis3"));
                eVitals05.Add(eVitals05b);
                // A fresh object after each Add keeps the entries distinct; reusing one instance
                // would make every array slot hold the last value.
                eVitals05b = new eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals05();
                foundNotNull = true;
            }
        }
        cardiacRhythm.eVitals05 = eVitals05.ToArray();
        return cardiacRhythm;
    }

    /// <summary>
    /// Scans the event's PR_PROCEDURES rows whose PROCEDURE is 'Cardiac' and reads each NEMSIS3
    /// code. A 12, 15 or 18 lead code sets cardiacRequired and picks the matching ECG type, and
    /// other codes are ignored. Later rows overwrite earlier ones, e.g. a 12 lead row followed by
    /// an 18 lead row leaves the 18 lead type. cardiacRequired is only ever set to true here, so a
    /// true value the caller passed in is kept.
    /// </summary>
    void SetupDefaultsForNJ(string eventID, ref bool cardiacRequired, out ECGType eVitals04Default)
    {
        eVitals04Default = ECGType.Item7701001;
        string pttype = "";
        List<DataRow> procActionsPR = this.db.GetRows("PR_PROCEDURES", $"PROCEDURE='Cardiac' AND EVENTID = {eventID}").ToList();
        foreach (DataRow row in procActionsPR)
        {
            if (!string.IsNullOrEmpty(row["NEMSIS3"].ToString()))
            {
                pttype = row["NEMSIS3"].ToString();

                switch (pttype)
                {
                    case "268400002": // 12 Lead
                        cardiacRequired = true;
                        eVitals04Default = ECGType.Item12ledECG;
                        break;
                    case "429163003": // 15 Lead
                        eVitals04Default = ECGType.Item15LeadECG;
                        cardiacRequired = true;
                        break;
                    case "425808002": // 18 Lead  
                        eVitals04Default = ECGType.Item18LeadECG;
                        cardiacRequired = true;
                        break;
                    default:
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Builds the repeatable rhythm list in this order: Not Applicable, then pertinent negatives,
    /// then Not Recorded when the event has no PR_VITALS_RHYTHM values and vitalRhythm is blank,
    /// then one entry per event value, and finally vitalRhythm as a single entry if the event
    /// yields none. Every path adds at least one entry.
    /// </summary>
    List<eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals03> ProcesseVitals03_CardiacRhythm(bool vitalNotApplicable, ref bool foundNotNull, string eventID, string vitalRhythm, bool cardiacRequired, string vitalDT)
    {
        List<eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals03> eVitals03 = new List<eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals03>();
        eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals03 eVitals03b = new eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals03();

        if (vitalNotApplicable)
        {
            eVitals03b.NV = NOTAPPLICABLE;
            eVitals03.Add(eVitals03b);
        }
        else if (db.GetValues(PERTNEG("eVitals.03", eventID)).Count > 0)
        {
            // (PI, PN, NV)
            GetNegative(eVitals03b, (PERTNEG("eVitals.03", eventID)));
            eVitals03.Add(eVitals03b);
            foundNotNull = true;
        }
        else if (db.GetValues("PR_VITALS_RHYTHM.RHY_ID.EVENTID=" + eventID).Count < 1 &&
                    string.IsNullOrEmpty(vitalRhythm))
        {
            eVitals03b.NV = NOTRECORDED;
            eVitals03.Add(eVitals03b);
            if (cardiacRequired)
            {
                db.LogError(string.Format("Vitals Rhythm is required due to the Cardiac procedure action provided at {0}", vitalDT));
            }
        }
        else
        {
            bool hadAValue = false;
            foreach (string r in db.GetValues("PR_VITALS_RHYTHM.RHY_ID.EVENTID=" + eventID))
            {
                // A blank or 0 value still adds a Not Recorded entry, so the list has one entry
                // per event value.
                if (r.Equals("") || r.Equals("0"))
                    eVitals03b.NV = NOTRECORDED;
                else
                {
                    string c = db.StandardLookupByValue("TB_PRRHYTHM", r, "nemsis3");
                    string where = "ID = " + r;
                    // The nemsis3 code passes through GetNemsisCodeBasedOnNemsisCodeVersion with
                    // the value's ID filter, and only the code it returns is tested and parsed.
                    c = GetNemsisCodeBasedOnNemsisCodeVersion(c,  "TB_PRRHYTHM",  where);

                    // An unmapped rhythm (empty or 0) logs its name and becomes Not Recorded, a
                    // code that IsNull recognises goes to NV, and anything else becomes an
                    // Item-prefixed enum member; foundNotNull is raised in all three cases.
                    if (string.IsNullOrEmpty(c) || c.Equals("0"))
                    {
                        string n1 = db.StandardLookupByValue("TB_PRRHYTHM", r, "name");
                        db.LogWarning("Cardiac Rhythm not mapped: " + n1);
                        eVitals03b.NV = NOTRECORDED;
                    }
                    else if (IsNull(c))
                    {
                        eVitals03b.NV = c;
                    }
                    else
                    {
                        eVitals03b.Value = (CardiacRhythm)EnumParse(typeof(CardiacRhythm), "Item" + c);
                    }
                    foundNotNull = true;
                }
                eVitals03.Add(eVitals03b);
                hadAValue = true;
                eVitals03b = new eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals03();
            }
            // Runs when the event query returned no values, which in this branch leaves a
            // non-blank vitalRhythm. It is mapped the same way, but without the 0 or IsNull
            // checks.
            if (!hadAValue)
            {
                string rhythmNemsisCode = db.StandardLookupByValue("TB_PRRHYTHM", vitalRhythm, "nemsis3");
                string w = "ID = " + vitalRhythm;
                rhythmNemsisCode = GetNemsisCodeBasedOnNemsisCodeVersion(rhythmNemsisCode, "TB_PRRHYTHM", w);

                if (string.IsNullOrEmpty(vitalRhythm) || string.IsNullOrEmpty(rhythmNemsisCode))
                {
                    eVitals03b.NV = NOTRECORDED;
                    eVitals03.Add(eVitals03b);

                    if (cardiacRequired)
                    {
                        db.LogError(string.Format("Vitals Rhythm is required due to the Cardiac procedure action provided at {0}", vitalDT));
                    }
                }
                else
                {
                    eVitals03b.Value = (CardiacRhythm)EnumParse(typeof(CardiacRhythm), "Item" + rhythmNemsisCode);
                    eVitals03.Add(eVitals03b);
                    foundNotNull = true; ;
                }
            }
        }

        return eVitals03;
    }

    /// <summary>
    /// When the rhythm group is unavailable, or ecgtype is blank or 0, a required group takes the
    /// NJ default through eVitals04Required instead of Not Applicable or Not Recorded. Otherwise
    /// ecgtype is mapped through TB_NEMSIS3_ECGTYPE and the version helper, then parsed as an
    /// Item-prefixed enum member. This element does not touch foundNotNull.
    /// </summary>
    eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals04 ProcesseVitals04_EKGType(bool vitalNotApplicable, bool isCardiacGroupNotAvailable, bool cardiacRequired, ECGType eVitals04Default, string vitalDT, string ecgtype)
    {
        eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals04 eVitals04b = new eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals04();
        if (vitalNotApplicable || isCardiacGroupNotAvailable)
        {
            if (cardiacRequired)
            {
                eVitals04Required(eVitals04b, eVitals04Default, vitalDT);
            }
            else
                eVitals04b.NV = NOTAPPLICABLE;
        }
        else if (string.IsNullOrEmpty(ecgtype) || ecgtype.Equals("0"))
        {
            if (cardiacRequired)
            {
                eVitals04Required(eVitals04b, eVitals04Default, vitalDT);
            }
            else
                eVitals04b.NV = NOTRECORDED;
        }
        else
        {
            string ecgType_Nemsis = db.StandardLookupByValue("TB_NEMSIS3_ECGTYPE", ecgtype, "nemsis3");
            string where = "ID = " + ecgtype;
            ecgType_Nemsis = GetNemsisCodeBasedOnNemsisCodeVersion(ecgType_Nemsis, "TB_NEMSIS3_ECGTYPE", where);
            ecgType_Nemsis = "Item" + ecgType_Nemsis;
            eVitals04b.Value = (ECGType)EnumParse(typeof(ECGType), ecgType_Nemsis);
        }

        return eVitals04b;
    }

    /// <summary>
    /// Writes the default ECG type, unless the default is still the Item7701001 marker because no
    /// 12, 15 or 18 lead procedure replaced it; in that case it logs an error and exports Not
    /// Recorded.
    /// </summary>
    void eVitals04Required(eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals04 eVitals04b, ECGType eVitals04Default, string vitalDT)
    {
        // not sure if this situation is possible based on trigger for inferred vital		
        if (eVitals04Default.Equals(ECGType.Item7701001)) // Not Applicable really defaults to null in ECGType.  But it is still an option here
        {
            db.LogError(string.Format("Vitals ECG Type is required due to the Cardiac procedure action provided at {0}", vitalDT));
            eVitals04b.NV = NOTRECORDED;
            return;
        }
        eVitals04b.Value = eVitals04Default;
    }

    /// <summary>
    /// Builds a vital group on top of NullVitals(isNA, thisDisposition) and always sets eVitals.02
    /// to No. With a row, the stroke scale ID is looked up twice in TB_STROKE_SCALE, once in the
    /// eVitals.29 column and once in the eVitals.30 column, and the temperature group comes from
    /// TemperatureNABC. With a null row the method returns right after eVitals.02, so it sets
    /// neither stroke scale nor temperature.
    /// </summary>
    eVitalsEVitalsVitalGroup NABCVitals(ref bool foundNotNull, DataRow dr, bool isNA, ref int strokeCount, DispositionUtil thisDisposition)
    {
        // eVitals.02 is always exported as No here
        eVitalsEVitalsVitalGroup NABCVital = NullVitals(isNA, thisDisposition);
        eVitalsEVitalsVitalGroupEVitals02 isStroke = new eVitalsEVitalsVitalGroupEVitals02();
        isStroke.Value = YesNoValues.No;
        NABCVital.eVitals02 = isStroke;

        eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroupEVitals29 eVitals29 = new eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroupEVitals29();
        eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroupEVitals30 eVitals30 = new eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroupEVitals30();

        if (dr == null)
            return NABCVital;

        // Stroke scale is written only for a non-blank STROKE_SCALE. eVitals.29 can become a null
        // value, a pertinent negative or an enum member, and eVitals.30 a null value or an enum
        // member.
        if (!string.IsNullOrEmpty(dr["STROKE_SCALE"].ToString()))
        {
            string field29 = "NEMSIS3_EVITALS29";
            string field30 = "NEMSIS3_EVITALS30";
            string field29Val = db.StandardLookupByValue("TB_STROKE_SCALE", dr["STROKE_SCALE"].ToString(), field29, "ID");
            if (IsNull(field29Val))
            {
                eVitals29.NV = field29Val;
            }
            else if (IsNegative(field29Val))
            {
                eVitals29.PN = field29Val;
            }
            else
            {
                eVitals29.Value = (StrokeScale)EnumParse(typeof(StrokeScale), "Item" + field29Val);
                // strokeCount, passed by ref, counts only concrete eVitals.29 results, not null
                // values or negatives.
                strokeCount++;
                foundNotNull = true;
            }
            string field30val = db.StandardLookupByValue("TB_STROKE_SCALE", dr["STROKE_SCALE"].ToString(), field30, "ID");
            if (IsNull(field30val))
            {
                eVitals30.NV = field30val;
            }
            else
            {
                eVitals30.Value = (TypeOfStrokeScale)EnumParse(typeof(TypeOfStrokeScale), "Item" + field30val);
                foundNotNull = true;
            }

            // Both elements are assigned together, even when one of them holds only NV or PN.
            NABCVital.eVitalsStrokeScaleGroup.eVitals29 = eVitals29;
            NABCVital.eVitalsStrokeScaleGroup.eVitals30 = eVitals30;
        }

        NABCVital.eVitalsTemperatureGroup = TemperatureNABC(ref foundNotNull, dr);

        return NABCVital;
    }
}
