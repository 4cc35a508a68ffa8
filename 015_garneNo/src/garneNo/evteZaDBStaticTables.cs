/*
 * Builds an in-memory lookup table that pairs each listed database object name with an integer
 * export code. The single static method fills a list of string pairs in source order. It then
 * walks that list once, parsing the second element of each pair to an int and copying both values
 * into a new row. No state is kept between calls: every call constructs and returns a fresh
 * DataTable, so a caller may modify its result without affecting later calls. The table has no
 * primary key or constraints, so it accepts whatever the list holds, including repeated names.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace garneNo
{
    /// <summary>
    /// Holds no fields and has a single factory method, so nothing needs to be initialised or
    /// called in any particular order before use.
    /// </summary>
    public static class evteZaDBStaticTables
    {
        /// <summary>
        /// Returns a table with one row per pair added below, in the same order as the Add calls.
        /// To add a name, insert one more pair; to remove one, delete its pair. No other statement
        /// in this method refers to individual names.
        /// </summary>
        public static DataTable GetBaseTables()
        {
            // The table name is set here so that code reading the DataTable, or a DataSet it is
            // later placed in, can identify it by this name.
            DataTable baseTable = new System.Data.DataTable("BASETABLES");
            // abbr holds the object name exactly as written in the list, including its letter
            // case. DataTable.CaseSensitive defaults to false, so filters such as Select on this
            // column match names regardless of case unless a caller changes that setting.
            baseTable.Columns.Add("abbr", typeof(string));
            // Typed as Int32 rather than string, so every code below must parse as an integer. The
            // conversion is done explicitly in the loop rather than left to the column.
            baseTable.Columns.Add("export_type", typeof(Int32));
            // Each entry is a two-element array: index 0 is the name and index 1 is the export
            // code as text. The loop reads exactly these two positions, so an entry with fewer
            // elements would throw IndexOutOfRangeException.
            List<string[]> rows = new List<string[]>();
            // Every pr_ entry from here down to pr_woundcare_site carries code 8.
            rows.Add(new string[] { "pr_address", "8" });
            rows.Add(new string[] { "pr_airway_assess", "8" });
            rows.Add(new string[] { "pr_air_modifier", "8" });
            rows.Add(new string[] { "pr_assess", "8" });
            rows.Add(new string[] { "pr_assess_select", "8" });
            rows.Add(new string[] { "pr_assess_select_negative", "8" });
            rows.Add(new string[] { "pr_attribute", "8" });
            rows.Add(new string[] { "pr_audit_disp", "8" });
            rows.Add(new string[] { "pr_audit_locklevel", "8" });
            rows.Add(new string[] { "pr_barriers", "8" });
            rows.Add(new string[] { "pr_blood_products", "8" });
            rows.Add(new string[] { "pr_burns", "8" });
            rows.Add(new string[] { "pr_burns_annotation", "8" });
            rows.Add(new string[] { "pr_cardiac_aeduse_who", "8" });
            rows.Add(new string[] { "pr_cardiac_arrest", "8" });
            rows.Add(new string[] { "pr_cardiac_circ_return", "8" });
            rows.Add(new string[] { "pr_cardiac_cprtype", "8" });
            rows.Add(new string[] { "pr_cardiac_cpr_by", "8" });
            rows.Add(new string[] { "pr_cardiac_rhythm", "8" });
            rows.Add(new string[] { "pr_cardiac_who_witnessed", "8" });
            rows.Add(new string[] { "pr_cbe", "8" });
            rows.Add(new string[] { "pr_cms_amb_condition_ind", "8" });
            rows.Add(new string[] { "pr_cms_coding", "8" });
            rows.Add(new string[] { "pr_cms_coding_bill", "8" });
            rows.Add(new string[] { "pr_cms_transport_reason", "8" });
            rows.Add(new string[] { "pr_complaint", "8" });
            rows.Add(new string[] { "pr_crew", "8" });
            rows.Add(new string[] { "pr_crew_roles", "8" });
            rows.Add(new string[] { "pr_custom_fields", "8" });
            rows.Add(new string[] { "pr_cv_assess", "8" });
            rows.Add(new string[] { "pr_deleted", "8" });
            rows.Add(new string[] { "pr_destination_basis", "8" });
            rows.Add(new string[] { "pr_diagnosis", "8" });
            rows.Add(new string[] { "pr_diagnosis_bill", "8" });
            rows.Add(new string[] { "pr_disaster", "8" });
            rows.Add(new string[] { "pr_dispo", "8" });
            rows.Add(new string[] { "pr_dispo_release_reason", "8" });
            rows.Add(new string[] { "pr_dispo_instructions", "8" });
            rows.Add(new string[] { "pr_dnr", "8" });
            rows.Add(new string[] { "pr_drugalc_indicators", "8" });
            rows.Add(new string[] { "pr_drugalc_indicators_negative", "8" });
            rows.Add(new string[] { "pr_email", "8" });
            rows.Add(new string[] { "pr_employer", "8" });
            rows.Add(new string[] { "pr_esignatures", "8" });
            rows.Add(new string[] { "pr_exam", "8" });
            rows.Add(new string[] { "pr_exam_burns", "8" });
            rows.Add(new string[] { "pr_exam_drawing", "8" });
            rows.Add(new string[] { "pr_exam_findings", "8" });
            rows.Add(new string[] { "pr_exam_negative", "8" });
            rows.Add(new string[] { "pr_exposure", "8" });
            rows.Add(new string[] { "pr_exposure_crew", "8" });
            rows.Add(new string[] { "pr_exposure_equipment", "8" });
            rows.Add(new string[] { "pr_exposure_fluidtype", "8" });
            rows.Add(new string[] { "pr_factors", "8" });
            rows.Add(new string[] { "pr_fetal_assessment", "8" });
            rows.Add(new string[] { "pr_fluids", "8" });
            rows.Add(new string[] { "pr_fluids_v2", "8" });
            rows.Add(new string[] { "pr_forms_custom", "8" });
            rows.Add(new string[] { "pr_forms_custom_pdf_v2", "8" });
            rows.Add(new string[] { "pr_form_standard", "8" });
            rows.Add(new string[] { "pr_gcs_qualifier", "8" });
            rows.Add(new string[] { "pr_hosp_update", "8" });
            rows.Add(new string[] { "pr_hosp_update_diagnosis", "8" });
            rows.Add(new string[] { "pr_hosp_update_ed_injury", "8" });
            rows.Add(new string[] { "pr_hosp_update_procedures", "8" });
            rows.Add(new string[] { "pr_hosp_update_reports", "8" });
            rows.Add(new string[] { "pr_iabp", "8" });
            rows.Add(new string[] { "pr_imaging", "8" });
            rows.Add(new string[] { "pr_imaging_files", "8" });
            rows.Add(new string[] { "pr_immob_assessment", "8" });
            rows.Add(new string[] { "pr_immob_site", "8" });
            rows.Add(new string[] { "pr_impression", "8" });
            rows.Add(new string[] { "pr_injury", "8" });
            rows.Add(new string[] { "pr_injury_cause", "8" });
            rows.Add(new string[] { "pr_injury_location", "8" });
            rows.Add(new string[] { "pr_injury_mech", "8" });
            rows.Add(new string[] { "pr_injury_site", "8" });
            rows.Add(new string[] { "pr_injury_symptoms", "8" });
            rows.Add(new string[] { "pr_injury_system", "8" });
            rows.Add(new string[] { "pr_injury_trauma_criteria", "8" });
            rows.Add(new string[] { "pr_jc_timeout", "8" });
            rows.Add(new string[] { "pr_labs", "8" });
            rows.Add(new string[] { "pr_latlon", "8" });
            rows.Add(new string[] { "pr_letters_no", "8" });
            // This name is upper-case while its neighbours are lower-case. It is stored as
            // written, so only case-insensitive comparisons will treat it like the others.
            rows.Add(new string[] { "PR_MDC_QUICKBUTTON_RECORD", "8" });
            rows.Add(new string[] { "pr_mdsign_reject", "8" });
            rows.Add(new string[] { "pr_meddevice_import_log", "8" });
            rows.Add(new string[] { "pr_meddevice_type_import_log", "8" });
            rows.Add(new string[] { "pr_meds_used", "8" });
            rows.Add(new string[] { "pr_mvi", "8" });
            rows.Add(new string[] { "pr_mvi_acn_callback", "8" });
            rows.Add(new string[] { "pr_mvi_acn_deltav", "8" });
            rows.Add(new string[] { "pr_mvi_acn_seat_group", "8" });
            rows.Add(new string[] { "pr_mvi_airbag", "8" });
            rows.Add(new string[] { "pr_mvi_impact", "8" });
            rows.Add(new string[] { "pr_mvi_impact_negative", "8" });
            rows.Add(new string[] { "pr_mvi_safety", "8" });
            rows.Add(new string[] { "pr_mvi_vehimpact", "8" });
            rows.Add(new string[] { "pr_nabc", "8" });
            rows.Add(new string[] { "pr_narrative", "8" });
            rows.Add(new string[] { "pr_negative", "8" });
            rows.Add(new string[] { "pr_nemsis3_custom_result", "8" });
            rows.Add(new string[] { "pr_nemsis3_custom_result_value", "8" });
            rows.Add(new string[] { "pr_obgyn", "8" });
            rows.Add(new string[] { "pr_other_agencies", "8" });
            rows.Add(new string[] { "pr_other_ems", "8" });
            rows.Add(new string[] { "pr_painscale", "8" });
            rows.Add(new string[] { "pr_pain_quality", "8" });
            rows.Add(new string[] { "pr_paperwork", "8" });
            rows.Add(new string[] { "pr_payment", "8" });
            rows.Add(new string[] { "pr_pcs_reason", "8" });
            rows.Add(new string[] { "pr_pm", "8" });
            rows.Add(new string[] { "pr_prior_ivs", "8" });
            rows.Add(new string[] { "pr_prior_meds", "8" });
            rows.Add(new string[] { "pr_prior_procs", "8" });
            rows.Add(new string[] { "pr_procedures", "8" });
            rows.Add(new string[] { "pr_proc_airway_fail", "8" });
            rows.Add(new string[] { "pr_proc_airway_indicator", "8" });
            rows.Add(new string[] { "pr_proc_complications", "8" });
            rows.Add(new string[] { "pr_proc_complications_airway", "8" });
            rows.Add(new string[] { "pr_proc_decision", "8" });
            rows.Add(new string[] { "pr_proc_intubation", "8" });
            rows.Add(new string[] { "pr_ptmain", "8" });
            rows.Add(new string[] { "pr_ptmoved_via", "8" });
            rows.Add(new string[] { "pr_ptmoved_from", "8" });
            rows.Add(new string[] { "pr_ptrace", "8" });
            rows.Add(new string[] { "pr_ptrelatives", "8" });
            rows.Add(new string[] { "pr_pt_activity", "8" });
            rows.Add(new string[] { "pr_pt_email", "8" });
            rows.Add(new string[] { "pr_pt_employer", "8" });
            rows.Add(new string[] { "pr_pt_followup", "8" });
            rows.Add(new string[] { "pr_pt_molst", "8" });
            rows.Add(new string[] { "pr_pt_phone", "8" });
            rows.Add(new string[] { "pr_pt_pmhx_obtained_from", "8" });
            rows.Add(new string[] { "pr_pt_position", "8" });
            rows.Add(new string[] { "pr_qaflag", "8" });
            rows.Add(new string[] { "pr_recommended_facility", "8" });
            rows.Add(new string[] { "pr_rec_status", "8" });
            rows.Add(new string[] { "pr_refrec", "8" });
            rows.Add(new string[] { "pr_registry_candidate", "8" });
            rows.Add(new string[] { "pr_research", "8" });
            rows.Add(new string[] { "pr_research_answers", "8" });
            rows.Add(new string[] { "pr_responsemode_descr", "8" });
            rows.Add(new string[] { "pr_resp_assess", "8" });
            rows.Add(new string[] { "pr_resuscitation", "8" });
            rows.Add(new string[] { "pr_rft", "8" });
            rows.Add(new string[] { "pr_rsq911", "8" });
            rows.Add(new string[] { "pr_safetybrief", "8" });
            rows.Add(new string[] { "pr_sedationscale", "8" });
            rows.Add(new string[] { "pr_signatures_billing", "8" });
            rows.Add(new string[] { "pr_supplies_used", "8" });
            rows.Add(new string[] { "pr_template_applied", "8" });
            rows.Add(new string[] { "pr_transportmode_descr", "8" });
            rows.Add(new string[] { "pr_transport_assess", "8" });
            rows.Add(new string[] { "pr_tubes", "8" });
            rows.Add(new string[] { "pr_ur", "8" });
            rows.Add(new string[] { "pr_vad", "8" });
            rows.Add(new string[] { "pr_vent", "8" });
            // The mixed-case suffix is kept as written in the abbr value, for the same reason as
            // the upper-case entry above.
            rows.Add(new string[] { "pr_vent_change_Rationale", "8" });
            rows.Add(new string[] { "pr_vitals", "8" });
            rows.Add(new string[] { "pr_vitals_ecgmethod", "8" });
            rows.Add(new string[] { "pr_vitals_firstlast", "8" });
            rows.Add(new string[] { "pr_vitals_rhythm", "8" });
            rows.Add(new string[] { "pr_woundcare_site", "8" });
            // Within the pt_ group the code does not follow from the prefix. pt_allergies, pt_meds
            // and the three pt_pmhx entries use 8, while the remaining pt_ names use 9, so each
            // new pt_ name needs its code chosen individually.
            rows.Add(new string[] { "pt_allergies", "8" });
            rows.Add(new string[] { "pt_delivery_comp", "9" });
            rows.Add(new string[] { "pt_delivery_comp_infant", "9" });
            rows.Add(new string[] { "pt_delivery_presentation", "9" });
            rows.Add(new string[] { "pt_employer", "9" });
            rows.Add(new string[] { "pt_immune", "9" });
            rows.Add(new string[] { "pt_maternal_data", "9" });
            rows.Add(new string[] { "pt_maternal_disease", "9" });
            rows.Add(new string[] { "pt_meddetails", "9" });
            // pt_meds uses 8 even though the pt_ entries on either side of it use 9.
            rows.Add(new string[] { "pt_meds", "8" });
            rows.Add(new string[] { "pt_name", "9" });
            rows.Add(new string[] { "pt_neonatal", "9" });
            rows.Add(new string[] { "pt_neo_apgar", "9" });
            rows.Add(new string[] { "pt_neo_eyecare", "9" });
            rows.Add(new string[] { "pt_neo_membranes", "9" });
            rows.Add(new string[] { "pt_neo_tocolytics", "9" });
            rows.Add(new string[] { "pt_npp", "9" });
            rows.Add(new string[] { "pt_pmhx", "8" });
            rows.Add(new string[] { "pt_pmhx_icd10", "8" });
            rows.Add(new string[] { "pt_pmhx_icd9", "8" });
            rows.Add(new string[] { "pt_relatives", "9" });
            rows.Add(new string[] { "pt_subscribe", "9" });
            // The v_ entries use code 8 except v_pt_relatives and v_pt_relative_phones further
            // down, which use 9.
            rows.Add(new string[] { "v_location_rec", "8" });
            rows.Add(new string[] { "v_location_ref", "8" });
            rows.Add(new string[] { "v_other_ems", "8" });
            rows.Add(new string[] { "v_prmain_config", "8" });
            rows.Add(new string[] { "v_pr_blob_export", "8" });
            rows.Add(new string[] { "v_pr_mvi_safety", "8" });
            rows.Add(new string[] { "v_pr_nemsis_exam", "8" });
            rows.Add(new string[] { "v_pr_nemsis_exam_dt", "8" });
            rows.Add(new string[] { "v_pr_nemsis_labs", "8" });
            rows.Add(new string[] { "v_pr_nemsis_lab_waveforms", "8" });
            rows.Add(new string[] { "v_pr_vitals_protocol", "8" });
            rows.Add(new string[] { "v_pt_age", "8" });
            rows.Add(new string[] { "v_pt_billing", "8" });
            rows.Add(new string[] { "v_pt_pmhx_icd", "8" });
            // Both relative-related v_ names use code 9, matching pt_relatives above rather than
            // the rest of the v_ group.
            rows.Add(new string[] { "v_pt_relatives", "9" });
            rows.Add(new string[] { "v_pt_relative_phones", "9" });
            rows.Add(new string[] { "v_signature_blob", "8" });
            rows.Add(new string[] { "v_waveform_blob", "8" });
            // This entry follows v_waveform_blob rather than sitting beside v_pt_billing, so row
            // order in the result is not strictly alphabetical. Code that needs sorted names must
            // sort them itself.
            rows.Add(new string[] { "v_pt_billing_rpt", "8" });
            // Rows are built in list order, so the result's row indexes follow the order of the
            // Add calls above. For example, the first pair yields row 0 with abbr pr_address and
            // export_type 8, and the last pair yields the final row with abbr v_pt_billing_rpt.
            foreach (string[] row in rows)
            {
                // Index 0 is copied unchanged, with no trimming or case normalisation, so the
                // stored name matches the literal in the list character for character.
                string abbr = row[0];
                // int.Parse throws FormatException on non-numeric text and OverflowException on
                // values outside the Int32 range. Either would abort the whole method, and no
                // table would be returned. For "9" it gives the integer 9, which the Int32 column
                // stores without further conversion.
                int export_type = int.Parse(row[1]);

                // NewRow creates a row with this table's two-column schema but does not attach it.
                // The row becomes part of the table only at Rows.Add below.
                DataRow dr = baseTable.NewRow();
                dr["abbr"] = abbr;
                dr["export_type"] = export_type;
                // Each row is left with RowState Added, because AcceptChanges is not called before
                // the table is returned.
                baseTable.Rows.Add(dr);
            }
            // The caller receives the only reference to this newly built table, so any change it
            // makes stays local to that copy.
            return baseTable;
        }
    }
}
