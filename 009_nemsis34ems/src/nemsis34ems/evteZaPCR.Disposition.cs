/*
 * Builds the NEMSIS 3 eDisposition section of a patient care report from the current record's
 * database values. Disposition is the entry point. It first turns the outcome code into
 * applicability flags on the shared DispositionUtil, then reads those flags to choose between real
 * values and not-applicable or not-recorded codes for each element. DestinationGroup,
 * ProcessEDisposition15 and ProcessEDisposition21 each fill one part of the section, and several
 * branches apply state-specific rules keyed on nemsisDataSet. The finished section is stored back
 * on DispositionUtil, so later code can read both the section and the flags.
 */
using nemsis34ems;
    using nemsisbase;
    using System;
    using System.Collections.Generic;
    using System.Data;

    public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
    {
        /// <summary>
        /// Returns the filled eDisposition and also writes it into dispositionUtil. The ref
        /// parameter is updated here: the Destination, Transport, Patient, Treatment and Payment
        /// applicability flags are set from the outcome lookup, and every later step reads them.
        /// eResponse07 is used only when choosing the transport mode descriptor for
        /// eDisposition.18.
        /// </summary>
        public eDisposition Disposition(ref DispositionUtil dispositionUtil, int eResponse07)
        {
            // eDisposition
            eDisposition dispo = new eDisposition(); // Note: This is out of order due to dispositionUtil usage for arriveTimeString.IsValid()
            // Read once up front; only the eDisposition.22 branch uses it, where "2" decides
            // between not recorded and not applicable.
            string recType = db.GetValue("PR_MAIN.REC_TYPE").ToString();

            // The outcome's nemsis3 mapping must be numeric text, because it goes through
            // Convert.ToInt32 when it is not empty.
            string outcome = db.StandardLookup("PR_MAIN.OUTCOME", "nemsis3").ToString();
            DataRow dispo_info = null;
            // Only mapped codes above 4212000 are treated as usable. In any other case the
            // applicability flags on dispositionUtil keep whatever values they had before this
            // call, and the else branch supplies a fixed patient disposition.
            if (!string.IsNullOrEmpty(outcome) && Convert.ToInt32(outcome) > 4212000)
            {
                // Both code-table queries index [0], so the outcome ID must match at least one row
                // in TB_PROUTCOME and in TB_NEMSIS3_DISPO.
                dispo_info = db.QueryCodeTable("TB_PROUTCOME", "ID = " + db.GetValue("PR_MAIN.OUTCOME").ToString(), "*", false)[0];
                // As of 4.4, we will use the new Code/CodeVersion/NEMSIS tables to load all lookup data.
                DataRow nemsisCode = db.QueryCodeTable("TB_NEMSIS3_DISPO", "NEMSIS3=" + outcome, "*", false)[0];
                // The flag columns hold integer text, and Convert.ToBoolean on an int gives true
                // for any nonzero value: "1" becomes true and "0" becomes false.
                dispositionUtil.DestinationApplicable = Convert.ToBoolean(Convert.ToInt32(nemsisCode["DESTINATION_APPLICABLE"].ToString()));
                dispositionUtil.TransportApplicable = Convert.ToBoolean(Convert.ToInt32(nemsisCode["TRANSPORT_APPLICABLE"].ToString()));
                // For IL this override has to come after the line above; otherwise the table value
                // would replace it.
                if (nemsisDataSet.Equals("IL") && Convert.ToInt32(outcome) == 4212031)
                    dispositionUtil.DestinationApplicable = false;
                dispositionUtil.PatientApplicable = Convert.ToBoolean(Convert.ToInt32(nemsisCode["PATIENT_APPLICABLE"].ToString()));
                dispositionUtil.TreatmentApplicable = Convert.ToBoolean(Convert.ToInt32(nemsisCode["TREATMENT_APPLICABLE"].ToString()));
                // Payment applicability comes from the local outcome row (dispo_info), not from
                // the NEMSIS disposition table like the other flags.
                dispositionUtil.PaymentApplicable = Convert.ToBoolean(Convert.ToInt32(dispo_info["NEMSIS3_PAYMENT_APPLICABLE"].ToString()));
                // The enum member name is built by prefixing the code. For example, an outcome of
                // "4212020" is parsed as "Item4212020".
                dispo.eDisposition12 = (IncidentPatientDisposition)EnumParse(typeof(IncidentPatientDisposition), "Item" + outcome, true);
            }
            else
            {
                // Used when the outcome is empty or at or below the threshold. An error is logged,
                // and export continues with this fixed value.
                dispo.eDisposition12 = IncidentPatientDisposition.PatientEvaluatedCareProvidedUnitDisposition4212020;
                db.GetLogger().Error("Outcome not mapped to NEMSIS3 Value or NEMSIS3 value invalid.");
            }

            // ET3 custom values
            if (nemsisDataSet.Equals("ET3"))
            {
                string customName = "";
                // The ET3 mapping for the outcome is added as a custom result against
                // eDisposition.12, and only when a mapping exists.
                string et3Outcome = db.ET3Mapping("TB_PROUTCOME.ID=" + db.GetValue("PR_MAIN.OUTCOME").ToString());
                if (!string.IsNullOrEmpty(et3Outcome))
                {
                    customName = "eDisposition12-ET3";
                    customElements.AddAdditionalResult(StateSpecific.ETCustomValue(et3Outcome, "eDisposition.12", customName));
                }

                // The destination mapping is tried only when REC_TYPE is "0" and a receiving
                // record ID is present.
                if (db.GetValue("PR_MAIN.REC_TYPE").ToString().Equals("0") && !string.IsNullOrEmpty(db.GetValue("PR_MAIN.REC_ID")))
                {
                    string et3Destination = db.ET3Mapping("TB_PRREF_COMMON.ID=" + db.GetValue("PR_MAIN.REC_ID").ToString());
                    if (!string.IsNullOrEmpty(et3Destination))
                    {
                        customName = "eDisposition21-ET3";
                        customElements.AddAdditionalResult(StateSpecific.ETCustomValue(et3Destination, "eDisposition.21", customName));
                    }
                }
            }

            // These three flags are computed once and then passed to or checked by every later
            // element, so they must be read after the outcome block has set dispositionUtil.
            bool destinationNotApplicable = !dispositionUtil.DestinationApplicable;
            bool transportNotApplicable = !dispositionUtil.TransportApplicable;
            // arriveTimeString is a member of the class, not a local, and IsSceneApplicable
            // decides from it. This flag only affects eDisposition.18.
            bool isSceneNotApplicable = !dispositionUtil.IsSceneApplicable(arriveTimeString);

            // The destination group is built first. DestinationGroup reads location data on its
            // own and only needs the not-applicable flag from here.
            dispo.eDispositionDestinationGroup = DestinationGroup(destinationNotApplicable);

            // eDisposition.DestinationCapability
            if (dsContains("eDisposition.11"))
            {
                eDispositionEDisposition11 destinationCapability = new eDispositionEDisposition11();
                // Order of checks: destination not applicable wins, then an empty patient count
                // gives not recorded, a count of "0" gives not applicable, and any other text is
                // copied through as the value.
                if (destinationNotApplicable)
                    destinationCapability.NV = NOTAPPLICABLE;
                else if (string.IsNullOrEmpty(db.GetValue("V_PRMAIN_CONFIG.NUM_PATIENTS")))
                    destinationCapability.NV = NOTRECORDED;
                else if (db.GetValue("V_PRMAIN_CONFIG.NUM_PATIENTS").Equals("0"))
                    destinationCapability.NV = NOTAPPLICABLE;
                else
                    destinationCapability.Value = db.GetValue("V_PRMAIN_CONFIG.NUM_PATIENTS");

                dispo.eDisposition11 = destinationCapability;
            }

            // eDisposition.HowPatientMovedToAmbulance
            if (dsContains("eDisposition.13"))
            {
                List<eDispositionEDisposition13> howPatientMovedGroup = new List<eDispositionEDisposition13>();
                // Each positive ID becomes its own entry. Empty or non-positive IDs are skipped,
                // and the element is left unset when nothing remains.
                foreach (string howPatientMoved in db.GetValues("PR_PTMOVED_VIA.ID"))
                {
                    if (!string.IsNullOrEmpty(howPatientMoved) && Convert.ToInt32(howPatientMoved) > 0)
                    {
                        eDispositionEDisposition13 patientMoved = new eDispositionEDisposition13();
                        // NEMSISLookupByValue returns the enum member name that EnumParse expects.
                        // No "Item" prefix is added here, unlike the other elements.
                        patientMoved.Value = (HowPatientWasMovedToFromAmbulance)EnumParse(typeof(HowPatientWasMovedToFromAmbulance), db.NEMSISLookupByValue("TB_NHTSA_MOVEDVIA", howPatientMoved, "nemsis3"), true);
                        howPatientMovedGroup.Add(patientMoved);
                    }
                }

                // An empty list is not assigned, so the element is omitted rather than sent as an
                // empty array.
                if (howPatientMovedGroup.Count > 0)
                    dispo.eDisposition13 = howPatientMovedGroup.ToArray();
            }

            // eDisposition.PatientPosition
            if (dsContains("eDisposition.14"))
            {
                List<eDispositionEDisposition14> patientPostionGroup = new List<eDispositionEDisposition14>();
                // Same filtering as eDisposition.13: empty or non-positive position IDs are
                // ignored, and the element is set only if at least one ID survives.
                foreach (string patientPosition in db.GetValues("PR_PT_POSITION.ID"))
                {
                    if (!string.IsNullOrEmpty(patientPosition) && Convert.ToInt32(patientPosition) > 0)
                    {
                        eDispositionEDisposition14 position = new eDispositionEDisposition14();
                        position.Value = (PositionOfPatientDuringTransport)EnumParse(typeof(PositionOfPatientDuringTransport), db.NEMSISLookupByValue("TB_NHTSA_PTPOSITION", patientPosition, "nemsis3"), true);
                        patientPostionGroup.Add(position);
                    }
                }

                if (patientPostionGroup.Count > 0)
                    dispo.eDisposition14 = patientPostionGroup.ToArray();
            }

            // eDisposition.PatientMovedFromAmbulance
			if (dsContains("eDisposition.15"))
			{
                // Only called when the dataset includes eDisposition.15. Otherwise the element is
                // left untouched.
                ProcessEDisposition15(dispo);
			}

            // eDisposition.16 Unit Transport Equipment - Stretcher
            eDispositionEDisposition16 transportEquipment = new eDispositionEDisposition16();
            // The unit's transport method is found by looking up this unit ID in UNITS, not
            // through a per-report field.
            string unitID = db.GetValue("PR_MAIN.UNIT_ID");
            // When transport is not applicable, NY gets not recorded and every other dataset gets
            // not applicable.
            if (transportNotApplicable && nemsisDataSet.Equals("NY"))
                transportEquipment.NV = NOTRECORDED;
            else if (transportNotApplicable)
                transportEquipment.NV = NOTAPPLICABLE;
            else
            {
                string transportMethod = db.StandardLookupByValue("UNITS", unitID, "NEMSIS3_TRANSPORT_METHOD", "ID");
                // A missing or zero transport method on the unit counts as not recorded, not as an
                // error.
                if (string.IsNullOrEmpty(transportMethod) || Convert.ToInt32(transportMethod) == 0)
                    transportEquipment.NV = NOTRECORDED;
                else
                    transportEquipment.Value = (EMSTransportMethod)EnumParse(typeof(EMSTransportMethod), "Item" + transportMethod, true);
            }

            dispo.eDisposition16 = transportEquipment;

            // eDisposition.17 TransportModeFromScene
            eDispositionEDisposition17 transportModeChoice = new eDispositionEDisposition17();
            string transportModeID = db.GetValue("PR_MAIN.REC_MODE");
            // Mode from scene depends on the destination flag, not the transport flag: with no
            // applicable destination it is always not applicable.
            if (destinationNotApplicable)
                transportModeChoice.NV = NOTAPPLICABLE;
            else if (string.IsNullOrEmpty(transportModeID))
                transportModeChoice.NV = NOTRECORDED;
            else
            {
                // A mode ID is only resolved when it belongs to the current service. If no row
                // matches, nemsis3TransportMode stays empty and is sent as not recorded.
                DataRow[] transportModes = db.QueryCodeTable("v_prmodes_services_ct", "service_id = " + ServiceInfo["SERVICE_ID"].ToString() + " and id = " + transportModeID, "*", false);
                // Starts empty so that a mode ID belonging to another service falls through to not
                // recorded below.
                string nemsis3TransportMode = "";
                if (transportModes.Length != 0)
                    nemsis3TransportMode = transportModes[0]["NEMSIS3"].ToString();

                if (string.IsNullOrEmpty(nemsis3TransportMode))
                    transportModeChoice.NV = NOTRECORDED;
                else if (IsNull(nemsis3TransportMode))
                    transportModeChoice.NV = nemsis3TransportMode;
                else
                    transportModeChoice.Value = (TransportModeFromScene)EnumParse(typeof(TransportModeFromScene), "Item" + nemsis3TransportMode, true);
            }

            dispo.eDisposition17 = transportModeChoice;

            // eDisposition.18 TransportModeDesc
            eDispositionEDisposition18 transportModeDescriptor = new eDispositionEDisposition18();
            // Every branch below adds at least one entry, so eDisposition.18 is always exported
            // with one or more descriptors.
            List<eDispositionEDisposition18> transportModeDescriptorGroup = new List<eDispositionEDisposition18>();
            // NY is checked before scene applicability, so NY always sends a single not-recorded
            // descriptor.
            if (nemsisDataSet.Equals("NY"))
            {
                transportModeDescriptor.NV = NOTRECORDED; // This is required so we will use it.
                transportModeDescriptorGroup.Add(transportModeDescriptor);
            }
            else if (isSceneNotApplicable)
            {
                transportModeDescriptor.NV = NOTAPPLICABLE;
                transportModeDescriptorGroup.Add(transportModeDescriptor);
            }
            else if (db.GetValues("PR_TRANSPORTMODE_DESCR_PARENT.ID").Count < 1)
            {
                bool transportDescNotRecorded = false;
                // When no descriptors were recorded, one can be derived from the transport mode,
                // but only if the dataset setting is "1", a mode ID exists and the destination
                // applies.
                if (db.GetValue("DATASET_SETTINGS.nemsis3_emergent_as_lights").ToString().Equals("1") && !string.IsNullOrEmpty(transportModeID) && dispositionUtil.DestinationApplicable)
                {
                    DataRow[] prMode = db.QueryCodeTable("TB_PRMODES_MERGED", "ID=" + transportModeID, "*", false);
                    if (prMode.Length != 0)
                    {
                        // Either of these two eResponse07 codes overrides the mode table's
                        // descriptor. For example, passing 2207011 sets the lights-or-sirens value
                        // no matter what TRANSPORTMODE_DESCR holds.
                        if (eResponse07.Equals(2207011) || eResponse07.Equals(2207013))
                            transportModeDescriptor.Value = AdditionalTransportModeDescriptors.YesUsingLightsorSirens; //If response mode is L or L&S
                        else
                            transportModeDescriptor.Value = (AdditionalTransportModeDescriptors)(EnumParse(typeof(AdditionalTransportModeDescriptors), "Item" + prMode[0]["TRANSPORTMODE_DESCR"].ToString(), true));
                        // Despite its name, this flag is set to true when a value was filled in;
                        // the check below only falls back to not recorded when it stayed false.
                        transportDescNotRecorded = true;
                    }
                }
                if (!transportDescNotRecorded)
                    transportModeDescriptor.NV = NOTRECORDED;

                transportModeDescriptorGroup.Add(transportModeDescriptor);
            }
            else
            {
                // Each stored descriptor ID becomes one entry; null-value codes go into NV and the
                // rest are parsed as "Item" + ID.
                foreach (string transportModeDescriptorID in db.GetValues("PR_TRANSPORTMODE_DESCR_PARENT.ID"))
                {
                    if (IsNull(transportModeDescriptorID))
                        transportModeDescriptor.NV = transportModeDescriptorID;
                    else
                        transportModeDescriptor.Value = (AdditionalTransportModeDescriptors)(EnumParse(typeof(AdditionalTransportModeDescriptors), "Item" + transportModeDescriptorID, true));

                    transportModeDescriptorGroup.Add(transportModeDescriptor);
                    // A fresh instance is needed after each add. Reusing one object would leave
                    // every list entry pointing at the same object, holding the last ID's value.
                    transportModeDescriptor = new eDispositionEDisposition18();
                }
            }

            dispo.eDisposition18 = transportModeDescriptorGroup.ToArray();

            // eDisposition.19 FinalPatientAcuity
            this.ProcessEDisposition19FinalAcuity(dispo, dispositionUtil, destinationNotApplicable);

            // eDisposition.20 ReasonForChoosingDestination
            List<eDispositionEDisposition20> destinationTypeGroup = new List<eDispositionEDisposition20>();
            eDispositionEDisposition20 destType = new eDispositionEDisposition20();
            List<string> destDecisionIDs;
            // When the report has a parent (PRID differs from PARENT_PRID), the reasons for
            // choosing the destination are read from the parent report's PR_DESTINATION_BASIS rows
            // instead of this report's.
            if (!db.GetValue("PR_MAIN.PRID").Equals(db.GetValue("PR_MAIN.PARENT_PRID")))
            {
                DataTable old_pr_destbasis = db.QueryPRTable("PR_DESTINATION_BASIS", db.GetValue("PR_MAIN.PARENT_PRID"), true);
                destDecisionIDs = db.GetValues(old_pr_destbasis, "ID");
            }
            else
                destDecisionIDs = db.GetValues("PR_DESTINATION_BASIS.ID");

            // As with eDisposition.18, every branch adds at least one entry, so eDisposition.20 is
            // never an empty array.
            if (destinationNotApplicable)
            {
                destType.NV = NOTAPPLICABLE;
                destinationTypeGroup.Add(destType);
            }
            else if (destDecisionIDs.Count < 1)
            {
                // For IN, an empty list yields a fixed reason value instead of not recorded;
                // ProcessEDisposition21 applies the same rule for IN.
                if (nemsisDataSet.Equals("IN"))
                    destType.Value = ReasonForChoosingDestination.OtherLocalPolicy;
                else
                    destType.NV = NOTRECORDED;

                destinationTypeGroup.Add(destType);
            }
            else
            {
                foreach (string destFactor in destDecisionIDs)
                {
                    // Each basis ID is mapped to its nemsis3 code. An empty mapping gives not
                    // recorded, a null-value code goes to NV, and anything else is parsed as
                    // "Item" + code.
                    string nemsis3DestBasis = db.StandardLookupByValue("TB_PRDESTBASIS", destFactor, "nemsis3", "ID");
                    if (string.IsNullOrEmpty(nemsis3DestBasis))
                        destType.NV = NOTRECORDED;
                    else if (IsNull(nemsis3DestBasis))
                        destType.NV = nemsis3DestBasis;
                    else
                        destType.Value = (ReasonForChoosingDestination)EnumParse(typeof(ReasonForChoosingDestination), "Item" + nemsis3DestBasis, true);

                    destinationTypeGroup.Add(destType);
                    // A new object per entry, so that list entries don't share state.
                    destType = new eDispositionEDisposition20();
                }
            }
            dispo.eDisposition20 = destinationTypeGroup.ToArray();

            // eDisposition.21 TypeOfDestination
            dispo.eDisposition21 = this.ProcessEDisposition21(destinationNotApplicable);

            // eDisposition.22 HospitalInpatientDestination
            // Only used if ReceivingLocationID is known.
            eDispositionEDisposition22 receivingArea = new eDispositionEDisposition22();
            // The receiving unit's nemsis3 mapping decides the path. Without it, REC_TYPE "2"
            // gives not recorded and every other type gives not applicable.
            if (destinationNotApplicable)
                receivingArea.NV = NOTAPPLICABLE;
            else if (string.IsNullOrEmpty(db.StandardLookup("PR_MAIN.REC_UNIT", "nemsis3"))) //Should not be used, see CorrelationID.
            {
                if (recType.Equals("2"))
                    receivingArea.NV = NOTRECORDED;
                else
                    receivingArea.NV = NOTAPPLICABLE;
            }
            else
            {
                string receiveValue = db.StandardLookup("PR_MAIN.REC_UNIT", "nemsis3").ToString();
                // When the unit row carries a code version, the value is re-resolved with
                // CodeVersionLookup against NEMSIS3VERSION, replacing the plain nemsis3 mapping.
                string receiveVersion = db.StandardLookup("PR_MAIN.REC_UNIT", "NEMSIS3_CODE_VERSION"); //Might be NULL
                if (!string.IsNullOrEmpty(receiveVersion))
                    receiveValue = db.CodeVersionLookup(NEMSIS3VERSION, receiveVersion, "");

                if (IsNull(receiveValue))
                    receivingArea.NV = receiveValue;
                else
                    receivingArea.Value = (HospitalInPatientDestination)EnumParse(typeof(HospitalInPatientDestination), "Item" + receiveValue, true);
            }

            dispo.eDisposition22 = receivingArea;

            // eDisposition.HospitalCapability
            this.ProcessHospitalCapability(dispo, dispositionUtil, destinationNotApplicable);

            // eDisposition.PrearrivalActivation/eDispostion.TeamActivationTime
            List<eDispositionEDispositionHospitalTeamActivationGroup> teamActivationGroup = new List<eDispositionEDispositionHospitalTeamActivationGroup>();
            // These three objects are filled either by the alerts loop or by the blank-export
            // block below. The loop replaces them after each add, so the blank-export block always
            // gets fresh objects.
            eDispositionEDispositionHospitalTeamActivationGroup alert = new eDispositionEDispositionHospitalTeamActivationGroup();
            eDispositionEDispositionHospitalTeamActivationGroupEDisposition24 prearrivalActivation = new eDispositionEDispositionHospitalTeamActivationGroupEDisposition24(); //eDisposition.24
            eDispositionEDispositionHospitalTeamActivationGroupEDisposition25 teamActivationTime = new eDispositionEDispositionHospitalTeamActivationGroupEDisposition25(); //eDisposition.25
            // Team alerts are looked up by the report's prid; a null result and an empty
            // collection are handled the same way below.
            DataRowCollection destinationAlerts = db.LookupDestinationTeamAlerts(prid.ToString());
            bool needToExport = false;

            // No applicable destination and no alerts gives a single not-applicable group, except
            // for MS, which goes through the blank-export path.
            if (destinationNotApplicable && (destinationAlerts == null || destinationAlerts.Count < 1))
            {
                if (nemsisDataSet.Equals("MS"))
                    needToExport = true; //MS will export one blank element instead.
                else
                {
                    prearrivalActivation.NV = NOTAPPLICABLE;
                    teamActivationTime.NV = NOTAPPLICABLE;
                    alert.eDisposition24 = prearrivalActivation;
                    alert.eDisposition25 = teamActivationTime;
                    teamActivationGroup.Add(alert);
                }
            }
            else if (destinationAlerts == null || destinationAlerts.Count < 1)
            {
                // Alerts are missing but the destination applies, so one blank group is produced
                // from the dataset's configured default below.
                needToExport = true;
            }
            else
            {
                // Each alert row produces its own activation group, holding an eDisposition.24 and
                // an eDisposition.25.
                foreach (DataRow destinationAlert in destinationAlerts)//For each destination alert, we need to generate a new alert element.
                {
                    if (!string.IsNullOrEmpty(destinationAlert["NEMSIS3"].ToString()))
                    {
                        string corrID = "";
                        // An empty NEMSIS3 column on the alert gives a not-recorded activation;
                        // otherwise it is parsed as "Item" + code.
                        prearrivalActivation.Value = (DestinationPrearrivalActivation)EnumParse(typeof(DestinationPrearrivalActivation), "Item" + destinationAlert["NEMSIS3"].ToString(), true);
                        if (nemsisDataSet.Equals("FL")) //FL EMS\HH
                        {
                            // FL attaches a correlation ID to the group when CorrelationCheck
                            // returns one for this alert's EVENTID and ID.
                            corrID = CorrelationCheck("eDisposition.24", destinationAlert["EVENTID"].ToString(), destinationAlert["ID"].ToString());
                            if (!string.IsNullOrEmpty(corrID))
                                alert.CorrelationID = corrID;
                        }
                    }
                    else
                        prearrivalActivation.NV = NOTRECORDED;
                    // When IsPseudoPTA accepts the alert time, the activation time is sent as not
                    // applicable rather than as a timestamp.
                    if (IsPseudoPTA(destinationAlert["DT"].ToString()))
                    {
                        teamActivationTime.NV = NOTAPPLICABLE;
                    }
                    else
                        teamActivationTime.Value = TZString(destinationAlert["DT"].ToString());
                    alert.eDisposition24 = prearrivalActivation;
                    alert.eDisposition25 = teamActivationTime;
                    teamActivationGroup.Add(alert);
                    prearrivalActivation = new eDispositionEDispositionHospitalTeamActivationGroupEDisposition24();
                    teamActivationTime = new eDispositionEDispositionHospitalTeamActivationGroupEDisposition25();
                    alert = new eDispositionEDispositionHospitalTeamActivationGroup();
                }
            }

            if (needToExport)
            {
                // The dataset metadata decides how a blank activation is sent. A null-value code
                // is used as NV, a name that parses as "Item" + value becomes the value, and
                // anything else falls back to not recorded.
                string method = db.QueryDataSetMeta(nemsisDataSet, "export_blank_activation_as");
                if (IsNull(method))
                    prearrivalActivation.NV = method;
                else
                {
                    DestinationPrearrivalActivation method2;
                    if (Enum.TryParse("Item" + method, out method2))
                        prearrivalActivation.Value = method2;
                    else
                        prearrivalActivation.NV = NOTRECORDED;
                }
                // In a blank group the activation time is always not recorded, whatever the
                // activation part holds.
                teamActivationTime.NV = NOTRECORDED;
                alert.eDisposition24 = prearrivalActivation;
                alert.eDisposition25 = teamActivationTime;
                teamActivationGroup.Add(alert);
            }

            dispo.eDispositionHospitalTeamActivationGroup = teamActivationGroup.ToArray();

            // eDisposition.DispositionInstructions
            if (dsContains("eDisposition.26"))
            {
                List<eDispositionEDisposition26> instructionGroup = new List<eDispositionEDisposition26>();
                // Each PR_DISPO_INSTRUCTIONS row becomes one eDisposition.26 entry.
                foreach (DataRow instruction in db.GetRows("PR_DISPO_INSTRUCTIONS", "", ""))
                {
                    eDispositionEDisposition26 destInstruction = new eDispositionEDisposition26();
                    // An instruction row with an empty ID gets a fixed instruction value and also
                    // has its DESCR text added to the narrative below; rows with an ID are mapped
                    // through TB_NEMSIS3_DISPINSTRUCT.
                    if (string.IsNullOrEmpty(instruction["ID"].ToString()))
                        destInstruction.Value = DispositionInstruction.InitiatedTransportOnArrivalAtHospital;
                    else
                        destInstruction.Value = (DispositionInstruction)EnumParse(typeof(DispositionInstruction), db.NEMSISLookupByValue("TB_NEMSIS3_DISPINSTRUCT", instruction["ID"].ToString(), "nemsis3"), true);

                    if (string.IsNullOrEmpty(instruction["ID"].ToString()))
                    {
                        narrativeBuilder.AppendNarrative("Disposition Instructions Provided: " + instruction["DESCR"].ToString());
                    }
                    instructionGroup.Add(destInstruction);

                    // The array is reassigned after each add, so when the loop ends it holds every
                    // instruction. If there are no rows, eDisposition.26 is never set.
                    if (instructionGroup.Count > 0)
                        dispo.eDisposition26 = instructionGroup.ToArray();
                }
            }

            // Stored on the ref parameter so that callers holding dispositionUtil can reach the
            // built section as well as the applicability flags.
            dispositionUtil.Disposition = dispo;

            return dispo;
        }

        /// <summary>
        /// Fills the single-valued eDisposition.15. The Specified flag is reset first, so the
        /// element is only serialized when one of the two sources below provides a value.
        /// </summary>
        private void ProcessEDisposition15(eDisposition dispo)
        {
			// Without this reset, a true value left from an earlier assignment could cause an
			// unset eDisposition15 to be serialized.
			dispo.eDisposition15Specified = false;

			// Verify if we have this element.
			if (!string.IsNullOrEmpty(db.GetValue("PR_MAIN.PT_MOVED_FROM")) && !IsNull(db.StandardLookup("PR_MAIN.PT_MOVED_FROM", "nemsis3")))
			{
				// The single PR_MAIN.PT_MOVED_FROM field wins whenever it is present and its
				// nemsis3 mapping is not a null-value code. The list below is only consulted
				// otherwise.
				dispo.eDisposition15 = (HowPatientWasMovedToFromAmbulance)EnumParse(typeof(HowPatientWasMovedToFromAmbulance), db.NEMSISLookup("PR_MAIN.PT_MOVED_FROM", "nemsis3").ToString(), true);
				dispo.eDisposition15Specified = true;
			}
            else
            {
                // Multiple ways to move a patient may be recorded; the first valid one is used.
                foreach (string howPatientMovedFrom in db.GetValues("PR_PTMOVED_FROM.ID"))
                {
                    // Empty and non-positive IDs are skipped; the break stops at the first ID that
                    // passes this check.
                    if (!string.IsNullOrEmpty(howPatientMovedFrom) && Convert.ToInt32(howPatientMovedFrom) > 0)
                    {
                        dispo.eDisposition15 = (HowPatientWasMovedToFromAmbulance)EnumParse(typeof(HowPatientWasMovedToFromAmbulance), db.NEMSISLookupByValue("TB_NHTSA_MOVEDFROM", howPatientMovedFrom, "nemsis3"), true);
                        dispo.eDisposition15Specified = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns eDisposition.21. Not applicable takes priority, then an empty destination type
        /// (with an IN exception), then a null-value code is copied through, and otherwise the type
        /// is parsed as "Item" + code.
        /// </summary>
        private eDispositionEDisposition21 ProcessEDisposition21(bool destinationNotApplicable)
        {
            eDispositionEDisposition21 destType = new eDispositionEDisposition21();
            if (destinationNotApplicable)
            {
                destType.NV = NOTAPPLICABLE;
                return destType;
            }

            // The destination type is read from the receiving location's NEMSIS3_DEST column, not
            // looked up from PR_MAIN.
            string typeofDestination = db.GetValue("V_LOCATION_REC.NEMSIS3_DEST");
            if (string.IsNullOrEmpty(typeofDestination))
            {
                if (nemsisDataSet.Equals("IN")) //IN does not permit notrecorded
                    destType.Value = TypeOfDestination.PriveAssistedTransport;
                else
                    destType.NV = NOTRECORDED; 
                return destType;
            }

            // A null-value code stored in NEMSIS3_DEST is sent as NV instead of being parsed.
            if (IsNull(typeofDestination))
                destType.NV = typeofDestination;
            else
                destType.Value = (TypeOfDestination)EnumParse(typeof(TypeOfDestination), "Item" + typeofDestination, true);
            
            return destType;
        }

        /// <summary>
        /// Builds the destination group (eDisposition.01 to eDisposition.10) from V_LOCATION_REC
        /// and PR_MAIN. eDisposition.02 is built before .01 because ReceivingLocationID updates
        /// dest01Compliant through ref, and that flag gates the facility-name override.
        /// </summary>
        public eDispositionEDispositionDestinationGroup DestinationGroup(bool destinationNotApplicable)
        {
            // A scratch string, reused for the state FIPS code and then for the county FIPS code.
            string temp = "";

            // Receiving Location information
            string receiveOrDestination = db.GetValue("PR_MAIN.REC_TYPE").ToString();
            string locationState = db.GetValue("V_LOCATION_REC.STATE");  // Note: in 2.2 had checked to see if DestGPS is not null...
            string locationID = db.GetValue("V_LOCATION_REC.LOCATION_ID");
            // Stays true unless ReceivingLocationID clears it, or the NY branch sets it to false.
            bool dest01Compliant = true; // Indicates if eDisposition.01 Facility Name is properly populated.

            eDispositionEDispositionDestinationGroup destinationGroup = new eDispositionEDispositionDestinationGroup();

            // eDisposition.01 Facility Name ------------------------------------------- 
            eDispositionEDispositionDestinationGroupEDisposition01 destinationName = new eDispositionEDispositionDestinationGroupEDisposition01();
            // If the dataset lacks eDisposition.02, ReceivingLocationID is never called, and
            // dest01Compliant stays true for the name override.
            if (dsContains("eDisposition.02"))
            {
                bool destination02NotApplicable = destinationNotApplicable;
                eDispositionEDispositionDestinationGroupEDisposition02 destinationCode = new eDispositionEDispositionDestinationGroupEDisposition02();
                // For IL, a receiving type of "0" forces the location code to not applicable, even
                // when the destination itself applies.
                if (receiveOrDestination.Equals("0") && nemsisDataSet.Equals("IL"))
                {
                    destination02NotApplicable = true;
                }
                defaultNull(destinationCode, "eDisposition.02", ReceivingLocationID(ref dest01Compliant, locationState), destination02NotApplicable);
                destinationGroup.eDisposition02 = destinationCode;
            }
            if (dsContains("eDisposition.01"))
            {
                string name = db.GetValue("V_LOCATION_REC.NAME");
                string override1 = db.QueryDataSetMeta(nemsisDataSet, "state_name_as_disposition01").ToString();

                // 1 is EMS\Hospital. Replace Destination with "In-State (EMS\Hospital)" or "Out-of-State (EMS\Hospital)
                // 2 is For all destination types. Only for Destination Unit/Not Sent
                if ((override1.Equals("1") || override1.Equals("2")) & dest01Compliant)
                {
                    // The replacement name depends on REC_TYPE. "2" uses the hospital state name
                    // with the eDisposition.02 value, "1" uses the EMS state name, and "0" is
                    // handled only under setting "2" and only when a location code exists.
                    if (receiveOrDestination.Equals("2") && !string.IsNullOrEmpty(locationID))
                        name = db.GetHospitalStateName(destinationGroup.eDisposition02?.Value, locationID, nemsisDataSet);
                    else if (receiveOrDestination.Equals("1") && !string.IsNullOrEmpty(locationID))
                        name = db.GetEMSStateName(locationID, nemsisDataSet);
                    else if (override1.Equals("2") && receiveOrDestination.Equals("0") && !string.IsNullOrEmpty(destinationGroup.eDisposition02?.Value))
                        name = db.GetOtherStateName(destinationGroup.eDisposition02.Value, nemsisDataSet);
                }
                   

                // If a location record exists but the Location State Code != same as the  ------------------------------------------------------------------------------
                if (nemsisDataSet.Equals("UT"))
                    if (!locationState.Equals("UT"))
                        name = "Out-of-State (not listed)";

                // NY does not have a complete list of facilities. Use out of state code for facilities not
                // found in our database
                if (nemsisDataSet.Substring(0, 2).Equals("NY"))
                {
                    // dest01Compliant is set to false before the custom lookup, and only a
                    // non-blank custom name replaces the current one.
                    dest01Compliant = false;
                    string customDestName = db.GetCustomDestinationOverride(nemsisDataSet, prid, dest01Compliant, "NAME");
                    if (!string.IsNullOrWhiteSpace(customDestName))
                        name = customDestName;
                }


                defaultNull(destinationName, "eDisposition.01", name, destinationNotApplicable);
            }
            else
                destinationName.NV = NOTREPORTING;

            destinationGroup.eDisposition01 = destinationName;
            //-------------------------------------------------------------------------------------------------------------

            // eDisposition.03 Facility\\Unit Address  ---------------------------------
            if (dsContains("eDisposition.03"))
            {
                string address1 = db.GetValue("V_LOCATION_REC.ADDR1");
                string address2 = db.GetValue("V_LOCATION_REC.ADDR2");
                // If only the second address line exists, it is promoted to the main street line
                // and StreetAddress2 stays unset.
                if (!string.IsNullOrEmpty(address1) || !string.IsNullOrEmpty(address2))
                {
                    eDispositionEDispositionDestinationGroupEDisposition03 destinationAddress = new eDispositionEDispositionDestinationGroupEDisposition03();
                    if (string.IsNullOrEmpty(address1))
                        destinationAddress.Value = Format("eDisposition.03", address2);
                    else
                    {
                        destinationAddress.Value = Format("eDisposition.03", address1);
                        if (!string.IsNullOrEmpty(address2))
                            destinationAddress.StreetAddress2 = Format("eDisposition.03", address2);
                    }
                    destinationGroup.eDisposition03 = destinationAddress;
                }
            }

            //---------------------------------------------------------------------------

            // eDisposition.4 Facility\\Unit City --------------------------------------
            if (dsContains("eDisposition.04") && !db.GetValue("V_LOCATION_REC.CITY").Equals(""))
            {
                // The city is exported through the GNIS lookup on V_LOCATION_REC, and only when
                // the raw CITY value is not empty.
                destinationGroup.eDisposition04 = Format("eDisposition.04", db.GNISCityLookup("V_LOCATION_REC"));
            }
            //---------------------------------------------------------------------------

            // eDisposition.05 Facility\\Unit State ------------------------------------
            eDispositionEDispositionDestinationGroupEDisposition05 destinationState = new eDispositionEDispositionDestinationGroupEDisposition05();
            // The state FIPS code is zero-padded to two digits. For example, "6" becomes "06".
            temp = db.StandardLookup("V_LOCATION_REC.STATE", "FIPS");
            if (!string.IsNullOrEmpty(temp))
                temp = Convert.ToInt32(temp).ToString("00");
            defaultNull(destinationState, "eDisposition.05", temp, destinationNotApplicable);
            destinationGroup.eDisposition05 = destinationState;
            //--------------------------------------------------------------------------


            // eDisposition.06 Facility\\Unit County ------------------------------------
            eDispositionEDispositionDestinationGroupEDisposition06 destinationCounty = new eDispositionEDispositionDestinationGroupEDisposition06();
            temp = db.StandardLookup("V_LOCATION_REC.COUNTY", "FIPS_CO");

            // This should never happen. 
            if (string.IsNullOrEmpty(temp) || string.IsNullOrEmpty(destinationGroup.eDisposition05.Value))
                destinationCounty.NV = NOTRECORDED;

            else if (!string.IsNullOrEmpty(temp)) // we have a county FIPS.
            {
                // The county code is padded to three digits and appended to the state. For
                // example, state "06" and county "1" give "06001".
                temp = Convert.ToInt32(temp).ToString("000");
                defaultNull(destinationCounty, "eDisposition.06", destinationGroup.eDisposition05.Value + temp, destinationNotApplicable);
            }
            destinationGroup.eDisposition06 = destinationCounty;
            //-------------------------------------------------------------------
            // eDisposition.07 Postal Code --------------------------------------
            eDispositionEDispositionDestinationGroupEDisposition07 destinationZip = new eDispositionEDispositionDestinationGroupEDisposition07();
            // The postal code goes through defaultNull together with the destination's
            // not-applicable flag.
            defaultNull(destinationZip, "eDisposition.07", db.GetValue("V_LOCATION_REC.ZIP"), destinationNotApplicable);
            destinationGroup.eDisposition07 = destinationZip;
            //----------------------------------------------------------------

            // eDisposition.08 Country Name --------------------------------------
            if (dsContains("eDisposition.08") && !db.GetValue("V_LOCATION_REC.COUNTRY").Equals(""))
                destinationGroup.eDisposition08 = db.StandardLookupByValue("TB_COUNTRY", db.GetValue("V_LOCATION_REC.COUNTRY"), "FIPS", "ID");

			//Country Code check
			if (!string.IsNullOrEmpty(destinationGroup.eDisposition08) && !destinationGroup.eDisposition08.Equals("US") && nemsisDataSet.Equals("NY"))
			{
				// For NY, a non-US country replaces the state with not recorded. The county was
				// already built above from the original state value, so it is unaffected.
				eDispositionEDispositionDestinationGroupEDisposition05 newDestinationState = new eDispositionEDispositionDestinationGroupEDisposition05();
				newDestinationState.NV = NOTRECORDED;
				destinationGroup.eDisposition05 = newDestinationState; //A non-US Country Code reports eDisposition.05 as Not Recorded.
			}

            // eDisposition.9 Facility\\Unit GPS ---------------------------------------
            if (dsContains("eDisposition.09"))
                destinationGroup.eDisposition09 = Format("eDisposition.09", db.GetValue("PR_MAIN.DESTGPS"));

            // eDisposition.10 Facility\\Unit USNG ---------------------------------------
            if (dsContains("eDisposition.10"))
                destinationGroup.eDisposition10 = Format("eDisposition.10", db.GetValue("PR_MAIN.DESTUSNG"));

            // Every state-specific adjustment above has been applied by this point; the caller
            // assigns the group to eDispositionDestinationGroup.
            return destinationGroup;
        }
    }
