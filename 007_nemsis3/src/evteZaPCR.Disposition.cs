/*
 * Builds the NEMSIS 3 eDisposition section of a patient care report from the current record's
 * database values. Disposition first reads the record's outcome code and sets applicability flags
 * on the DispositionUtil it is given. It then fills the incident disposition group, the
 * destination group and each eDisposition element in turn, using those flags to choose between Not
 * Applicable, Not Recorded and a mapped code. Helper methods each fill one element or group,
 * either writing into the shared eDisposition object or returning a piece for Disposition to
 * assign. The flags must be set before the helpers and element blocks that read them, and the
 * finished object is stored back on dispositionUtil and returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using nemsis350ems;
using nemsisbase;
using System.Linq;
using System.Xml.XPath;

public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
{
    /// <summary>
    /// dispositionUtil is passed by ref and has its applicability flags and Disposition property
    /// set here. eResponse07 is used only in the eDisposition.18 fallback, where 2207011 or 2207013
    /// forces descriptor O8.
    /// </summary>
    public eDisposition Disposition(ref
        global::DispositionUtil dispositionUtil, int eResponse07)
    {
        eDisposition dispo = new eDisposition();

        string recType = db.GetValue("PR_MAIN.REC_TYPE").ToString();

        // nemsisOutcomeID is the outcome's nemsis3 code. It can be empty when the outcome does not
        // map, and Convert.ToInt32 below throws on any non-empty value that is not numeric.
        string nemsisOutcomeID = db.StandardLookup("PR_MAIN.OUTCOME",
            "nemsis3").ToString();
        DataRow outcome;
        DataRow outcomeLookupTable = null;
        // Only codes above 4212000 read the outcome tables. Empty or lower codes leave
        // outcomeLookupTable null and leave every applicability flag at whatever value
        // dispositionUtil already held.
        if (!string.IsNullOrEmpty(nemsisOutcomeID) &&
            Convert.ToInt32(nemsisOutcomeID) > 4212000
        )
        {
            // Indexing [0] expects both code tables to return a row. An empty result throws rather
            // than falling back.
            outcomeLookupTable = db.QueryCodeTable("TB_PROUTCOME",
                "ID = " + db.GetValue("PR_MAIN.OUTCOME"), "*",
                false)[0];
            outcome = db.QueryCodeTable("TB_NEMSIS3_DISPO", "NEMSIS3=" +
                nemsisOutcomeID, "*", false)[0];
            // Flags are stored as integer text and pass through ToInt32 and then ToBoolean, so "1"
            // gives true, "0" gives false, and any other nonzero number also gives true.
            dispositionUtil.DestinationApplicable = Convert.ToBoolean(
                Convert.ToInt32(outcome["DESTINATION_APPLICABLE"].ToString(
                    )));
            dispositionUtil.TransportApplicable = Convert.ToBoolean(Convert
                .ToInt32(outcome["TRANSPORT_APPLICABLE"].ToString()));
            // For the IL dataset, outcome 4212031 overrides the table and forces
            // DestinationApplicable to false. This check must come after the assignment above, or
            // that assignment would overwrite it.
            if (nemsisDataSet.Equals("IL") && Convert.ToInt32(
                    nemsisOutcomeID) == 4212031
            )
                dispositionUtil.DestinationApplicable = false;
            dispositionUtil.PatientApplicable = Convert.ToBoolean(Convert
                .ToInt32(
                    outcome["PATIENT_APPLICABLE"].ToString()));
            dispositionUtil.TreatmentApplicable = Convert.ToBoolean(Convert
                .ToInt32(outcome["TREATMENT_APPLICABLE"].ToString()));
            // Unlike the other flags, PaymentApplicable comes from the TB_PROUTCOME row and not
            // from the TB_NEMSIS3_DISPO row.
            dispositionUtil.PaymentApplicable = Convert.ToBoolean(Convert
                .ToInt32(outcomeLookupTable["NEMSIS3_PAYMENT_APPLICABLE"
                    ].ToString()));
        }
        else
        {
            // we will generate disposition data from the legacy pcr_dispo table in the following procedure
        }

        // This runs on both branches. When outcomeLookupTable is null, it can draw only on the
        // PR_DISPO rows.
        ProcessIncidentPatientDisposition(dispositionUtil, nemsisOutcomeID,
            dispo, outcomeLookupTable);

      // The ET3 dataset adds custom results for eDisposition.12 from the outcome mapping and for
      // eDisposition.21 from the reference mapping. Each is added only when its mapping returns
      // non-empty text.
      if (nemsisDataSet.Equals("ET3"))
      {
         String et3Key = "";
         String outcomeMapping = db.ET3Mapping("TB_PROUTCOME.ID=" + db.GetValue("PR_MAIN.OUTCOME"));
         if (!string.IsNullOrEmpty(outcomeMapping))
         {
            et3Key = "eDisposition12-ET3";
            customElements.AddAdditionalResult(StateSpecific.ETCustomValue(outcomeMapping, "eDisposition.12", et3Key));
         }
         // The reference mapping is tried only for REC_TYPE "0" records that have a REC_ID.
         if (db.GetValue("PR_MAIN.REC_TYPE").ToString().Equals("0") && !string.IsNullOrEmpty(db.GetValue("PR_MAIN.REC_ID")))
         {
            String referenceMapping = db.ET3Mapping("TB_PRREF_COMMON.ID=" + db.GetValue("PR_MAIN.REC_ID"));
            if (!string.IsNullOrEmpty(referenceMapping))
            {
               et3Key = "eDisposition21-ET3";
               customElements.AddAdditionalResult(StateSpecific.ETCustomValue(referenceMapping, "eDisposition.21", et3Key));
            }
         }
      }

      // These negated flags are computed once, after every flag assignment, and then drive the Not
      // Applicable choices for the rest of the section.
      bool destinationNotApplicable = !dispositionUtil.DestinationApplicable;
      bool transportNotApplicable = !dispositionUtil.TransportApplicable;
      bool sceneNotApplicable = !dispositionUtil.IsSceneApplicable(arriveTimeString);

      // DestinationGroup fills elements .01 through .10.
      dispo.eDispositionDestinationGroup = DestinationGroup(destinationNotApplicable);

      if (dsContains("eDisposition.11"))
      {
         var eDisposition11 = new eDispositionEDisposition11();
         // Checks run in order: destination Not Applicable wins, then an empty count becomes Not
         // Recorded, then "0" becomes Not Applicable. Any other text, such as "3", is exported as
         // the value unchanged.
         if (destinationNotApplicable)
            eDisposition11.NV = NOTAPPLICABLE;
         else if (string.IsNullOrEmpty(db.GetValue("V_PRMAIN_CONFIG.NUM_PATIENTS")))
            eDisposition11.NV = NOTRECORDED;
         else if (db.GetValue("V_PRMAIN_CONFIG.NUM_PATIENTS").Equals("0"))
            eDisposition11.NV = NOTAPPLICABLE;
         else
            eDisposition11.Value = db.GetValue("V_PRMAIN_CONFIG.NUM_PATIENTS");

         dispo.eDisposition11 = eDisposition11;
      }
      if (dsContains("eDisposition.13"))
      {
         List<eDispositionEDisposition13> eDisposition13List = new List<eDispositionEDisposition13>();
         foreach (String id in db.GetValues("PR_PTMOVED_VIA.ID"))
         {
            //make sure there is a value(not just null) and not transferred via "none of the above"
            if (!string.IsNullOrEmpty(id) && Convert.ToInt32(id) > 0)
            {
               eDispositionEDisposition13 listItem = new eDispositionEDisposition13();
               // The id's nemsis3 column in TB_NHTSA_MOVEDVIA supplies the enum member name passed
               // to EnumParse.
               listItem.Value = (HowPatientWasMovedToFromAmbulance)EnumParse(
                   typeof(HowPatientWasMovedToFromAmbulance),
                    db.NEMSISLookupByValue("TB_NHTSA_MOVEDVIA", id, "nemsis3"), true);
               eDisposition13List.Add(listItem);
            }
         }
         // When no id qualifies, the element stays null and is omitted rather than exported as an
         // empty array.
         if (eDisposition13List.Count > 0)
            dispo.eDisposition13 = eDisposition13List.ToArray();
      }

      if (dsContains("eDisposition.14"))
      {
         List<eDispositionEDisposition14> eDisposition14List = new List<eDispositionEDisposition14>();
         foreach (String id in db.GetValues("PR_PT_POSITION.ID"))
         {
            //make sure there is a value(not just null) and not transported in "other" position
            if (!string.IsNullOrEmpty(id) && Convert.ToInt32(id) > 0)
            {
               eDispositionEDisposition14 listItem = new eDispositionEDisposition14();
               // This follows the same pattern as eDisposition.13, but maps through
               // TB_NHTSA_PTPOSITION.
               listItem.Value = (PositionOfPatientDuringTransport)EnumParse(
                   typeof(PositionOfPatientDuringTransport),
                    db.NEMSISLookupByValue("TB_NHTSA_PTPOSITION", id, "nemsis3"), true);
               eDisposition14List.Add(listItem);
            }
         }
         if (eDisposition14List.Count > 0)
            dispo.eDisposition14 = eDisposition14List.ToArray();
      }

      if (dsContains("eDisposition.15"))
         ProcessEDisposition15(dispo);

      // eDisposition.16 is always built, with no dsContains check. When transport is not
      // applicable, NY reports Not Recorded where other datasets report Not Applicable.
      var eDisposition16 = new eDispositionEDisposition16();
      String unitID = db.GetValue("PR_MAIN.UNIT_ID");
      if (transportNotApplicable && nemsisDataSet.Equals("NY"))
        eDisposition16.NV = NOTRECORDED;
      else if (transportNotApplicable)
         eDisposition16.NV = NOTAPPLICABLE;
     else
     {
         // The transport method comes from the unit record. An empty result or an ID of 0 means
         // Not Recorded, and any other ID n is parsed as enum member "Itemn".
         String nemsisTransportMethodID = db.StandardLookupByValue("UNITS", unitID, "NEMSIS3_TRANSPORT_METHOD", "ID");
         if (string.IsNullOrEmpty(nemsisTransportMethodID) || Convert.ToInt32(nemsisTransportMethodID) == 0)
            eDisposition16.NV = NOTRECORDED;
         else
            eDisposition16.Value = (EMSTransportMethod)EnumParse(typeof(EMSTransportMethod), "Item" + nemsisTransportMethodID, true);
      }

      dispo.eDisposition16 = eDisposition16;

      var eDisposition17 = new eDispositionEDisposition17();
      // REC_MODE is read once and reused by the eDisposition.18 fallback below.
      String transportModeFromScene = db.GetValue("PR_MAIN.REC_MODE");
      if (destinationNotApplicable)
         eDisposition17.NV = NOTAPPLICABLE;
      else if (string.IsNullOrEmpty(transportModeFromScene))
         eDisposition17.NV = NOTRECORDED;
      else
      {
         // The mode is mapped through the service-specific code table. When no row matches,
         // nemsisTransportModeID stays empty and the element is Not Recorded.
         DataRow[] codeTableResults = db.QueryCodeTable("v_prmodes_services_ct", "service_id = " + ServiceInfo["SERVICE_ID"].ToString() + " and id = " + transportModeFromScene, "*", false);
         string nemsisTransportModeID = "";
         if(codeTableResults.Length > 0)
            nemsisTransportModeID = codeTableResults[0]["NEMSIS3"].ToString();

         if (string.IsNullOrEmpty(nemsisTransportModeID))
            eDisposition17.NV = NOTRECORDED;
         else if (IsNull(nemsisTransportModeID))
            eDisposition17.NV = nemsisTransportModeID;
         else
            eDisposition17.Value = (TransportModeFromScene)EnumParse(typeof(TransportModeFromScene), "Item" + nemsisTransportModeID, true);
      }

      dispo.eDisposition17 = eDisposition17;

      // There are four cases. NY always gets one Not Recorded entry, a scene that is not
      // applicable gets one Not Applicable entry, no descriptor rows leads to the fallback, and
      // otherwise there is one entry per descriptor row.
      var el18 = new eDispositionEDisposition18();
      List<eDispositionEDisposition18> el18s = new List<eDispositionEDisposition18>();
      if (nemsisDataSet.Equals("NY"))
      {
         el18.NV = NOTRECORDED;
         el18s.Add(el18);
      }
      else if (sceneNotApplicable)
      {
         el18.NV = NOTAPPLICABLE;
         el18s.Add(el18);
      }
      else if (db.GetValues("PR_TRANSPORTMODE_DESCR_PARENT.ID").Count < 1)
      {
         bool el18Populated = false;

         // The fallback derives the descriptor from the transport mode only when the dataset
         // setting is "1", a mode is present and the destination applies.
         if (db.GetValue("DATASET_SETTINGS.nemsis3_emergent_as_lights").ToString().
                Equals("1") && !string.IsNullOrEmpty(transportModeFromScene) &&
             dispositionUtil.DestinationApplicable)
         {
            var TransportMode = db.QueryCodeTable(
               "TB_PRMODES_MERGED", "ID=" + transportModeFromScene, "*", false);
            // When no TB_PRMODES_MERGED row matches the mode, el18Populated stays false and the
            // single entry becomes Not Recorded.
            if (TransportMode.Length > 0)
            {
               // Response codes 2207011 and 2207013 override the table's TRANSPORTMODE_DESCR with
               // O8.
               if (eResponse07.Equals(2207011) || eResponse07.Equals(2207013))
                  el18.Value = AdditionalTransportModeDescriptors.O8;
               else
                  el18.Value =
                     (AdditionalTransportModeDescriptors)EnumParse(
                        typeof(AdditionalTransportModeDescriptors), "Item" +
                        TransportMode[0]["TRANSPORTMODE_DESCR"].ToString(),
                        true);
               el18Populated = true;
            }
         }

         if (!el18Populated)
            el18.NV = NOTRECORDED;

         el18s.Add(el18);
      }
      else
      {
         foreach (String transportModeDescriptor in db.GetValues(
             "PR_TRANSPORTMODE_DESCR_PARENT.ID"))
         {
            if (IsNull(transportModeDescriptor))
               el18.NV = transportModeDescriptor;
            else
               el18.Value = (AdditionalTransportModeDescriptors)EnumParse(
                   typeof(AdditionalTransportModeDescriptors),
                    "Item" + transportModeDescriptor, true);
            el18s.Add(el18);
            // A fresh element is needed after each Add because the list holds references. Reusing
            // el18 would make every entry show the last row.
            el18 = new eDispositionEDisposition18();
         }
      }
      dispo.eDisposition18 = el18s.ToArray();

      ProcessEDisposition19FinalAcuity(dispo, dispositionUtil,
            destinationNotApplicable);

      List<eDispositionEDisposition20> eDisposition20s = new List<eDispositionEDisposition20>();
      eDispositionEDisposition20 eDispo20 = new eDispositionEDisposition20();
      List<String> destbasisIDs;
      // A record whose PRID equals its PARENT_PRID reads its own destination basis rows. A child
      // record queries the parent's PR_DESTINATION_BASIS table instead.
      if (db.GetValue("PR_MAIN.PRID").Equals(
            db.GetValue("PR_MAIN.PARENT_PRID")))
         destbasisIDs = db.GetValues("PR_DESTINATION_BASIS.ID");
      else
      {
         DataTable destbasisTable = db.QueryPRTable("PR_DESTINATION_BASIS",
               db.GetValue("PR_MAIN.PARENT_PRID"), true);
         destbasisIDs = db.GetValues(destbasisTable, "ID");
      }

      if (destinationNotApplicable)
      {
         eDispo20.NV = NOTAPPLICABLE;
         eDisposition20s.Add(eDispo20);
      }
      else if (destbasisIDs.Count < 1)
      {
         // When there are no basis rows, the IN dataset defaults to PatientRequestPreference
         // instead of Not Recorded.
         if (nemsisDataSet.Equals("IN"))
            eDispo20.Value = ReasonForChoosingDestination
                .PatientRequestPreference;
         else
            eDispo20.NV = NOTRECORDED;
         eDisposition20s.Add(eDispo20);
      }
      else
      {
         foreach (String destbasis in destbasisIDs)
         {
            // Each basis ID is mapped separately. An unmapped ID becomes a Not Recorded entry in
            // the list rather than being skipped.
            String nemsisDestBasisID = db.StandardLookupByValue("TB_PRDESTBASIS",
               destbasis, "nemsis3", "ID");
            if (string.IsNullOrEmpty(nemsisDestBasisID))
               eDispo20.NV = NOTRECORDED;
            else if (IsNull(nemsisDestBasisID))
               eDispo20.NV = nemsisDestBasisID;
            else
               eDispo20.Value = (ReasonForChoosingDestination)EnumParse(
                  typeof(ReasonForChoosingDestination), "Item" +
                  nemsisDestBasisID, true);
            eDisposition20s.Add(eDispo20);
            // A new instance is created for each row so that the list entries stay distinct
            // objects.
            eDispo20 = new eDispositionEDisposition20();
         }
      }

      dispo.eDisposition20 = eDisposition20s.ToArray();

      dispo.eDisposition21 = ProcessEDisposition21(destinationNotApplicable);

      eDispositionEDisposition22 eDistination22 = new eDispositionEDisposition22();
      if (destinationNotApplicable)
         eDistination22.NV = NOTAPPLICABLE;
      else if (string.IsNullOrEmpty(db.StandardLookup("PR_MAIN.REC_UNIT", "nemsis3")))
      {
         // When no receiving unit maps, type "2" is reported as Not Recorded
         // and every other type as Not Applicable.
         if (recType.Equals("2"))
            eDistination22.NV = NOTRECORDED;
         else
            eDistination22.NV = NOTAPPLICABLE;
      }
      else
      {
         // When the receiving unit has a NEMSIS3_CODE_VERSION, CodeVersionLookup replaces the
         // plain nemsis3 code before it is parsed.
         String nemsisInPatientDestination = db.StandardLookup("PR_MAIN.REC_UNIT", "nemsis3").ToString();
         String versionID = db.StandardLookup("PR_MAIN.REC_UNIT",
                "NEMSIS3_CODE_VERSION");
         if (!String.IsNullOrEmpty(versionID))
            nemsisInPatientDestination = db.CodeVersionLookup(NEMSIS3VERSION, versionID, "");

         if (IsNull(nemsisInPatientDestination))
            eDistination22.NV = nemsisInPatientDestination;
         else
            eDistination22.Value = (HospitalInPatientDestination)EnumParse(
                  typeof(HospitalInPatientDestination), "Item" +
                  nemsisInPatientDestination, true);
      }

      dispo.eDisposition22 = eDistination22;

      ProcessHospitalCapability(dispo, dispositionUtil, destinationNotApplicable);

      ProcessLevelOfCareProvidedPerProtocol(dispo);

      // The same group and element objects are reused until a group is added. The loop then
      // replaces them so that each row gets its own objects.
      List<eDispositionEDispositionHospitalTeamActivationGroup> destinationTeams = new List<eDispositionEDispositionHospitalTeamActivationGroup>();
      eDispositionEDispositionHospitalTeamActivationGroup destinationTeamGroup = new eDispositionEDispositionHospitalTeamActivationGroup();
      eDispositionEDispositionHospitalTeamActivationGroupEDisposition24 eDisposition24 = new eDispositionEDispositionHospitalTeamActivationGroupEDisposition24();
      eDispositionEDispositionHospitalTeamActivationGroupEDisposition25 eDisposition25 = new eDispositionEDispositionHospitalTeamActivationGroupEDisposition25();
      DataRowCollection destinationTeamTable =
            db.LookupDestinationTeamAlerts(prid.ToString());

      bool isEmptyActivationTable = false;
      // When the destination is not applicable and there are no alert rows, MS takes the
      // blank-activation default path and other datasets get one Not Applicable group. When alert
      // rows do exist, they are exported even though the destination is not applicable.
      if (destinationNotApplicable && (destinationTeamTable == null || destinationTeamTable.Count < 1))
      {
         if (nemsisDataSet.Equals("MS"))
            isEmptyActivationTable = true;
         else
         {
            eDisposition24.NV = NOTAPPLICABLE;
            eDisposition25.NV = NOTAPPLICABLE;
            destinationTeamGroup.eDisposition24 = eDisposition24;
            destinationTeamGroup.eDisposition25 = eDisposition25;
            destinationTeams.Add(destinationTeamGroup);
         }
      }
      else if (destinationTeamTable == null || destinationTeamTable.Count < 1)
         isEmptyActivationTable = true;
      else
      {
         foreach (System.Data.DataRow dispoTeam in destinationTeamTable)
         {
            // An empty NEMSIS3 code makes eDisposition.24 Not Recorded, but the row's time is
            // still exported in eDisposition.25.
            if (!string.IsNullOrEmpty(dispoTeam["NEMSIS3"].ToString()))
            {
               eDisposition24.Value =
                     (DestinationPrearrivalActivation)EnumParse(
                        typeof(DestinationPrearrivalActivation),
                        "Item" + dispoTeam["NEMSIS3"].ToString(), true);

               // Only the FL dataset attaches a correlation ID to the group, and only when
               // CorrelationCheck returns one for the row's EVENTID and ID.
               if(nemsisDataSet.Equals("FL"))
               {
                     String correlationID = CorrelationCheck("eDisposition.24",
                        dispoTeam["EVENTID"].ToString(),
                        dispoTeam["ID"].ToString());
                      if (!string.IsNullOrEmpty(correlationID))
                  {
                    destinationTeamGroup.CorrelationID = correlationID;
                  }
               }

            }
            else
               eDisposition24.NV = NOTRECORDED;

            // A DT value that IsPseudoPTA accepts becomes Not Applicable. Any other value is
            // converted by TZString.
            if (IsPseudoPTA(dispoTeam["DT"].ToString()))
            {
               eDisposition25.NV = NOTAPPLICABLE;
            }
            else
               eDisposition25.Value = TZString(dispoTeam["DT"].ToString());

            destinationTeamGroup.eDisposition24 = eDisposition24;
            destinationTeamGroup.eDisposition25 = eDisposition25;
            destinationTeams.Add(destinationTeamGroup);
            eDisposition24 = new eDispositionEDispositionHospitalTeamActivationGroupEDisposition24();
            eDisposition25 = new eDispositionEDispositionHospitalTeamActivationGroupEDisposition25();
            destinationTeamGroup = new eDispositionEDispositionHospitalTeamActivationGroup();
         }
      }

      // The default path exports exactly one group. eDisposition.24 comes from the dataset's
      // export_blank_activation_as setting, and eDisposition.25 is always Not Recorded.
      if(isEmptyActivationTable)
      {
            String exportBlankActivationAs = db.QueryDataSetMeta(
               nemsisDataSet, "export_blank_activation_as");
            if (IsNull(exportBlankActivationAs))
               eDisposition24.NV = exportBlankActivationAs;
            else
            {
               DestinationPrearrivalActivation defaultActivation;
               // Enum.TryParse without an ignoreCase argument is case-sensitive. A setting that
               // does not name an enum member after adding the "Item" prefix falls back to Not
               // Recorded.
               if (Enum.TryParse("Item" + exportBlankActivationAs, out defaultActivation))
                  eDisposition24.Value = defaultActivation;
               else
                  eDisposition24.NV = NOTRECORDED;
            }
            eDisposition25.NV = NOTRECORDED;
            destinationTeamGroup.eDisposition24 = eDisposition24;
            destinationTeamGroup.eDisposition25 = eDisposition25;
            destinationTeams.Add(destinationTeamGroup);
      }

      dispo.eDispositionHospitalTeamActivationGroup = destinationTeams.ToArray();

      if (dsContains("eDisposition.26"))
      {
         List<eDispositionEDisposition26> eDispo26s = new List<eDispositionEDisposition26>();
         // A row with an empty ID is exported as _8815003, and its DESCR text is also appended to
         // the narrative.
         foreach (DataRow dispo26 in db.GetRows("PR_DISPO_INSTRUCTIONS", "", ""))
         {
            var eDispo26 = new eDispositionEDisposition26();
            if (string.IsNullOrEmpty(dispo26["ID"].ToString()))
               eDispo26.Value = DispositionInstruction._8815003;
            else
               eDispo26.Value =
                     (DispositionInstruction)EnumParse(
                        typeof(DispositionInstruction),
                        db.NEMSISLookupByValue("TB_NEMSIS3_DISPINSTRUCT",
                           dispo26["ID"].ToString(), "nemsis3"), true);
            if (string.IsNullOrEmpty(dispo26["ID"].ToString())) {
               narrativeBuilder.AppendNarrative("Disposition Instructions Provided: " + dispo26["DESCR"].ToString()); }
            eDispo26s.Add(eDispo26);
            // The array is rebuilt on every pass, so it ends up holding all rows. When there are
            // no rows, eDisposition26 stays null.
            if (eDispo26s.Count > 0)
               dispo.eDisposition26 = eDispo26s.ToArray();
         }

      }
      // The result is stored on dispositionUtil as well as returned, so the caller's
      // DispositionUtil carries the finished section.
      dispositionUtil.Disposition = dispo;
      return dispo;
    }

    /// <summary>
    /// This fills eDisposition.27 through .31 from the PR_DISPO row, or, when there is none, from
    /// the outcome row passed in. It then assigns the group to dispo.
    /// </summary>
    private void ProcessIncidentPatientDisposition(DispositionUtil
        dispositionUtil,
        string nemsisOutcomeID, eDisposition dispo, DataRow outcomeLookupTable
    )
    {
        string unitDisposition = "";
        string patientEvaluation = "";
        string crewDisposition = "";
        string transportDisposition = "";

        eDispositionEDispositionIncidentDispositionGroup
            incidentDispositionGroup =
                new eDispositionEDispositionIncidentDispositionGroup();

        DataRow[] dispoResults = db.GetRows("PR_DISPO", "", "");
        // Each pass overwrites the four values, so when PR_DISPO has several rows, the last one
        // wins.
        foreach (DataRow dispoData in dispoResults)
        {
            unitDisposition = dispoData["UNIT_DISPOSITION"].ToString();
            patientEvaluation = dispoData["PATIENT_EVALUATION"].ToString();
            crewDisposition = dispoData["CREW_DISPOSITION"].ToString();
            transportDisposition =
                dispoData["TRANSPORT_DISPOSITION"].ToString();
        }

        // no disposition data exists in legacy pcr_dispo table, use data from outcome lookup table
        if (dispoResults.Length < 1 && outcomeLookupTable != null)
        {
            unitDisposition = outcomeLookupTable["NEMSIS3_UNIT_DISPO"].ToString();
            patientEvaluation = outcomeLookupTable["NEMSIS3_PT_EVAL"].ToString();
            crewDisposition = outcomeLookupTable["NEMSIS3_CREW_DISPO"].ToString();
            transportDisposition = outcomeLookupTable[
                "NEMSIS3_TRANSPORT_DISPO"
            ].ToString();
        }

        // These builders check for the NOTAPPLICABLE text first, then treat empty text as Not
        // Recorded, and parse anything else as "Item" plus the code.
        BuildPatientEvaluation(patientEvaluation, incidentDispositionGroup);
        BuildCrewDisposition(crewDisposition, incidentDispositionGroup);
        BuildTransportDisposition(transportDisposition, incidentDispositionGroup);
        BuildReasonForRefusalRelease(incidentDispositionGroup);

        // A nonzero PR_NEMSIS35_DISPOSITION service setting routes through BuildUnitDisposition,
        // which logs an error when the value is missing. The else branch applies the same fallback
        // without logging.
        if (Convert.ToInt16(ServiceInfo["PR_NEMSIS35_DISPOSITION"]) > 0)
            BuildUnitDisposition(dispositionUtil, unitDisposition,
                    incidentDispositionGroup,
                    nemsisOutcomeID
                );
        else
        {
            if (!string.IsNullOrEmpty(unitDisposition))
            {
                incidentDispositionGroup.eDisposition27 = (UnitDisposition
                    )EnumParse(typeof
                        (UnitDisposition),
                        "Item" + unitDisposition, true);
            }
            else
            {
                // With no outcome code, the result is AlreadyTransported. With a code, it depends
                // on PatientApplicable, which is set above only for codes above 4212000.
                if (string.IsNullOrEmpty(nemsisOutcomeID))
                {
                    incidentDispositionGroup.eDisposition27 =
                        UnitDisposition.AlreadyTransported;
                }
                else
                {
                    incidentDispositionGroup.eDisposition27 =
                        dispositionUtil.PatientApplicable
                            ? UnitDisposition.TransportedByThisUnit
                            : UnitDisposition.AlreadyTransported;
                }
            }
        }

        dispo.eDispositionIncidentDispositionGroup = incidentDispositionGroup;
    }

    /// <summary>
    /// This adds one eDisposition.31 entry per PR_DISPO_RELEASE_REASON row, using the row ID
    /// directly with the "Item" prefix. With no rows, it assigns an empty array rather than null.
    /// </summary>
    private void BuildReasonForRefusalRelease(
        eDispositionEDispositionIncidentDispositionGroup incidentDispositionGroup
    )
    {
        List<eDispositionEDispositionIncidentDispositionGroupEDisposition31
        > disposition31List =
            new
                List<eDispositionEDispositionIncidentDispositionGroupEDisposition31
                    >();
        foreach (DataRow releaseReason in db.GetRows(
                     "PR_DISPO_RELEASE_REASON", "", ""))
        {
            var patientReleaseRefusal =
                new
                    eDispositionEDispositionIncidentDispositionGroupEDisposition31();
            patientReleaseRefusal.Value
                = (ReasonForRefusalRelease)
                    EnumParse(typeof(ReasonForRefusalRelease),
                        "Item" + releaseReason["ID"].ToString(), true);
            disposition31List.Add(patientReleaseRefusal);
        }

        incidentDispositionGroup.eDisposition31 =
            disposition31List.ToArray();
    }

    /// <summary>
    /// eDisposition.30 is always created, so the transport disposition is exported even when only a
    /// Not Recorded or Not Applicable value applies.
    /// </summary>
    private void BuildTransportDisposition(
        string transportDisposition,
        eDispositionEDispositionIncidentDispositionGroup
            incidentDispositionGroup
    )
    {
        incidentDispositionGroup.eDisposition30 =
            new
                eDispositionEDispositionIncidentDispositionGroupEDisposition30();
        if (transportDisposition == NOTAPPLICABLE)
            incidentDispositionGroup.eDisposition30.NV =
                NOTAPPLICABLE;
        else if (string.IsNullOrEmpty(transportDisposition))
            incidentDispositionGroup.eDisposition30.NV =
                NOTRECORDED;
        else
            incidentDispositionGroup.eDisposition30.Value =
                (TransportDisposition)
                EnumParse(typeof(TransportDisposition),
                    "Item" + transportDisposition,
                    true);
    }

    /// <summary>
    /// A crew disposition equal to the NOTAPPLICABLE text passes through as NV. Empty text becomes
    /// Not Recorded, and code c becomes member "Itemc".
    /// </summary>
    private void BuildCrewDisposition(
        string crewDisposition,
        eDispositionEDispositionIncidentDispositionGroup
            incidentDispositionGroup)
    {
        incidentDispositionGroup.eDisposition29 =
            new
                eDispositionEDispositionIncidentDispositionGroupEDisposition29();
        if (crewDisposition == NOTAPPLICABLE)
            incidentDispositionGroup.eDisposition29.NV =
                NOTAPPLICABLE;
        else if (string.IsNullOrEmpty(crewDisposition))
            incidentDispositionGroup.eDisposition29.NV =
                NOTRECORDED;
        else
            incidentDispositionGroup.eDisposition29.Value =
                (CrewDisposition)
                EnumParse(typeof(CrewDisposition),
                    "Item" + crewDisposition, true);
    }

    /// <summary>
    /// This follows the same three-way choice for eDisposition.28. Because the NOTAPPLICABLE
    /// comparison runs before the empty check, a stored Not Applicable marker is kept rather than
    /// downgraded.
    /// </summary>
    private void BuildPatientEvaluation(string patientEvaluation,
        eDispositionEDispositionIncidentDispositionGroup
            incidentDispositionGroup)
    {
        incidentDispositionGroup.eDisposition28 =
            new
                eDispositionEDispositionIncidentDispositionGroupEDisposition28();
        if (patientEvaluation == NOTAPPLICABLE)
            incidentDispositionGroup.eDisposition28.NV =
                NOTAPPLICABLE;
        else if (string.IsNullOrEmpty(patientEvaluation))
            incidentDispositionGroup.eDisposition28.NV =
                NOTRECORDED;
        else
            incidentDispositionGroup.eDisposition28.Value =
                (PatientEvaluationCare)
                EnumParse(typeof(PatientEvaluationCare),
                    "Item" + patientEvaluation,
                    true);
    }

    /// <summary>
    /// A missing unit disposition logs an error through the database logger but does not stop the
    /// export. It still falls back to AlreadyTransported or TransportedByThisUnit.
    /// </summary>
    private void BuildUnitDisposition(DispositionUtil dispositionUtil, string unitDisposition,
        eDispositionEDispositionIncidentDispositionGroup
            incidentDispositionGroup,
        string nemsisOutcomeID)
    {
        if (!string.IsNullOrEmpty(unitDisposition))
            incidentDispositionGroup.eDisposition27 =
                (UnitDisposition)
                EnumParse(typeof(UnitDisposition),
                    "Item" + unitDisposition, true);
        else
        {
            // The log text asks the user to return to the disposition section. The fallback below
            // still supplies a value, so the export completes.
            db.GetLogger().Error(
                "No Unit Disposition was entered. Please return to the disposition section and enter a value."
            );
            if (string.IsNullOrEmpty(nemsisOutcomeID))
            {
                incidentDispositionGroup.eDisposition27 =
                    UnitDisposition.AlreadyTransported;
            }
            else
            {
                incidentDispositionGroup.eDisposition27 =
                    dispositionUtil.PatientApplicable
                        ? UnitDisposition.TransportedByThisUnit
                        : UnitDisposition.AlreadyTransported;
            }
        }
    }

    private void ProcessEDisposition15(eDisposition dispo)
    {
        List<eDispositionEDisposition15> eDisposition15List =
            new List<eDispositionEDisposition15>();
        // This follows the same pattern as eDisposition.13, but reads PR_PTMOVED_FROM and maps
        // through TB_NHTSA_MOVEDFROM. It leaves the element null when no id is greater than 0.
        foreach (string id in db.GetValues("PR_PTMOVED_FROM.ID"))
        {
            //make sure there is a value(not just null) and not transferred via "none of the above"
            if (!string.IsNullOrEmpty(id) && Convert.ToInt32(id) > 0)
            {
                var list15Item = new eDispositionEDisposition15();
                list15Item.Value = (
                    HowPatientWasMovedToFromAmbulance
                )EnumParse(typeof(HowPatientWasMovedToFromAmbulance),
                    db.NEMSISLookupByValue(
                        "TB_NHTSA_MOVEDFROM", id, "nemsis3"),
                    true);
                eDisposition15List.Add(list15Item);
            }
        }

        if (eDisposition15List.Count > 0)
            dispo.eDisposition15 = eDisposition15List.ToArray();
    }

    /// <summary>
    /// A destination that is not applicable returns Not Applicable immediately, before any database
    /// read.
    /// </summary>
    private eDispositionEDisposition21 ProcessEDisposition21(bool destinationNotApplicable)
    {
      String locationRecType;
      var el21 = new eDispositionEDisposition21();

      if (destinationNotApplicable)
      {
        el21.NV = NOTAPPLICABLE;       
        return el21;
      }

      // The destination type comes from the receiving location's NEMSIS35_DEST column.
      locationRecType = db.GetValue("V_LOCATION_REC.NEMSIS35_DEST");

      if(string.IsNullOrEmpty(locationRecType))
      {
         // When no destination type is stored, the IN dataset defaults to Residence and other
         // datasets report Not Recorded.
         if(nemsisDataSet.Equals("IN"))
            el21.Value = TypeOfDestination.Residence;
         else
            el21.NV = NOTRECORDED;
        
         return el21;
      }

      // When IsNull accepts the type, it is exported as the NV code itself. Otherwise it is parsed
      // as "Item" plus the type.
      if (IsNull(locationRecType))
         el21.NV = locationRecType;
      else
         el21.Value =
            (TypeOfDestination)
            EnumParse(typeof(TypeOfDestination),
                "Item" + locationRecType, true);

      return el21;
    }

    /// <summary>
    /// This builds elements .01 through .10 from the V_LOCATION_REC receiving location.
    /// eDisposition.02 is built first because its lookup sets destinationNameAllowBlank and its
    /// value feeds the name lookup for .01, and .05 must precede .06.
    /// </summary>
    public eDispositionEDispositionDestinationGroup DestinationGroup(bool destinationNotApplicable)
    {
        String destinationName;
        bool destinationNameAllowBlank = true;
        String recType = db.GetValue("PR_MAIN.REC_TYPE").ToString();
        String destinationState = db.GetValue("V_LOCATION_REC.STATE");
        String destinationID = db.GetValue("V_LOCATION_REC.LOCATION_ID");
        String destinationFIPS;

        eDispositionEDispositionDestinationGroup destinationGroup =
            new eDispositionEDispositionDestinationGroup();

        // 02
        if (dsContains("eDisposition.02")) // receiving facility
        {
           // The IL dataset forces eDisposition.02 to be treated as not applicable for REC_TYPE
           // "0", even when the destination itself applies.
           bool loc02NA = destinationNotApplicable;
           eDispositionEDispositionDestinationGroupEDisposition02 el02 = new eDispositionEDispositionDestinationGroupEDisposition02();
           if (recType.Equals("0") && nemsisDataSet.Equals("IL"))
              loc02NA = true;
           // ReceivingLocationID takes destinationNameAllowBlank by ref, and the .01 block below
           // reads the resulting value.
           defaultNull(el02, "eDisposition.02", ReceivingLocationID(ref destinationNameAllowBlank, destinationState), loc02NA);
           destinationGroup.eDisposition02 = el02;
        }

        // 01
        var eDisposition01 = new eDispositionEDispositionDestinationGroupEDisposition01();
        if (dsContains("eDisposition.01")) // destination name
        {
           destinationName = db.GetValue("V_LOCATION_REC.NAME");
           // A setting of "1" or "2" replaces the name with a state-registered name. Only "2" also
           // covers REC_TYPE "0", which looks up by the eDisposition.02 value.
           string allowState = db.QueryDataSetMeta(nemsisDataSet, "state_name_as_disposition01").ToString();
           if ((allowState.Equals("1") || allowState.Equals("2")) && destinationNameAllowBlank)
           {
              // The ?. operator keeps this working when eDisposition.02 was not built because the
              // dataset omits it.
              if (recType.Equals("2") && !string.IsNullOrEmpty(destinationID))
                  destinationName = db.GetHospitalStateName(destinationGroup.eDisposition02?.Value, destinationID, nemsisDataSet);
              else if (recType.Equals("1") && !string.IsNullOrEmpty(destinationID))
                 destinationName = db.GetEMSStateName(destinationID, nemsisDataSet);
              else if (allowState.Equals("2") && recType.Equals("0") && !string.IsNullOrEmpty(destinationGroup.eDisposition02?.Value))
                 destinationName = db.GetOtherStateName(destinationGroup.eDisposition02.Value, nemsisDataSet);
           }
           // For the UT dataset, any destination outside UT gets the fixed out-of-state name,
           // replacing any state lookup above.
           if (nemsisDataSet.Equals("UT") && !destinationState.Equals("UT"))
              destinationName = "Out-of-State (not listed)";
            // Datasets whose code starts with "NY" pass false for allow-blank to the custom
            // override. A non-blank override replaces every name chosen above.
            if (nemsisDataSet.Substring(0, 2).Equals("NY")) {
                destinationNameAllowBlank = false;
                String customName = db.GetCustomDestinationOverride(nemsisDataSet, prid, destinationNameAllowBlank, "NAME");
                if (!string.IsNullOrWhiteSpace(customName))
                   destinationName = customName;
            }
            defaultNull(eDisposition01, "eDisposition.01", destinationName, destinationNotApplicable);
        }
        else
          eDisposition01.NV = NOTREPORTING;
        destinationGroup.eDisposition01 = eDisposition01;

        // 03
        if (dsContains("eDisposition.03")) // street address
        {
            String address1 = db.GetValue("V_LOCATION_REC.ADDR1"),
                address2 = db.GetValue("V_LOCATION_REC.ADDR2");
            // eDisposition.03 is created only when at least one address line exists. If only ADDR2
            // is filled, it becomes the main Value. If both are filled, ADDR2 goes into
            // StreetAddress2.
            if (!string.IsNullOrEmpty(address1) ||
                !string.IsNullOrEmpty(address2)
            )
            {
                var eDisposition03 =
                    new eDispositionEDispositionDestinationGroupEDisposition03();

                if (string.IsNullOrEmpty(address1))
                    eDisposition03.Value = Format("eDisposition.03", address2);
                else
                {
                    eDisposition03.Value = Format("eDisposition.03", address1);
                    if (!string.IsNullOrEmpty(address2))
                        eDisposition03.StreetAddress2 =
                            Format("eDisposition.03", address2);
                }

                destinationGroup.eDisposition03 = eDisposition03;
            }
        }
        

        // 04
        if (dsContains("eDisposition.04") &&
            !db.GetValue("V_LOCATION_REC.CITY").Equals("")
        ) // city
            destinationGroup.eDisposition04 = Format("eDisposition.04",
                db.GNISCityLookup("V_LOCATION_REC"));

        // 05
        var eDisposition05 =
            new eDispositionEDispositionDestinationGroupEDisposition05();
        // The state FIPS code is padded to two digits, so "6" becomes "06". An empty lookup is
        // passed to defaultNull unchanged.
        destinationFIPS =
            db.StandardLookup("V_LOCATION_REC.STATE", "FIPS");
        if (!string.IsNullOrEmpty(destinationFIPS))
            destinationFIPS =
                Convert.ToInt32(destinationFIPS).ToString("00");
        defaultNull(eDisposition05, "eDisposition.05", destinationFIPS,
            destinationNotApplicable);
        destinationGroup.eDisposition05 = eDisposition05;

        // 06
        var eDisposition06 =
            new eDispositionEDispositionDestinationGroupEDisposition06();
        // The county FIPS code is combined with the state code taken from eDisposition.05.
        destinationFIPS = db.StandardLookup("V_LOCATION_REC.COUNTY",
            "FIPS_CO");

        //if ed.05 == nv, ed.06 should be nv because we don't have a state value
        if (string.IsNullOrEmpty(destinationFIPS) ||
            string.IsNullOrEmpty(destinationGroup.eDisposition05.Value))
            eDisposition06.NV = NOTRECORDED;
        else if (!string.IsNullOrEmpty(destinationFIPS))
        {
            // The county code is padded to three digits and appended to the state code. For
            // example, state "06" and county "37" give "06037".
            destinationFIPS =
                Convert.ToInt32(destinationFIPS).ToString("000");
            defaultNull(eDisposition06, "eDisposition.06",
                destinationGroup.eDisposition05.Value + destinationFIPS,
                destinationNotApplicable);
        }

        destinationGroup.eDisposition06 = eDisposition06;

        // 07
        var eDisposition07 =
            new eDispositionEDispositionDestinationGroupEDisposition07(
            );
        // The ZIP is passed to defaultNull without any formatting.
        defaultNull(eDisposition07, "eDisposition.07",
            db.GetValue("V_LOCATION_REC.ZIP"),
            destinationNotApplicable);
        destinationGroup.eDisposition07 = eDisposition07;

        // 08
        if (dsContains("eDisposition.08") &&
            !db.GetValue("V_LOCATION_REC.COUNTRY").Equals(""))
            // country
            destinationGroup.eDisposition08 =
                db.StandardLookupByValue("TB_COUNTRY",
                    db.GetValue("V_LOCATION_REC.COUNTRY"), "FIPS", "ID");

        // For the NY dataset, a non-US country replaces eDisposition.05 with Not Recorded.
        // eDisposition.06 was already built from the earlier .05 value and is not changed here.
        if (!string.IsNullOrEmpty(destinationGroup.eDisposition08) &&
            !destinationGroup.eDisposition08.Equals("US") &&
            nemsisDataSet.Equals("NY")
            )
        {
            var eDisposition05New =
                new eDispositionEDispositionDestinationGroupEDisposition05(
                );
            eDisposition05New.NV = NOTRECORDED;
            destinationGroup.eDisposition05 = eDisposition05New;
        }

        // 09
        if (dsContains("eDisposition.09")) // gps coords
            destinationGroup.eDisposition09 =
                Format("eDisposition.09", db.GetValue("PR_MAIN.DESTGPS"));

        // 10
        if (dsContains("eDisposition.10")) // us national grid
            destinationGroup.eDisposition10 =
                Format("eDisposition.10", db.GetValue("PR_MAIN.DESTUSNG"));

        return destinationGroup;
    }
}
