-- Tables, views, code tables and meta rows the 3.3.4 exporters (nemsis334ems) read beyond
-- 10_core.sql. Written to load beside the other versions' files: every statement is idempotent
-- (create if not exists, add column if not exists, meta rows only where missing).

-- Chart, agency and code tables with the columns the exporters read.
create table if not exists bases (hidden varchar(4000));
alter table bases add column if not exists service_id numeric;
alter table dispatch_main add column if not exists name varchar(4000);
create table if not exists ems (id numeric);
create table if not exists equipment (id numeric);
alter table equipment add column if not exists define_id numeric, add column if not exists define_level varchar(4000), add column if not exists service_id numeric;
create table if not exists equipment_device_type (equipment_id numeric);
create table if not exists hospital_designations (hosp_id numeric);
create table if not exists nemsis3_negatives (code varchar(4000));
alter table nemsis3_negatives add column if not exists element varchar(4000);
create table if not exists pr_barriers (prid numeric);
alter table pr_barriers add column if not exists code varchar(4000);
create table if not exists pr_cardiac_aeduse_who (prid numeric);
alter table pr_cardiac_aeduse_who add column if not exists id numeric;
create table if not exists pr_cardiac_arrest (prid numeric);
alter table pr_cardiac_arrest add column if not exists aed_use_pta varchar(4000), add column if not exists arrest_present varchar(4000), add column if not exists cpr_prior_ems_arrival varchar(4000), add column if not exists discreason varchar(4000), add column if not exists dt_disc timestamp, add column if not exists dt_witnessed timestamp, add column if not exists end_event varchar(4000), add column if not exists etiology varchar(4000), add column if not exists first_rhythm varchar(4000), add column if not exists nemsis3_cpr_nv varchar(4000), add column if not exists therapeutic_hypothermia varchar(4000);
create table if not exists pr_cardiac_circ_return (prid numeric);
alter table pr_cardiac_circ_return add column if not exists id numeric;
create table if not exists pr_cardiac_cpr_by (prid numeric);
alter table pr_cardiac_cpr_by add column if not exists id numeric;
create table if not exists pr_cardiac_cprtype (prid numeric);
alter table pr_cardiac_cprtype add column if not exists id numeric;
create table if not exists pr_cardiac_rhythm (prid numeric);
alter table pr_cardiac_rhythm add column if not exists id numeric;
create table if not exists pr_cardiac_who_witnessed (prid numeric);
alter table pr_cardiac_who_witnessed add column if not exists id numeric;
create table if not exists pr_cms_amb_condition_ind (prid numeric);
create table if not exists pr_cms_coding (prid numeric);
alter table pr_cms_coding add column if not exists condition varchar(4000), add column if not exists modifier varchar(4000);
create table if not exists pr_cms_transport_reason (prid numeric);
create table if not exists pr_complaint (prid numeric);
alter table pr_complaint add column if not exists complaint varchar(4000);
alter table pr_crew add column if not exists role varchar(4000);
create table if not exists pr_destination_basis (prid numeric);
alter table pr_destination_basis add column if not exists id numeric;
create table if not exists pr_disaster (prid numeric);
alter table pr_disaster add column if not exists id numeric;
create table if not exists pr_dispo_instructions (prid numeric);
create table if not exists pr_dnr (prid numeric);
alter table pr_dnr add column if not exists id numeric;
create table if not exists pr_drugalc_indicators (prid numeric);
alter table pr_drugalc_indicators add column if not exists id numeric;
create table if not exists pr_exposure (prid numeric);
alter table pr_exposure add column if not exists crew_id numeric, add column if not exists fluidcontact varchar(4000);
create table if not exists pr_exposure_equipment (prid numeric);
alter table pr_exposure_equipment add column if not exists id numeric;
create table if not exists pr_exposure_fluidtype (prid numeric);
alter table pr_exposure_fluidtype add column if not exists id numeric;
create table if not exists pr_ext_cemsis3_impression (id numeric);
alter table pr_ext_cemsis3_impression add column if not exists icd10 varchar(4000);
create table if not exists pr_ext_cemsis3_injury (id numeric);
alter table pr_ext_cemsis3_injury add column if not exists icd10 varchar(4000);
create table if not exists pr_ext_cemsis3_symptoms (id numeric);
alter table pr_ext_cemsis3_symptoms add column if not exists icd10 varchar(4000);
create table if not exists pr_ext_il_v3_destinations (out_of_state_generic varchar(4000));
create table if not exists pr_ext_ky_v3_destinations (out_of_state_generic varchar(4000));
create table if not exists pr_ext_nh_values_v3 (code varchar(4000));
alter table pr_ext_nh_values_v3 add column if not exists nemsis_element varchar(4000);
create table if not exists pr_ext_tn_counties (county_id numeric);
create table if not exists pr_factors (prid numeric);
alter table pr_factors add column if not exists factor_id numeric, add column if not exists type varchar(4000);
create table if not exists pr_form_standard_sig (prid numeric);
create table if not exists pr_forms_custom_pdf (prid numeric);
create table if not exists pr_forms_signature (prid numeric);
create table if not exists pr_gcs_qualifier (prid numeric);
alter table pr_gcs_qualifier add column if not exists eventid numeric, add column if not exists id numeric;
create table if not exists pr_hosp_update (prid numeric);
alter table pr_hosp_update add column if not exists dt_admission timestamp, add column if not exists dt_discharge timestamp, add column if not exists ed_chief_complaint varchar(4000), add column if not exists emerdispo varchar(4000), add column if not exists first_sys_bp varchar(4000), add column if not exists hosp_outcome varchar(4000), add column if not exists hospdispo varchar(4000), add column if not exists neuro_outcome varchar(4000), add column if not exists total_icu_stay varchar(4000), add column if not exists total_vent_days varchar(4000);
create table if not exists pr_hosp_update_diagnosis (prid numeric);
alter table pr_hosp_update_diagnosis add column if not exists id numeric, add column if not exists type varchar(4000);
create table if not exists pr_hosp_update_ed_injury (prid numeric);
create table if not exists pr_hosp_update_procedures (prid numeric);
alter table pr_hosp_update_procedures add column if not exists id numeric, add column if not exists type varchar(4000);
create table if not exists pr_hosp_update_reports (prid numeric);
create table if not exists pr_imaging (prid numeric);
create table if not exists pr_impression (prid numeric);
alter table pr_impression add column if not exists code varchar(4000), add column if not exists rank varchar(4000);
create table if not exists pr_injury (prid numeric);
alter table pr_injury add column if not exists alcohol varchar(4000), add column if not exists fall_height varchar(4000), add column if not exists fall_units varchar(4000), add column if not exists injury varchar(4000), add column if not exists workrel varchar(4000);
create table if not exists pr_injury_cause (prid numeric);
alter table pr_injury_cause add column if not exists icd10 varchar(4000);
create table if not exists pr_injury_location (prid numeric);
alter table pr_injury_location add column if not exists location_id numeric;
create table if not exists pr_injury_mech (prid numeric);
alter table pr_injury_mech add column if not exists code varchar(4000);
create table if not exists pr_injury_symptoms (prid numeric);
alter table pr_injury_symptoms add column if not exists code varchar(4000), add column if not exists rank varchar(4000);
create table if not exists pr_injury_system (prid numeric);
alter table pr_injury_system add column if not exists code varchar(4000), add column if not exists rank varchar(4000);
create table if not exists pr_injury_trauma_criteria (prid numeric);
alter table pr_injury_trauma_criteria add column if not exists id numeric;
create table if not exists pr_labs (prid numeric);
alter table pr_main add column if not exists als_assessment varchar(4000), add column if not exists base_id numeric, add column if not exists category varchar(4000), add column if not exists cc varchar(4000), add column if not exists ccduration varchar(4000), add column if not exists ccdurunits varchar(4000), add column if not exists cmdfac_id numeric, add column if not exists cmn_consent varchar(4000), add column if not exists cms_svclevel varchar(4000), add column if not exists created_by varchar(4000), add column if not exists destgps varchar(4000), add column if not exists destusng varchar(4000), add column if not exists dispcomp varchar(4000), add column if not exists dispid varchar(4000), add column if not exists dt_acknowledged timestamp, add column if not exists dt_arrive timestamp, add column if not exists dt_arvrec timestamp, add column if not exists dt_at_landing timestamp, add column if not exists dt_atpt timestamp, add column if not exists dt_available timestamp, add column if not exists dt_call_completed timestamp, add column if not exists dt_cancel timestamp, add column if not exists dt_disp timestamp, add column if not exists dt_enroute timestamp, add column if not exists dt_fresp timestamp, add column if not exists dt_injury timestamp, add column if not exists dt_inqtrs timestamp, add column if not exists dt_lvref timestamp, add column if not exists dt_notify timestamp, add column if not exists dt_rec timestamp, add column if not exists dt_txcare timestamp, add column if not exists emd varchar(4000), add column if not exists emd_card varchar(4000), add column if not exists emerg_info_form varchar(4000), add column if not exists first_on_scene varchar(4000), add column if not exists hpi varchar(4000), add column if not exists ih varchar(4000), add column if not exists init_pt_acuity varchar(4000), add column if not exists last_oral_intake varchar(4000), add column if not exists localid varchar(4000), add column if not exists lpm_atrec varchar(4000), add column if not exists lpm_atref varchar(4000), add column if not exists lpm_end varchar(4000), add column if not exists lpm_lpm varchar(4000), add column if not exists lpm_odom varchar(4000), add column if not exists lpm_pt varchar(4000), add column if not exists lpm_start varchar(4000), add column if not exists lpm_tot varchar(4000), add column if not exists mass_cas varchar(4000), add column if not exists num_pts_scene varchar(4000), add column if not exists outcome varchar(4000), add column if not exists parent_prid numeric, add column if not exists prid numeric, add column if not exists pt_condition varchar(4000), add column if not exists pt_moved_from varchar(4000), add column if not exists rec_hosp_designation varchar(4000), add column if not exists rec_id numeric, add column if not exists rec_mode varchar(4000), add column if not exists rec_type varchar(4000), add column if not exists rec_unit varchar(4000), add column if not exists ref_mode varchar(4000), add column if not exists response_code varchar(4000), add column if not exists scenegps varchar(4000), add column if not exists sceneusng varchar(4000), add column if not exists sched varchar(4000), add column if not exists secc varchar(4000), add column if not exists secduration varchar(4000), add column if not exists secdurunits varchar(4000), add column if not exists service_id numeric, add column if not exists source varchar(4000), add column if not exists standby_purpose varchar(4000), add column if not exists tail_number varchar(4000), add column if not exists triage_color varchar(4000), add column if not exists unit_id numeric, add column if not exists unit_staff varchar(4000), add column if not exists vehcgps varchar(4000), add column if not exists vehcloc varchar(4000), add column if not exists vehcusng varchar(4000);
create table if not exists pr_mvi (prid numeric);
alter table pr_mvi add column if not exists acn_company varchar(4000), add column if not exists acn_dt_incident varchar(4000), add column if not exists acn_incident_id numeric, add column if not exists acn_injury_probability varchar(4000), add column if not exists acn_latitude varchar(4000), add column if not exists acn_longitude varchar(4000), add column if not exists acn_multiple_impact varchar(4000), add column if not exists acn_principal_force varchar(4000), add column if not exists acn_rollover varchar(4000), add column if not exists acn_vehicle_make varchar(4000), add column if not exists acn_vehicle_mfg varchar(4000), add column if not exists acn_vehicle_model varchar(4000), add column if not exists acn_vehicle_type_id numeric, add column if not exists acn_vehicle_year varchar(4000), add column if not exists pt_loc_in_vehicle varchar(4000), add column if not exists vehicle_impact_site varchar(4000);
create table if not exists pr_mvi_acn_callback (prid numeric);
create table if not exists pr_mvi_acn_deltav (prid numeric);
create table if not exists pr_mvi_acn_seat_group (prid numeric);
create table if not exists pr_mvi_airbag (prid numeric);
alter table pr_mvi_airbag add column if not exists id numeric;
create table if not exists pr_mvi_impact (prid numeric);
alter table pr_mvi_impact add column if not exists id numeric;
create table if not exists pr_nabc (prid numeric);
alter table pr_nabc add column if not exists broselow varchar(4000), add column if not exists cv_temp varchar(4000), add column if not exists cv_temp_degrees varchar(4000), add column if not exists cv_temp_method varchar(4000);
create table if not exists pr_narrative (prid numeric);
create table if not exists pr_negative (prid numeric);
alter table pr_negative add column if not exists code varchar(4000), add column if not exists element varchar(4000), add column if not exists eventid numeric;
alter table pr_nemsis3_custom_result add column if not exists custom_config_id numeric, add column if not exists dataset varchar(20), add column if not exists elementnumber varchar(50), add column if not exists eventid numeric, add column if not exists group_correlation varchar(100), add column if not exists id numeric, add column if not exists map_to_nemsis3 numeric, add column if not exists prid numeric, add column if not exists seq numeric, add column if not exists version varchar(10);
alter table pr_nemsis3_custom_result_value add column if not exists correlationid varchar(100), add column if not exists nv varchar(20), add column if not exists override_value varchar(100), add column if not exists pn varchar(20), add column if not exists result_id numeric, add column if not exists result_text text;
create table if not exists pr_obgyn (prid numeric);
alter table pr_obgyn add column if not exists pregnant varchar(4000);
create table if not exists pr_painscale (prid numeric);
alter table pr_painscale add column if not exists eventid numeric, add column if not exists groupnum varchar(4000), add column if not exists painscale_id numeric;
create table if not exists pr_payment (prid numeric);
alter table pr_payment add column if not exists authorization_payor varchar(4000), add column if not exists mileage_closest_hospital varchar(4000), add column if not exists physician_cert_fname varchar(4000), add column if not exists physician_cert_lname varchar(4000), add column if not exists physician_cert_signed_by varchar(4000), add column if not exists physician_cert_signed_dt timestamp, add column if not exists primary_paymethod varchar(4000), add column if not exists round_trip_purpose_descr varchar(4000), add column if not exists stretcher_purpose_descr varchar(4000), add column if not exists transport_authorization_code varchar(4000);
create table if not exists pr_pcs_reason (prid numeric);
alter table pr_pcs_reason add column if not exists id numeric;
create table if not exists pr_prior_procs (prid numeric);
create table if not exists pr_proc_airway_fail (prid numeric);
alter table pr_proc_airway_fail add column if not exists id numeric;
create table if not exists pr_proc_airway_indicator (prid numeric);
alter table pr_proc_airway_indicator add column if not exists id numeric;
create table if not exists pr_proc_complications (prid numeric);
alter table pr_proc_complications add column if not exists eventid numeric, add column if not exists medfield varchar(4000);
create table if not exists pr_proc_complications_airway (prid numeric);
alter table pr_proc_complications_airway add column if not exists eventid numeric, add column if not exists id numeric;
create table if not exists pr_proc_decision (prid numeric);
alter table pr_proc_decision add column if not exists decision_dt timestamp, add column if not exists id numeric;
create table if not exists pr_procedures (prid numeric);
alter table pr_procedures add column if not exists assessed_by varchar(4000), add column if not exists attempts varchar(4000), add column if not exists "authorization" varchar(4000), add column if not exists authorized_physician varchar(4000), add column if not exists comments varchar(4000), add column if not exists complication varchar(4000), add column if not exists consult_eventid numeric, add column if not exists dt timestamp, add column if not exists entered_by varchar(4000), add column if not exists eventid numeric, add column if not exists field1 varchar(4000), add column if not exists field2 varchar(4000), add column if not exists field3 varchar(4000), add column if not exists field4 varchar(4000), add column if not exists field5 varchar(4000), add column if not exists field6 varchar(4000), add column if not exists field7 varchar(4000), add column if not exists id numeric, add column if not exists insert_ts timestamp, add column if not exists nemsis3 numeric, add column if not exists outcome varchar(4000), add column if not exists performed_by_state_id numeric, add column if not exists procedure varchar(4000), add column if not exists procsize varchar(4000), add column if not exists pta varchar(4000), add column if not exists response varchar(4000), add column if not exists role_performed varchar(4000), add column if not exists role_performed_by varchar(4000), add column if not exists s varchar(4000), add column if not exists seq numeric, add column if not exists success varchar(4000), add column if not exists u varchar(4000), add column if not exists user_id numeric;
create table if not exists pr_pt_activity (prid numeric);
alter table pr_pt_activity add column if not exists id numeric;
create table if not exists tb_pt_activity (id numeric, icd10 varchar(20));
create table if not exists pr_pt_email (prid numeric);
create table if not exists pr_pt_employer (prid numeric);
alter table pr_pt_employer add column if not exists industry varchar(4000), add column if not exists occupation varchar(4000);
create table if not exists pr_pt_phone (prid numeric);
create table if not exists pr_pt_pmhx_obtained_from (prid numeric);
alter table pr_pt_pmhx_obtained_from add column if not exists id numeric;
create table if not exists pr_pt_position (prid numeric);
alter table pr_pt_position add column if not exists id numeric;
create table if not exists pr_ptmain (prid numeric);
alter table pr_ptmain add column if not exists addr1 varchar(4000), add column if not exists addr2 varchar(4000), add column if not exists anon varchar(4000), add column if not exists census_tract varchar(4000), add column if not exists city varchar(4000), add column if not exists country varchar(4000), add column if not exists county varchar(4000), add column if not exists dl varchar(4000), add column if not exists dl_state varchar(4000), add column if not exists dob timestamp, add column if not exists fname varchar(4000), add column if not exists lname varchar(4000), add column if not exists mname varchar(4000), add column if not exists ptid numeric, add column if not exists resident varchar(4000), add column if not exists service_ptid varchar(4000), add column if not exists sex varchar(4000), add column if not exists ssn varchar(4000), add column if not exists state varchar(4000), add column if not exists weight varchar(4000), add column if not exists weight_type varchar(4000), add column if not exists zip varchar(4000);
create table if not exists pr_ptmoved_from (prid numeric);
alter table pr_ptmoved_from add column if not exists id numeric;
create table if not exists pr_ptmoved_via (prid numeric);
alter table pr_ptmoved_via add column if not exists id numeric;
create table if not exists pr_ptrace (prid numeric);
alter table pr_ptrace add column if not exists race_id numeric;
create table if not exists pr_ptrelatives (prid numeric);
alter table pr_ptrelatives add column if not exists nok varchar(4000);
create table if not exists pr_qaflag (prid numeric);
alter table pr_qaflag add column if not exists flag_type varchar(4000);
create table if not exists pr_registry_candidate (prid numeric);
alter table pr_registry_candidate add column if not exists id numeric;
create table if not exists pr_responsemode_descr (prid numeric);
alter table pr_responsemode_descr add column if not exists id numeric;
create table if not exists pr_resuscitation (prid numeric);
alter table pr_resuscitation add column if not exists id numeric;
create table if not exists pr_signatures_nemsis3 (prid numeric);
create table if not exists pr_spec_care_provider (prid numeric);
create table if not exists pr_supplies_used (prid numeric);
create table if not exists pr_transport_assess (prid numeric);
alter table pr_transportmode_descr add column if not exists id numeric;
create table if not exists pr_vitals (prid numeric);
alter table pr_vitals add column if not exists apgartotal varchar(4000), add column if not exists bp_method varchar(4000), add column if not exists dt timestamp, add column if not exists eventid numeric, add column if not exists gcs_e varchar(4000), add column if not exists gcs_m varchar(4000), add column if not exists gcs_v varchar(4000), add column if not exists gcsqual varchar(4000), add column if not exists hr_method varchar(4000), add column if not exists isekgimport varchar(4000), add column if not exists map varchar(4000), add column if not exists pain varchar(4000), add column if not exists pta varchar(4000), add column if not exists rhy_id numeric, add column if not exists stroke_scale varchar(4000), add column if not exists vs_bpd varchar(4000), add column if not exists vs_bps varchar(4000), add column if not exists vs_ecgtype varchar(4000), add column if not exists vs_etco2 varchar(4000), add column if not exists vs_etco2_type varchar(4000), add column if not exists vs_glu varchar(4000), add column if not exists vs_hr varchar(4000), add column if not exists vs_levelcon varchar(4000), add column if not exists vs_pedtrauma_score varchar(4000), add column if not exists vs_pulse_rhy varchar(4000), add column if not exists vs_resp varchar(4000), add column if not exists vs_resp_effort varchar(4000), add column if not exists vs_sao2 varchar(4000), add column if not exists vs_spco varchar(4000), add column if not exists vs_strokescale varchar(4000), add column if not exists vs_strokescale_score varchar(4000), add column if not exists vs_temp varchar(4000), add column if not exists vs_temp_degrees varchar(4000), add column if not exists vs_temp_method varchar(4000), add column if not exists vs_throm varchar(4000), add column if not exists vs_trauma_score varchar(4000);
create table if not exists pr_vitals_ecgmethod (prid numeric);
alter table pr_vitals_ecgmethod add column if not exists eventid numeric, add column if not exists id numeric;
create table if not exists pr_vitals_rhythm (prid numeric);
alter table pr_vitals_rhythm add column if not exists eventid numeric, add column if not exists rhy_id numeric;
create table if not exists pt_allergies (ptid numeric);
alter table pt_allergies add column if not exists coded varchar(4000);
create table if not exists pt_employer (ptid numeric);
alter table pt_employer add column if not exists addr1 varchar(4000), add column if not exists addr2 varchar(4000), add column if not exists city varchar(4000), add column if not exists country varchar(4000), add column if not exists name varchar(4000), add column if not exists phone varchar(4000), add column if not exists phone_type varchar(4000), add column if not exists state varchar(4000), add column if not exists zip varchar(4000);
create table if not exists pt_immune (ptid numeric);
create table if not exists pt_meddetails (ptid numeric);
create table if not exists pt_meds (ptid numeric);
alter table pt_meds add column if not exists coded varchar(4000);
create table if not exists service_user_licensure (service_id numeric);
alter table service_user_licensure add column if not exists user_id numeric;
create table if not exists service_users_other_job_roles (id numeric);
alter table service_users_other_job_roles add column if not exists service_id numeric;
alter table services add column if not exists air varchar(4000), add column if not exists cmdfac_id numeric, add column if not exists countyname varchar(4000), add column if not exists ground varchar(4000), add column if not exists pr_exposure varchar(4000), add column if not exists pr_pg_narrative varchar(4000), add column if not exists service_id numeric, add column if not exists timezone varchar(100), add column if not exists truetimeoffset varchar(10), add column if not exists website varchar(4000);
create table if not exists services_demog (firedept_ids varchar(4000));
alter table services_demog add column if not exists nat_provider_num varchar(4000), add column if not exists orgstatus varchar(4000), add column if not exists orgtype varchar(4000), add column if not exists other_svc_type varchar(4000), add column if not exists service_id numeric, add column if not exists taxstatus varchar(4000), add column if not exists v3_levelofservice varchar(4000);
alter table services_demog_agency_group add column if not exists service_id numeric, add column if not exists state varchar(4000);
create table if not exists services_demog_capability (id numeric);
alter table services_demog_capability add column if not exists dataset varchar(4000), add column if not exists service_id numeric;
create table if not exists services_demog_custom_result (dataset varchar(4000));
alter table services_demog_custom_result add column if not exists service_id numeric, add column if not exists version varchar(4000);
create table if not exists services_demog_emd_vendors (dataset varchar(4000));
alter table services_demog_emd_vendors add column if not exists name varchar(4000), add column if not exists service_id numeric;
create table if not exists services_demog_monitoring (id numeric);
alter table services_demog_monitoring add column if not exists dataset varchar(4000), add column if not exists service_id numeric;
create table if not exists services_demog_result_blob (id numeric);
create table if not exists services_demog_result_value (result_id numeric);
create table if not exists services_demog_year_group (billable_calls varchar(4000));
alter table services_demog_year_group add column if not exists billable_calls_nv varchar(4000), add column if not exists call_volume varchar(4000), add column if not exists call_volume_nv varchar(4000), add column if not exists contact_volume varchar(4000), add column if not exists contact_volume_nv varchar(4000), add column if not exists dispatch_volume varchar(4000), add column if not exists dispatch_volume_nv varchar(4000), add column if not exists seq numeric, add column if not exists service_id numeric, add column if not exists stat_year varchar(4), add column if not exists svc_area_population varchar(4000), add column if not exists svc_area_population_nv varchar(4000), add column if not exists svc_area_size varchar(4000), add column if not exists svc_area_size_nv varchar(4000), add column if not exists transport_volume varchar(4000), add column if not exists transport_volume_nv varchar(4000);
alter table services_export add column if not exists bill varchar(4000), add column if not exists dagency01_as_dagency02 numeric, add column if not exists general_agency_no varchar(50), add column if not exists general_state_id varchar(50), add column if not exists nemsis3_demog_export_config varchar(4000), add column if not exists run_state_id varchar(50), add column if not exists service_id numeric, add column if not exists service_name varchar(200), add column if not exists state_state_id varchar(50), add column if not exists statefips varchar(10);
alter table services_nemsis3_settings add column if not exists nemsis3_blank_injury_as_no varchar(4000), add column if not exists nemsis3_emergent_as_lights varchar(4000), add column if not exists nemsis3_export_category_names varchar(4000), add column if not exists nemsis3_export_epatient_01 varchar(4000), add column if not exists nemsis3_export_lab_attachments varchar(4000), add column if not exists nemsis3_export_signatures varchar(4000), add column if not exists nemsis3_pdf_eother varchar(4000);
create table if not exists sup_supplies (id numeric);
alter table sup_supplies add column if not exists name varchar(4000);
create table if not exists tb_acn_injury_probability (id numeric);
alter table tb_acn_injury_probability add column if not exists nemsis3 numeric;
create table if not exists tb_acn_multiple_impact (id numeric);
alter table tb_acn_multiple_impact add column if not exists nemsis3 numeric;
create table if not exists tb_acn_vehicle_type_id (id numeric);
alter table tb_acn_vehicle_type_id add column if not exists name varchar(4000);
create table if not exists tb_als_assessment (id numeric);
alter table tb_als_assessment add column if not exists nemsis3 numeric;
create table if not exists tb_base_id (id numeric);
alter table tb_base_id add column if not exists name varchar(4000);
create table if not exists tb_bill_payor_priority (id numeric);
alter table tb_bill_payor_priority add column if not exists nemsis3 numeric;
create table if not exists tb_broselow (id numeric);
alter table tb_broselow add column if not exists nemsis3 numeric;
create table if not exists tb_category (id numeric);
alter table tb_category add column if not exists name varchar(4000), add column if not exists nemsis_complaint_id numeric;
create table if not exists tb_cms_svclevel (id numeric);
alter table tb_cms_svclevel add column if not exists nemsis3 numeric;
create table if not exists tb_country (id numeric);
alter table tb_country add column if not exists fips varchar(4000), add column if not exists nemsis3 numeric;
alter table tb_county add column if not exists fips_co varchar(4000), add column if not exists id numeric, add column if not exists nemsis3 numeric;
create table if not exists tb_crew_role (id numeric);
alter table tb_crew_role add column if not exists nemsis3 numeric;
create table if not exists tb_crit_care_site (id numeric);
alter table tb_crit_care_site add column if not exists nemsis3 numeric;
alter table tb_datapoints add column if not exists dp_bp_method varchar(4000), add column if not exists dp_cardiacarrest varchar(4000), add column if not exists dp_vs_spco varchar(4000);
create table if not exists tb_discreason (id numeric);
alter table tb_discreason add column if not exists nemsis3 numeric;
create table if not exists tb_dispcomp (id numeric);
alter table tb_dispcomp add column if not exists nemsis_complaint_id numeric;
create table if not exists tb_ekg_events (vendor_id numeric);
create table if not exists tb_email_type (id numeric);
alter table tb_email_type add column if not exists nemsis3 numeric;
create table if not exists tb_emd (id numeric);
alter table tb_emd add column if not exists nemsis3 numeric;
create table if not exists tb_emerdispo (id numeric);
alter table tb_emerdispo add column if not exists nemsis3 numeric;
create table if not exists tb_etco2_type (id numeric);
alter table tb_etco2_type add column if not exists nemsis3 numeric;
create table if not exists tb_etiology (id numeric);
alter table tb_etiology add column if not exists nemsis3 numeric;
create table if not exists tb_first_on_scene (id numeric);
alter table tb_first_on_scene add column if not exists nemsis3 numeric;
create table if not exists tb_first_rhythm (id numeric);
alter table tb_first_rhythm add column if not exists nemsis3 numeric;
create table if not exists tb_geocode (id numeric);
create table if not exists tb_ground (id numeric);
alter table tb_ground add column if not exists nemsis3 numeric;
create table if not exists tb_hosp_outcome (id numeric);
alter table tb_hosp_outcome add column if not exists nemsis3 numeric;
create table if not exists tb_hospdispo (id numeric);
alter table tb_hospdispo add column if not exists nemsis3 numeric;
create table if not exists tb_id (id numeric);
alter table tb_id add column if not exists icd10 varchar(4000);
create table if not exists tb_ih (id numeric);
alter table tb_ih add column if not exists nemsis3 numeric;
create table if not exists tb_industry (id numeric);
alter table tb_industry add column if not exists nemsis3 numeric;
create table if not exists tb_init_pt_acuity (id numeric);
alter table tb_init_pt_acuity add column if not exists esituation13 varchar(4000);
create table if not exists tb_injury (id numeric);
alter table tb_injury add column if not exists nemsis3 numeric;
create table if not exists tb_mass_cas (id numeric);
alter table tb_mass_cas add column if not exists nemsis3 numeric;
create table if not exists tb_mdc_ekgimport_events (id numeric);
create table if not exists tb_mdc_ekgimport_events_ralberen (id numeric);
create table if not exists tb_medconsult (name varchar(4000));
create table if not exists tb_meds (id numeric);
alter table tb_meds add column if not exists name varchar(4000), add column if not exists nemsis3 numeric, add column if not exists nemsis35_snomed varchar(4000);
create table if not exists tb_meds_routes (id numeric);
alter table tb_meds_routes add column if not exists nemsis3 numeric;
create table if not exists tb_nemsis3_airway_comp (id numeric);
alter table tb_nemsis3_airway_comp add column if not exists nemsis3 numeric;
create table if not exists tb_nemsis3_airway_fail (id numeric);
alter table tb_nemsis3_airway_fail add column if not exists nemsis3 numeric;
create table if not exists tb_nemsis3_airway_indicator (id numeric);
alter table tb_nemsis3_airway_indicator add column if not exists nemsis3 numeric;
create table if not exists tb_nemsis3_airway_personnel (id numeric);
alter table tb_nemsis3_airway_personnel add column if not exists nemsis3 numeric;
create table if not exists tb_nemsis3_ambtrans_reason (id numeric);
alter table tb_nemsis3_ambtrans_reason add column if not exists nemsis3 numeric;
create table if not exists tb_nemsis3_cardiac_retcirc (id numeric);
alter table tb_nemsis3_cardiac_retcirc add column if not exists nemsis3 numeric;
alter table tb_nemsis3_code_version add column if not exists nemsis_node_filter varchar(50);
create table if not exists tb_nemsis3_complaint (id numeric);
alter table tb_nemsis3_complaint add column if not exists nemsis3 numeric, add column if not exists nemsis3_code_version varchar(4000);
create table if not exists tb_nemsis3_cpr_by (id numeric);
alter table tb_nemsis3_cpr_by add column if not exists nemsis3 numeric;
create table if not exists tb_nemsis3_cprtype (id numeric);
alter table tb_nemsis3_cprtype add column if not exists nemsis3 numeric;
alter table tb_nemsis3_custom_config add column if not exists data_type varchar(20), add column if not exists definition varchar(400), add column if not exists elementnumber varchar(50), add column if not exists recurrence varchar(10), add column if not exists title varchar(200), add column if not exists usage varchar(10);
create table if not exists tb_nemsis3_custom_config_demog (custom_element_id numeric);
alter table tb_nemsis3_custom_config_demog add column if not exists dataset varchar(4000), add column if not exists do_not_export numeric default 0, add column if not exists version varchar(10);
alter table tb_nemsis3_custom_notvalues add column if not exists custom_config_id numeric, add column if not exists not_value varchar(20);
alter table tb_nemsis3_custom_pertneg add column if not exists custom_config_id numeric, add column if not exists pertneg_value varchar(20);
alter table tb_nemsis3_custom_values add column if not exists description varchar(200);
create table if not exists tb_nemsis3_custom_values_demog (custom_config_id numeric);
alter table tb_nemsis3_dataset_config add column if not exists allow_scene_for_not_applicable numeric default 0, add column if not exists export_blank_activation_as numeric default 0, add column if not exists export_blank_cardiac_none numeric default 0, add column if not exists export_blank_complication_none numeric default 0, add column if not exists export_blank_ehistory17_none numeric default 0, add column if not exists export_blank_incident_as_prid numeric default 0, add column if not exists export_blank_respmode_as_sched numeric default 0, add column if not exists export_blank_responsenum_as_prid numeric default 0, add column if not exists export_electronic_signatures numeric default 0, add column if not exists export_enviro_allergy_pnnv numeric default 0, add column if not exists export_missing_ssn_as numeric default 0, add column if not exists export_nabc_pta_vitals numeric default 0, add column if not exists export_national_custom numeric default 0, add column if not exists export_no_num_patients_as_zero numeric default 0, add column if not exists export_vital_glu_as_proc numeric default 0, add column if not exists patient_always_applicable numeric default 0, add column if not exists personnel_require_licenseinfo numeric default 0, add column if not exists skip_custom_config_if_null numeric default 0, add column if not exists state_name_as_disposition01 numeric default 0, add column if not exists suppress_seconds numeric default 0, add column if not exists v3_use_gmt numeric default 0;
create table if not exists tb_nemsis3_dispinstruct (id numeric);
alter table tb_nemsis3_dispinstruct add column if not exists nemsis3 numeric;
create table if not exists tb_nemsis3_dispo (destination_applicable varchar(4000));
alter table tb_nemsis3_dispo add column if not exists nemsis3 numeric, add column if not exists patient_applicable varchar(4000), add column if not exists transport_applicable varchar(4000), add column if not exists treatment_applicable varchar(4000);
create table if not exists tb_nemsis3_disppriority (id numeric);
create table if not exists tb_nemsis3_ecgmethod (id numeric);
alter table tb_nemsis3_ecgmethod add column if not exists nemsis3 numeric;
create table if not exists tb_nemsis3_ecgtype (id numeric);
alter table tb_nemsis3_ecgtype add column if not exists nemsis3 numeric;
create table if not exists tb_nemsis3_externaldocs (id numeric);
alter table tb_nemsis3_externaldocs add column if not exists nemsis3 numeric, add column if not exists nemsis3_code_version numeric;
create table if not exists tb_nemsis3_facility_type (id numeric);
create table if not exists tb_nemsis3_hosp_designate (id numeric);
create table if not exists tb_nemsis3_hrmethod (id numeric);
alter table tb_nemsis3_hrmethod add column if not exists nemsis3 numeric;
create table if not exists tb_nemsis3_icd10_pcs (id numeric);
alter table tb_nemsis3_icd10_pcs add column if not exists pcs_code varchar(4000);
create table if not exists tb_nemsis3_imaging_studytype (id numeric);
alter table tb_nemsis3_imaging_studytype add column if not exists nemsis3 numeric;
create table if not exists tb_nemsis3_immune (id numeric);
alter table tb_nemsis3_immune add column if not exists name varchar(4000), add column if not exists nemsis3 numeric;
create table if not exists tb_nemsis3_injury_cause (id numeric);
alter table tb_nemsis3_injury_cause add column if not exists cemsis3 varchar(4000);
create table if not exists tb_nemsis3_injury_cause_ds (code varchar(4000));
alter table tb_nemsis3_injury_cause_ds add column if not exists dataset varchar(4000);
create table if not exists tb_nemsis3_lab_resulttype (id numeric);
create table if not exists tb_nemsis3_levelofservice (id numeric);
alter table tb_nemsis3_levelofservice add column if not exists nemsis3_code_version numeric, add column if not exists nemsis_node_filter varchar(50);
create table if not exists tb_nemsis3_licensure_master (licensure_level varchar(20));
alter table tb_nemsis3_licensure_master add column if not exists nemsis3_code_version numeric, add column if not exists nemsis_node_filter varchar(50);
create table if not exists tb_nemsis3_pcs_reason (id numeric);
alter table tb_nemsis3_pcs_reason add column if not exists nemsis3 numeric;
create table if not exists tb_nemsis3_procedures_current (snomed varchar(4000));
create table if not exists tb_nemsis3_reporttype (id numeric);
alter table tb_nemsis3_reporttype add column if not exists nemsis3 numeric;
create table if not exists tb_nemsis3_riskfact (nemsis3 numeric);
create table if not exists tb_nemsis3_signature_reason (id numeric);
alter table tb_nemsis3_signature_reason add column if not exists nemsis3 numeric;
create table if not exists tb_nemsis3_sigtype (id numeric);
alter table tb_nemsis3_sigtype add column if not exists nemsis3 numeric;
create table if not exists tb_nemsis3_transport_assess (id numeric);
alter table tb_nemsis3_transport_assess add column if not exists nemsis3 numeric;
create table if not exists tb_nemsis3_traumacriteria (id numeric);
alter table tb_nemsis3_traumacriteria add column if not exists nemsis3 numeric;
create table if not exists tb_neuro_outcome (id numeric);
alter table tb_neuro_outcome add column if not exists nemsis3 numeric;
create table if not exists tb_nhtsa_aidoutcome (id numeric);
alter table tb_nhtsa_aidoutcome add column if not exists nemsis3 numeric;
create table if not exists tb_nhtsa_alldurunits (id numeric);
alter table tb_nhtsa_alldurunits add column if not exists nemsis3 numeric;
create table if not exists tb_nhtsa_bpmethod (id numeric);
alter table tb_nhtsa_bpmethod add column if not exists nemsis3 numeric;
create table if not exists tb_nhtsa_cardrhy (id numeric);
alter table tb_nhtsa_cardrhy add column if not exists nemsis3 numeric;
create table if not exists tb_nhtsa_complications (id numeric);
alter table tb_nhtsa_complications add column if not exists code varchar(4000), add column if not exists name varchar(4000), add column if not exists nemsis3 numeric, add column if not exists nemsis3_code_version varchar(4000);
create table if not exists tb_nhtsa_condition_modifier (id numeric);
alter table tb_nhtsa_condition_modifier add column if not exists nemsis3 numeric;
create table if not exists tb_nhtsa_conditioncodes (id numeric);
alter table tb_nhtsa_conditioncodes add column if not exists nemsis3 numeric;
create table if not exists tb_nhtsa_disaster (id numeric);
alter table tb_nhtsa_disaster add column if not exists nemsis3 numeric;
create table if not exists tb_nhtsa_dispdelay (id numeric);
create table if not exists tb_nhtsa_doseunit (id numeric);
alter table tb_nhtsa_doseunit add column if not exists name varchar(4000), add column if not exists nemsis3 numeric, add column if not exists nemsis3_code_version varchar(4000), add column if not exists nemsis3_code_version_meds varchar(4000), add column if not exists nemsis3_ehistory varchar(4000), add column if not exists nemsis3_emeds varchar(4000);
create table if not exists tb_nhtsa_druguse (id numeric);
alter table tb_nhtsa_druguse add column if not exists nemsis3 numeric;
create table if not exists tb_nhtsa_ecglead (id numeric);
alter table tb_nhtsa_ecglead add column if not exists nemsis3 numeric;
create table if not exists tb_nhtsa_equipment (id numeric);
alter table tb_nhtsa_equipment add column if not exists nemsis3 numeric;
create table if not exists tb_nhtsa_fluidexp (id numeric);
alter table tb_nhtsa_fluidexp add column if not exists nemsis3 numeric;
create table if not exists tb_nhtsa_gcsqual (id numeric);
alter table tb_nhtsa_gcsqual add column if not exists nemsis3 numeric;
create table if not exists tb_nhtsa_immune (id numeric);
alter table tb_nhtsa_immune add column if not exists nemsis3 numeric;
create table if not exists tb_nhtsa_medroute (id numeric);
alter table tb_nhtsa_medroute add column if not exists nemsis3 numeric;
create table if not exists tb_nhtsa_movedfrom (id numeric);
alter table tb_nhtsa_movedfrom add column if not exists nemsis3 numeric;
create table if not exists tb_nhtsa_movedvia (id numeric);
alter table tb_nhtsa_movedvia add column if not exists nemsis3 numeric;
create table if not exists tb_nhtsa_orgstatus (id numeric);
alter table tb_nhtsa_orgstatus add column if not exists nemsis3 numeric;
create table if not exists tb_nhtsa_orgtype (id numeric);
alter table tb_nhtsa_orgtype add column if not exists nemsis3 numeric;
create table if not exists tb_nhtsa_ptposition (id numeric);
alter table tb_nhtsa_ptposition add column if not exists nemsis3 numeric;
create table if not exists tb_nhtsa_pulserhy (id numeric);
alter table tb_nhtsa_pulserhy add column if not exists nemsis3 numeric;
create table if not exists tb_nhtsa_regcand (id numeric);
alter table tb_nhtsa_regcand add column if not exists nemsis3 numeric;
create table if not exists tb_nhtsa_respeffort (id numeric);
alter table tb_nhtsa_respeffort add column if not exists nemsis3 numeric;
create table if not exists tb_nhtsa_responseto (id numeric);
alter table tb_nhtsa_responseto add column if not exists nemsis3 numeric;
create table if not exists tb_nhtsa_resuscitation (id numeric);
alter table tb_nhtsa_resuscitation add column if not exists nemsis3 numeric;
create table if not exists tb_nhtsa_tadelay (id numeric);
alter table tb_nhtsa_tadelay add column if not exists nemsis3 numeric;
create table if not exists tb_nhtsa_thromscreen (id numeric);
alter table tb_nhtsa_thromscreen add column if not exists nemsis3 numeric;
create table if not exists tb_nhtsa_typeofsvc (id numeric);
alter table tb_nhtsa_typeofsvc add column if not exists nemsis3 numeric;
create table if not exists tb_nhtsa_unittype (id numeric);
alter table tb_nhtsa_unittype add column if not exists nemsis3 numeric;
create table if not exists tb_occupation (id numeric);
alter table tb_occupation add column if not exists nemsis3 numeric;
create table if not exists tb_outcome (id numeric);
alter table tb_outcome add column if not exists name varchar(4000), add column if not exists nemsis3 numeric;
create table if not exists tb_painscale (id numeric);
alter table tb_painscale add column if not exists fieldnumeric varchar(4000), add column if not exists nemsis3 numeric, add column if not exists scale_id numeric;
create table if not exists tb_phone_types (id numeric);
alter table tb_phone_types add column if not exists nemsis3 numeric;
create table if not exists tb_physician_cert_signed_by (id numeric);
alter table tb_physician_cert_signed_by add column if not exists nemsis3 numeric;
create table if not exists tb_pl_allergies (id numeric);
alter table tb_pl_allergies add column if not exists nemsis3_enviro varchar(4000), add column if not exists nemsis3_med varchar(4000), add column if not exists nemsis3_med_type varchar(4000);
create table if not exists tb_pl_meds (id numeric);
alter table tb_pl_meds add column if not exists name varchar(4000), add column if not exists nemsis3 numeric, add column if not exists nemsis35_snomed varchar(4000);
create table if not exists tb_pmhx_from (id numeric);
alter table tb_pmhx_from add column if not exists nemsis3 numeric;
create table if not exists tb_praddress (nemsis3_demog varchar(4000));
alter table tb_praddress add column if not exists service_id numeric;
create table if not exists tb_prcare_factors (id numeric);
alter table tb_prcare_factors add column if not exists nemsis3_response varchar(4000), add column if not exists nemsis3_scene varchar(4000), add column if not exists nemsis3_transport varchar(4000);
create table if not exists tb_prcategory (id numeric);
alter table tb_prcategory add column if not exists name varchar(4000), add column if not exists nemsis_complaint_id numeric, add column if not exists show_injdetails varchar(4000);
create table if not exists tb_prcommbar (id numeric);
alter table tb_prcommbar add column if not exists nemsis3 numeric, add column if not exists nemsis3_code_version varchar(4000);
create table if not exists tb_prdestbasis (id numeric);
alter table tb_prdestbasis add column if not exists nemsis3 numeric;
create table if not exists tb_prdnr (id numeric);
alter table tb_prdnr add column if not exists nemsis3 numeric;
create table if not exists tb_pregnant (id numeric);
alter table tb_pregnant add column if not exists nemsis3 numeric;
create table if not exists tb_pret_verify_v3 (id numeric);
alter table tb_pret_verify_v3 add column if not exists nemsis3 numeric;
create table if not exists tb_prform_custom_pdf (id numeric);
alter table tb_prform_custom_pdf add column if not exists name varchar(4000);
create table if not exists tb_prform_standard_sigtype (id numeric);
alter table tb_prform_standard_sigtype add column if not exists name varchar(4000), add column if not exists nemsis3 numeric, add column if not exists nemsis3_eother13 varchar(4000);
create table if not exists tb_prforms_custom (id numeric);
alter table tb_prforms_custom add column if not exists name varchar(4000), add column if not exists nemsis3 numeric;
create table if not exists tb_primary_paymethod (id numeric);
alter table tb_primary_paymethod add column if not exists nemsis3 numeric;
create table if not exists tb_primpression (id numeric);
create table if not exists tb_prinj_location (id numeric);
alter table tb_prinj_location add column if not exists nemsis3 numeric;
create table if not exists tb_prinj_mech (id numeric);
alter table tb_prinj_mech add column if not exists nemsis3 numeric;
create table if not exists tb_prinj_symptom (id numeric);
create table if not exists tb_prinj_system (id numeric);
alter table tb_prinj_system add column if not exists nemsis3 numeric;
create table if not exists tb_priv_site (id numeric);
alter table tb_priv_site add column if not exists code varchar(4000), add column if not exists nemsis3 numeric;
create table if not exists tb_prmodes_merged (id numeric);
create table if not exists tb_prmvi_airbag (id numeric);
alter table tb_prmvi_airbag add column if not exists nemsis3 numeric;
create table if not exists tb_prmvi_impact (id numeric);
alter table tb_prmvi_impact add column if not exists nemsis3 numeric;
create table if not exists tb_prmvi_safety (id numeric);
alter table tb_prmvi_safety add column if not exists nemsis3 numeric;
create table if not exists tb_prneuro_loc (id numeric);
alter table tb_prneuro_loc add column if not exists nemsis3 numeric;
create table if not exists tb_pro2_delivery (id numeric);
alter table tb_pro2_delivery add column if not exists med_route_id numeric;
create table if not exists tb_proutcome (id numeric);
alter table tb_proutcome add column if not exists name varchar(4000), add column if not exists nemsis3 numeric, add column if not exists nemsis3_payment_applicable varchar(4000);
create table if not exists tb_prprocedure_action (id numeric);
alter table tb_prprocedure_action add column if not exists nemsis3 numeric;
create table if not exists tb_prrace_nemsis3 (id numeric);
create table if not exists tb_prrhythm (id numeric);
alter table tb_prrhythm add column if not exists name varchar(4000), add column if not exists nemsis3 numeric;
create table if not exists tb_pt_condition (id numeric);
alter table tb_pt_condition add column if not exists nemsis3 numeric;
create table if not exists tb_pt_loc_in_vehicle (id numeric);
alter table tb_pt_loc_in_vehicle add column if not exists nemsis3 numeric;
create table if not exists tb_pt_moved_from (id numeric);
alter table tb_pt_moved_from add column if not exists nemsis3 numeric;
create table if not exists tb_pt_relatives (id numeric);
alter table tb_pt_relatives add column if not exists nemsis3 numeric;
create table if not exists tb_rec_unit (id numeric);
alter table tb_rec_unit add column if not exists nemsis3 numeric, add column if not exists nemsis3_code_version varchar(4000);
create table if not exists tb_resident (id numeric);
alter table tb_resident add column if not exists nemsis3 numeric;
create table if not exists tb_response_code (id numeric);
alter table tb_response_code add column if not exists dispatch_priority varchar(4000), add column if not exists emergency_response varchar(4000);
create table if not exists tb_sched (id numeric);
alter table tb_sched add column if not exists response_mode_default_v3 varchar(4000);
create table if not exists tb_sex (id numeric);
alter table tb_sex add column if not exists nemsis3 numeric;
create table if not exists tb_signature_types (id numeric);
alter table tb_signature_types add column if not exists nemsis3 numeric;
create table if not exists tb_standby_purpose (id numeric);
alter table tb_standby_purpose add column if not exists nemsis3 numeric;
create table if not exists tb_state (id numeric);
alter table tb_state add column if not exists fips varchar(4000), add column if not exists nemsis3 numeric, add column if not exists state varchar(4000);
create table if not exists tb_state_export (code varchar(4000));
create table if not exists tb_state_nemsis3_medcertlevel (service_id numeric);
create table if not exists tb_state_nemsis3_medications (id numeric);
alter table tb_state_nemsis3_medications add column if not exists dataset varchar(4000), add column if not exists medicationcode varchar(4000), add column if not exists snomed varchar(4000);
create table if not exists tb_state_nemsis3_proccertlevel (service_id numeric);
create table if not exists tb_state_nemsis3_procedures (id numeric);
alter table tb_state_nemsis3_procedures add column if not exists dataset varchar(4000), add column if not exists snomed varchar(4000);
create table if not exists tb_stroke_scale (id numeric);
create table if not exists tb_temp_method (id numeric);
alter table tb_temp_method add column if not exists nemsis3 numeric;
create table if not exists tb_therapeutic_hypothermia (id numeric);
alter table tb_therapeutic_hypothermia add column if not exists nemsis3 numeric;
create table if not exists tb_timezones (id numeric);
alter table tb_timezones add column if not exists nemsis3 numeric;
create table if not exists tb_triage_color (id numeric);
alter table tb_triage_color add column if not exists nemsis3 numeric;
create table if not exists tb_unit_staff (id numeric);
alter table tb_unit_staff add column if not exists nemsis3 numeric;
create table if not exists tb_unit_tail (hidden varchar(4000));
alter table tb_unit_tail add column if not exists initial_cost varchar(4000), add column if not exists model_year varchar(4000), add column if not exists name varchar(4000), add column if not exists service_id numeric, add column if not exists unit_id numeric;
create table if not exists tb_unit_tail_export (id numeric);
alter table tb_unit_tail_export add column if not exists nemsis_11 varchar(4000), add column if not exists nemsis_12 varchar(4000), add column if not exists state varchar(4000);
create table if not exists tb_unit_tail_yearly_stats (unit_tail_id numeric);
create table if not exists tb_unit_type (id numeric);
alter table tb_unit_type add column if not exists nemsis3 numeric;
create table if not exists tb_user_export_types (id numeric);
alter table tb_user_export_types add column if not exists nemsis3 numeric, add column if not exists state varchar(4000);
create table if not exists tb_user_titles (id numeric);
alter table tb_user_titles add column if not exists nemsis3 numeric;
create table if not exists tb_util_age_type (id varchar(10));
alter table tb_util_age_type add column if not exists nemsis3 varchar(20);
create table if not exists tb_util_gender (id numeric);
alter table tb_util_gender add column if not exists nemsis3 numeric, add column if not exists nemsis3_code_version numeric;
create table if not exists tb_util_miles_kilometers (id numeric);
create table if not exists tb_util_yesno (id numeric);
alter table tb_util_yesno add column if not exists nemsis3 numeric;
create table if not exists tb_workrel (id numeric);
alter table tb_workrel add column if not exists nemsis3 numeric;
create table if not exists units (id numeric);
alter table units add column if not exists hidden varchar(4000), add column if not exists nemsis3_transport_method varchar(4000), add column if not exists service_id numeric, add column if not exists unit_id numeric, add column if not exists unit_local_id varchar(50), add column if not exists unit_type varchar(4000);
create table if not exists units_export (nemsis varchar(4000));
alter table units_export add column if not exists nemsis_11 varchar(4000), add column if not exists nemsis_12 varchar(4000), add column if not exists state varchar(4000), add column if not exists unit_id numeric;
create table if not exists units_staff_levels (unit_id numeric);
create table if not exists user_phones (user_id numeric);
alter table users add column if not exists fname varchar(4000), add column if not exists lname varchar(4000), add column if not exists user_id numeric;
create table if not exists users_board_certification (id numeric);
alter table users_board_certification add column if not exists user_id numeric;
create table if not exists users_degree (degree varchar(4000));
alter table users_degree add column if not exists user_id numeric;
create table if not exists users_email (user_id numeric);
alter table users_export add column if not exists state_level varchar(4000), add column if not exists user_id numeric;
create table if not exists users_foreign_language (user_id numeric);
create table if not exists users_immunization (user_id numeric);
create table if not exists users_race (race varchar(4000));
alter table users_race add column if not exists user_id numeric;
create table if not exists users_registry (user_id numeric);
create table if not exists users_vehicle_license (id numeric);
alter table users_vehicle_license add column if not exists user_id numeric;
create table if not exists v_disp_services_main (center_name varchar(4000));
alter table v_disp_services_main add column if not exists service_id numeric, add column if not exists state varchar(4000);
create table if not exists v_location_rec (prid numeric);
alter table v_location_rec add column if not exists addr1 varchar(4000), add column if not exists addr2 varchar(4000), add column if not exists city varchar(4000), add column if not exists common_address_id numeric, add column if not exists country numeric, add column if not exists county numeric, add column if not exists location_id numeric, add column if not exists name varchar(4000), add column if not exists nemsis3_dest varchar(4000), add column if not exists state numeric, add column if not exists state_id numeric, add column if not exists zip varchar(4000);
create table if not exists v_location_ref (prid numeric);
alter table v_location_ref add column if not exists addr1 varchar(4000), add column if not exists addr2 varchar(4000), add column if not exists apt_suite_room varchar(4000), add column if not exists census_tract varchar(4000), add column if not exists country numeric, add column if not exists county numeric, add column if not exists cross_street varchar(4000), add column if not exists is_healthcare_facility varchar(4000), add column if not exists location_id numeric, add column if not exists mile_post_major_roadway varchar(4000), add column if not exists name varchar(4000), add column if not exists nemsis3_loc varchar(4000), add column if not exists ref_common_id numeric, add column if not exists referring_type varchar(4000), add column if not exists state numeric, add column if not exists state_id numeric, add column if not exists zip varchar(4000);
create table if not exists v_nemsis3_state_lic_level (state varchar(4000));
create table if not exists v_nemsis_edevice (prid numeric);
create table if not exists v_nemsis_edevice_type (prid numeric);
alter table v_nemsis_edevice_type add column if not exists timekey varchar(4000);
create table if not exists v_nemsis_edevice_waveform (prid numeric);
alter table v_nemsis_edevice_waveform add column if not exists procedure_event_id numeric;
create table if not exists v_other_ems (prid numeric);
create table if not exists v_pr_blob_export (prid numeric);
alter table v_pr_blob_export add column if not exists archive_status numeric, add column if not exists bucket_name varchar(100), add column if not exists cat_id numeric, add column if not exists category_name varchar(100), add column if not exists contents bytea, add column if not exists dataset varchar(4000), add column if not exists externaldoc varchar(20), add column if not exists externaldocid numeric, add column if not exists id numeric, add column if not exists name varchar(200), add column if not exists nemsis3_export numeric, add column if not exists printer_b numeric;
create table if not exists v_pr_esignatures_nemsis (prid numeric);
create table if not exists v_pr_mvi_safety (prid numeric);
alter table v_pr_mvi_safety add column if not exists airbag varchar(4000), add column if not exists id numeric, add column if not exists nemsis3_osha varchar(4000), add column if not exists v3osha varchar(4000);
create table if not exists v_pr_nemsis_exam (prid numeric);
create table if not exists v_pr_nemsis_exam_dt (prid numeric);
create table if not exists v_pr_nemsis_lab_waveforms (prid numeric);
alter table v_pr_nemsis_lab_waveforms add column if not exists seq numeric;
create table if not exists v_pr_nemsis_labs (prid numeric);
create table if not exists v_pr_outcomes_nemsis3 (cmdfac_id numeric);
alter table v_pr_outcomes_nemsis3 add column if not exists name varchar(4000), add column if not exists nemsis3 varchar(4000), add column if not exists nemsis3_dispo_name varchar(4000);
create table if not exists v_pr_vitals_protocol (prid numeric);
create table if not exists v_prmain_config (prid numeric);
alter table v_prmain_config add column if not exists num_patients varchar(4000);
create table if not exists v_prmodes_services_ct (id numeric);
alter table v_prmodes_services_ct add column if not exists service_id numeric;
create table if not exists v_pt_billing_rpt (prid numeric);
alter table v_pt_billing_rpt add column if not exists city varchar(4000);
create table if not exists v_pt_pmhx_icd (prid numeric);
alter table v_pt_pmhx_icd add column if not exists icd10 varchar(4000);
create table if not exists v_run_narrative (prid numeric);
create table if not exists v_service_contacts_nemsis3 (service_id numeric);
create table if not exists v_service_demog_service_group (service_id numeric);
alter table v_service_demog_service_group add column if not exists state varchar(4000);
create table if not exists v_service_demog_service_states (service_id numeric);
alter table v_service_demog_service_states add column if not exists state varchar(4000);
create table if not exists v_service_demog_staff (export_state_info varchar(4000));
alter table v_service_demog_staff add column if not exists service_id numeric;
create table if not exists v_service_user_base_state (service_id numeric);
create table if not exists v_services_demog_custom (correlationid varchar(100));
alter table v_services_demog_custom add column if not exists elementnumber varchar(50), add column if not exists seq numeric, add column if not exists service_id numeric;
create table if not exists v_signature_blob (prid numeric);
alter table v_signature_blob add column if not exists id numeric;
create table if not exists v_tb_prhospitals (hidden numeric default 0);
alter table v_tb_prhospitals add column if not exists service_id numeric;
create table if not exists v_tb_prqa_flag_type (id numeric);
alter table v_tb_prqa_flag_type add column if not exists qaflag_type_code varchar(4000);

-- Tables an export loads: a chart's by PRID (8) or PTID (9); an agency's by SERVICE_ID (1), whole (7) or
-- by the where clause (98).
insert into tb_tb (abbr, export_type, export_where) select v.abbr, v.export_type, v.export_where from (values
  ('BASES', 1, null::varchar),
  ('EQUIPMENT', 1, null::varchar),
  ('EQUIPMENT_DEVICE_TYPE', 98, 'equipment_id in (select id from equipment where service_id in (%service_id%))'),
  ('PR_BARRIERS', 8, null::varchar),
  ('PR_CARDIAC_AEDUSE_WHO', 8, null::varchar),
  ('PR_CARDIAC_ARREST', 8, null::varchar),
  ('PR_CARDIAC_CIRC_RETURN', 8, null::varchar),
  ('PR_CARDIAC_CPRTYPE', 8, null::varchar),
  ('PR_CARDIAC_CPR_BY', 8, null::varchar),
  ('PR_CARDIAC_RHYTHM', 8, null::varchar),
  ('PR_CARDIAC_WHO_WITNESSED', 8, null::varchar),
  ('PR_CMS_AMB_CONDITION_IND', 8, null::varchar),
  ('PR_CMS_CODING', 8, null::varchar),
  ('PR_CMS_TRANSPORT_REASON', 8, null::varchar),
  ('PR_COMPLAINT', 8, null::varchar),
  ('PR_DESTINATION_BASIS', 8, null::varchar),
  ('PR_DISASTER', 8, null::varchar),
  ('PR_DISPO_INSTRUCTIONS', 8, null::varchar),
  ('PR_DNR', 8, null::varchar),
  ('PR_DRUGALC_INDICATORS', 8, null::varchar),
  ('PR_EXPOSURE', 8, null::varchar),
  ('PR_EXPOSURE_EQUIPMENT', 8, null::varchar),
  ('PR_EXPOSURE_FLUIDTYPE', 8, null::varchar),
  ('PR_FACTORS', 8, null::varchar),
  ('PR_GCS_QUALIFIER', 8, null::varchar),
  ('PR_HOSP_UPDATE', 8, null::varchar),
  ('PR_HOSP_UPDATE_DIAGNOSIS', 8, null::varchar),
  ('PR_HOSP_UPDATE_ED_INJURY', 8, null::varchar),
  ('PR_HOSP_UPDATE_PROCEDURES', 8, null::varchar),
  ('PR_HOSP_UPDATE_REPORTS', 8, null::varchar),
  ('PR_IMAGING', 8, null::varchar),
  ('PR_IMPRESSION', 8, null::varchar),
  ('PR_INJURY', 8, null::varchar),
  ('PR_INJURY_CAUSE', 8, null::varchar),
  ('PR_INJURY_LOCATION', 8, null::varchar),
  ('PR_INJURY_MECH', 8, null::varchar),
  ('PR_INJURY_SYMPTOMS', 8, null::varchar),
  ('PR_INJURY_SYSTEM', 8, null::varchar),
  ('PR_INJURY_TRAUMA_CRITERIA', 8, null::varchar),
  ('PR_LABS', 8, null::varchar),
  ('PR_MVI', 8, null::varchar),
  ('PR_MVI_ACN_CALLBACK', 8, null::varchar),
  ('PR_MVI_ACN_DELTAV', 8, null::varchar),
  ('PR_MVI_ACN_SEAT_GROUP', 8, null::varchar),
  ('PR_MVI_AIRBAG', 8, null::varchar),
  ('PR_MVI_IMPACT', 8, null::varchar),
  ('PR_NABC', 8, null::varchar),
  ('PR_NEGATIVE', 8, null::varchar),
  ('PR_OBGYN', 8, null::varchar),
  ('PR_PAINSCALE', 8, null::varchar),
  ('PR_PAYMENT', 8, null::varchar),
  ('PR_PCS_REASON', 8, null::varchar),
  ('PR_PRIOR_PROCS', 8, null::varchar),
  ('PR_PROCEDURES', 8, null::varchar),
  ('PR_PROC_AIRWAY_FAIL', 8, null::varchar),
  ('PR_PROC_AIRWAY_INDICATOR', 8, null::varchar),
  ('PR_PROC_COMPLICATIONS', 8, null::varchar),
  ('PR_PROC_COMPLICATIONS_AIRWAY', 8, null::varchar),
  ('PR_PROC_DECISION', 8, null::varchar),
  ('PR_PTMAIN', 8, null::varchar),
  ('PR_PTMOVED_FROM', 8, null::varchar),
  ('PR_PTMOVED_VIA', 8, null::varchar),
  ('PR_PTRACE', 8, null::varchar),
  ('PR_PTRELATIVES', 8, null::varchar),
  ('PR_PT_ACTIVITY', 8, null::varchar),
  ('PR_PT_EMAIL', 8, null::varchar),
  ('PR_PT_EMPLOYER', 8, null::varchar),
  ('PR_PT_PHONE', 8, null::varchar),
  ('PR_PT_PMHX_OBTAINED_FROM', 8, null::varchar),
  ('PR_PT_POSITION', 8, null::varchar),
  ('PR_QAFLAG', 8, null::varchar),
  ('PR_REGISTRY_CANDIDATE', 8, null::varchar),
  ('PR_RESPONSEMODE_DESCR', 8, null::varchar),
  ('PR_RESUSCITATION', 8, null::varchar),
  ('PR_SUPPLIES_USED', 8, null::varchar),
  ('PR_TRANSPORT_ASSESS', 8, null::varchar),
  ('PR_VITALS', 8, null::varchar),
  ('PR_VITALS_ECGMETHOD', 8, null::varchar),
  ('PR_VITALS_RHYTHM', 8, null::varchar),
  ('PT_ALLERGIES', 9, null::varchar),
  ('PT_EMPLOYER', 9, null::varchar),
  ('PT_IMMUNE', 9, null::varchar),
  ('PT_MEDDETAILS', 9, null::varchar),
  ('PT_MEDS', 9, null::varchar),
  ('SERVICES', 1, null::varchar),
  ('SERVICES_DEMOG', 1, null::varchar),
  ('SERVICES_DEMOG_CAPABILITY', 1, null::varchar),
  ('SERVICES_DEMOG_EMD_VENDORS', 1, null::varchar),
  ('SERVICES_DEMOG_MONITORING', 1, null::varchar),
  ('SERVICES_DEMOG_YEAR_GROUP', 1, null::varchar),
  ('SERVICES_EXPORT', 1, null::varchar),
  ('SERVICE_USERS_OTHER_JOB_ROLES', 1, null::varchar),
  ('SERVICE_USER_LICENSURE', 1, null::varchar),
  ('TB_PRADDRESS', 1, null::varchar),
  ('TB_STATE_NEMSIS3_MEDCERTLEVEL', 98, '1 = 1'),
  ('TB_STATE_NEMSIS3_MEDICATIONS', 7, null::varchar),
  ('TB_STATE_NEMSIS3_PROCCERTLEVEL', 98, '1 = 1'),
  ('TB_STATE_NEMSIS3_PROCEDURES', 7, null::varchar),
  ('TB_UNIT_TAIL', 1, null::varchar),
  ('TB_UNIT_TAIL_EXPORT', 98, 'id in (select id from tb_unit_tail where service_id in (%service_id%))'),
  ('UNITS', 1, null::varchar),
  ('UNITS_EXPORT', 98, 'unit_id in (select id from units where service_id in (%service_id%))'),
  ('UNITS_STAFF_LEVELS', 98, 'unit_id in (select id from units where service_id in (%service_id%))'),
  ('USERS_BOARD_CERTIFICATION', 98, 'user_id in (select user_id from users where service_id in (%service_id%))'),
  ('USERS_DEGREE', 98, 'user_id in (select user_id from users where service_id in (%service_id%))'),
  ('USERS_EMAIL', 98, 'user_id in (select user_id from users where service_id in (%service_id%))'),
  ('USERS_EXPORT', 98, 'user_id in (select user_id from users where service_id in (%service_id%))'),
  ('USERS_FOREIGN_LANGUAGE', 98, 'user_id in (select user_id from users where service_id in (%service_id%))'),
  ('USERS_IMMUNIZATION', 98, 'user_id in (select user_id from users where service_id in (%service_id%))'),
  ('USERS_RACE', 98, 'user_id in (select user_id from users where service_id in (%service_id%))'),
  ('USERS_REGISTRY', 98, 'user_id in (select user_id from users where service_id in (%service_id%))'),
  ('USERS_VEHICLE_LICENSE', 98, 'user_id in (select user_id from users where service_id in (%service_id%))'),
  ('USER_PHONES', 98, 'user_id in (select user_id from users where service_id in (%service_id%))'),
  ('V_DISP_SERVICES_MAIN', 1, null::varchar),
  ('V_LOCATION_REC', 8, null::varchar),
  ('V_LOCATION_REF', 8, null::varchar),
  ('V_OTHER_EMS', 8, null::varchar),
  ('V_PRMAIN_CONFIG', 8, null::varchar),
  ('V_PR_MVI_SAFETY', 8, null::varchar),
  ('V_PR_NEMSIS_EXAM', 8, null::varchar),
  ('V_PR_NEMSIS_EXAM_DT', 8, null::varchar),
  ('V_PR_NEMSIS_LABS', 8, null::varchar),
  ('V_PR_NEMSIS_LAB_WAVEFORMS', 8, null::varchar),
  ('V_PR_VITALS_PROTOCOL', 8, null::varchar),
  ('V_PT_BILLING_RPT', 8, null::varchar),
  ('V_PT_PMHX_ICD', 8, null::varchar),
  ('V_SERVICE_DEMOG_SERVICE_GROUP', 1, null::varchar),
  ('V_SERVICE_DEMOG_SERVICE_STATES', 1, null::varchar),
  ('V_SERVICE_DEMOG_STAFF', 1, null::varchar),
  ('V_SIGNATURE_BLOB', 8, null::varchar),
  ('V_TB_PRHOSPITALS', 1, null::varchar)
) v(abbr, export_type, export_where)
 where not exists (select 1 from tb_tb t where t.abbr = v.abbr and (t.export_type in (8, 9)) = (v.export_type in (8, 9)));

-- Field meta: the PR_MAIN columns read, and the code table behind each looked-up column.
insert into tb_charts_meta (table_name, column_name, ct, ctidfield, data_in_parent) select v.* from (values
  ('PR_CARDIAC_ARREST', 'DISCREASON', 'TB_DISCREASON', 'ID', 0),
  ('PR_CARDIAC_ARREST', 'ETIOLOGY', 'TB_ETIOLOGY', 'ID', 0),
  ('PR_CARDIAC_ARREST', 'FIRST_RHYTHM', 'TB_FIRST_RHYTHM', 'ID', 0),
  ('PR_CARDIAC_ARREST', 'THERAPEUTIC_HYPOTHERMIA', 'TB_THERAPEUTIC_HYPOTHERMIA', 'ID', 0),
  ('PR_HOSP_UPDATE', 'EMERDISPO', 'TB_EMERDISPO', 'ID', 0),
  ('PR_HOSP_UPDATE', 'HOSPDISPO', 'TB_HOSPDISPO', 'ID', 0),
  ('PR_HOSP_UPDATE', 'HOSP_OUTCOME', 'TB_HOSP_OUTCOME', 'ID', 0),
  ('PR_HOSP_UPDATE', 'NEURO_OUTCOME', 'TB_NEURO_OUTCOME', 'ID', 0),
  ('PR_INJURY', 'INJURY', 'TB_INJURY', 'ID', 0),
  ('PR_INJURY', 'WORKREL', 'TB_WORKREL', 'ID', 0),
  ('PR_MAIN', 'ALS_ASSESSMENT', 'TB_ALS_ASSESSMENT', 'ID', 0),
  ('PR_MAIN', 'BASE_ID', 'TB_BASE_ID', 'ID', 0),
  ('PR_MAIN', 'CATEGORY', 'TB_CATEGORY', 'ID', 0),
  ('PR_MAIN', 'CC', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'CCDURATION', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'CCDURUNITS', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'CMDFAC_ID', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'CMN_CONSENT', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'CMS_SVCLEVEL', 'TB_CMS_SVCLEVEL', 'ID', 0),
  ('PR_MAIN', 'CREATED_BY', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'DESTGPS', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'DESTUSNG', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'DISPCOMP', 'TB_DISPCOMP', 'ID', 0),
  ('PR_MAIN', 'DISPID', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'DT_ACKNOWLEDGED', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'DT_ARRIVE', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'DT_ARVREC', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'DT_ATPT', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'DT_AT_LANDING', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'DT_AVAILABLE', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'DT_CALL_COMPLETED', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'DT_CANCEL', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'DT_DISP', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'DT_ENROUTE', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'DT_FRESP', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'DT_INJURY', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'DT_INQTRS', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'DT_LVREF', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'DT_NOTIFY', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'DT_REC', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'DT_TXCARE', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'EMD', 'TB_EMD', 'ID', 0),
  ('PR_MAIN', 'EMD_CARD', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'EMERG_INFO_FORM', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'FIRST_ON_SCENE', 'TB_FIRST_ON_SCENE', 'ID', 0),
  ('PR_MAIN', 'HPI', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'IH', 'TB_IH', 'ID', 0),
  ('PR_MAIN', 'INIT_PT_ACUITY', 'TB_INIT_PT_ACUITY', 'ID', 0),
  ('PR_MAIN', 'LAST_ORAL_INTAKE', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'LOCALID', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'LPM_ATREC', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'LPM_ATREF', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'LPM_END', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'LPM_LPM', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'LPM_ODOM', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'LPM_PT', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'LPM_START', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'LPM_TOT', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'MASS_CAS', 'TB_MASS_CAS', 'ID', 0),
  ('PR_MAIN', 'NUM_PTS_SCENE', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'OUTCOME', 'TB_PROUTCOME', 'ID', 0),
  ('PR_MAIN', 'PARENT_PRID', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'PRID', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'PT_CONDITION', 'TB_PT_CONDITION', 'ID', 0),
  ('PR_MAIN', 'PT_MOVED_FROM', 'TB_PT_MOVED_FROM', 'ID', 0),
  ('PR_MAIN', 'REC_HOSP_DESIGNATION', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'REC_ID', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'REC_MODE', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'REC_TYPE', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'REC_UNIT', 'TB_REC_UNIT', 'ID', 0),
  ('PR_MAIN', 'REF_MODE', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'RESPONSE_CODE', 'TB_RESPONSE_CODE', 'ID', 0),
  ('PR_MAIN', 'SCENEGPS', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'SCENEUSNG', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'SCHED', 'TB_SCHED', 'ID', 0),
  ('PR_MAIN', 'SECC', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'SECDURATION', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'SECDURUNITS', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'SERVICE_ID', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'SOURCE', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'STANDBY_PURPOSE', 'TB_STANDBY_PURPOSE', 'ID', 0),
  ('PR_MAIN', 'TAIL_NUMBER', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'TRIAGE_COLOR', 'TB_TRIAGE_COLOR', 'ID', 0),
  ('PR_MAIN', 'UNIT_ID', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'UNIT_STAFF', 'TB_UNIT_STAFF', 'ID', 0),
  ('PR_MAIN', 'VEHCGPS', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'VEHCLOC', null::varchar, null::varchar, 0),
  ('PR_MAIN', 'VEHCUSNG', null::varchar, null::varchar, 0),
  ('PR_MVI', 'ACN_INJURY_PROBABILITY', 'TB_ACN_INJURY_PROBABILITY', 'ID', 0),
  ('PR_MVI', 'ACN_MULTIPLE_IMPACT', 'TB_ACN_MULTIPLE_IMPACT', 'ID', 0),
  ('PR_MVI', 'ACN_VEHICLE_TYPE_ID', 'TB_ACN_VEHICLE_TYPE_ID', 'ID', 0),
  ('PR_MVI', 'PT_LOC_IN_VEHICLE', 'TB_PT_LOC_IN_VEHICLE', 'ID', 0),
  ('PR_NABC', 'BROSELOW', 'TB_BROSELOW', 'ID', 0),
  ('PR_OBGYN', 'PREGNANT', 'TB_PREGNANT', 'ID', 0),
  ('PR_PAYMENT', 'PHYSICIAN_CERT_SIGNED_BY', 'TB_PHYSICIAN_CERT_SIGNED_BY', 'ID', 0),
  ('PR_PAYMENT', 'PRIMARY_PAYMETHOD', 'TB_PRIMARY_PAYMETHOD', 'ID', 0),
  ('PR_PTMAIN', 'COUNTRY', 'TB_COUNTRY', 'ID', 0),
  ('PR_PTMAIN', 'COUNTY', 'TB_COUNTY', 'ID', 0),
  ('PR_PTMAIN', 'RESIDENT', 'TB_RESIDENT', 'ID', 0),
  ('PR_PTMAIN', 'SEX', 'TB_SEX', 'ID', 0),
  ('PR_PTMAIN', 'STATE', 'TB_STATE', 'ID', 0),
  ('PR_PT_ACTIVITY', 'ID', 'TB_PT_ACTIVITY', 'ID', 0),
  ('PR_PT_EMPLOYER', 'INDUSTRY', 'TB_INDUSTRY', 'ID', 0),
  ('PR_PT_EMPLOYER', 'OCCUPATION', 'TB_OCCUPATION', 'ID', 0),
  ('PT_EMPLOYER', 'COUNTRY', 'TB_COUNTRY', 'ID', 0),
  ('PT_EMPLOYER', 'STATE', 'TB_STATE', 'ID', 0),
  ('SERVICES', 'GROUND', 'TB_GROUND', 'ID', 0),
  ('V_LOCATION_REC', 'COUNTY', 'TB_COUNTY', 'ID', 0),
  ('V_LOCATION_REC', 'STATE', 'TB_STATE', 'ID', 0),
  ('V_LOCATION_REF', 'COUNTRY', 'TB_COUNTRY', 'ID', 0),
  ('V_LOCATION_REF', 'COUNTY', 'TB_COUNTY', 'ID', 0),
  ('V_LOCATION_REF', 'STATE', 'TB_STATE', 'ID', 0),
  (null::varchar, null::varchar, 'SUP_SUPPLIES', 'ID', 0),
  (null::varchar, null::varchar, 'TB_BILL_PAYOR_PRIORITY', 'ID', 0),
  (null::varchar, null::varchar, 'TB_COUNTRY', 'ID', 0),
  (null::varchar, null::varchar, 'TB_COUNTY', 'ID', 0),
  (null::varchar, null::varchar, 'TB_CREW_ROLE', 'ID', 0),
  (null::varchar, null::varchar, 'TB_CRIT_CARE_SITE', 'ID', 0),
  (null::varchar, null::varchar, 'TB_EMAIL_TYPE', 'ID', 0),
  (null::varchar, null::varchar, 'TB_ETCO2_TYPE', 'ID', 0),
  (null::varchar, null::varchar, 'TB_MEDS', 'ID', 0),
  (null::varchar, null::varchar, 'TB_MEDS_ROUTES', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NEMSIS3_AIRWAY_COMP', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NEMSIS3_AIRWAY_FAIL', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NEMSIS3_AIRWAY_INDICATOR', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NEMSIS3_AIRWAY_PERSONNEL', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NEMSIS3_AMBTRANS_REASON', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NEMSIS3_CARDIAC_RETCIRC', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NEMSIS3_CPRTYPE', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NEMSIS3_CPR_BY', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NEMSIS3_DISPINSTRUCT', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NEMSIS3_ECGMETHOD', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NEMSIS3_ECGTYPE', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NEMSIS3_HRMETHOD', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NEMSIS3_ICD10_PCS', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NEMSIS3_IMAGING_STUDYTYPE', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NEMSIS3_IMMUNE', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NEMSIS3_PCS_REASON', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NEMSIS3_REPORTTYPE', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NEMSIS3_SIGNATURE_REASON', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NEMSIS3_SIGTYPE', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NEMSIS3_TRANSPORT_ASSESS', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NEMSIS3_TRAUMACRITERIA', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NHTSA_AIDOUTCOME', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NHTSA_ALLDURUNITS', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NHTSA_BPMETHOD', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NHTSA_CARDRHY', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NHTSA_COMPLICATIONS', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NHTSA_CONDITIONCODES', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NHTSA_CONDITION_MODIFIER', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NHTSA_DISASTER', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NHTSA_DISPDELAY', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NHTSA_DOSEUNIT', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NHTSA_DRUGUSE', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NHTSA_ECGLEAD', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NHTSA_EQUIPMENT', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NHTSA_FLUIDEXP', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NHTSA_GCSQUAL', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NHTSA_IMMUNE', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NHTSA_MEDROUTE', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NHTSA_MOVEDFROM', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NHTSA_MOVEDVIA', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NHTSA_ORGSTATUS', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NHTSA_ORGTYPE', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NHTSA_PTPOSITION', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NHTSA_PULSERHY', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NHTSA_REGCAND', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NHTSA_RESPEFFORT', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NHTSA_RESPONSETO', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NHTSA_RESUSCITATION', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NHTSA_TADELAY', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NHTSA_THROMSCREEN', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NHTSA_TYPEOFSVC', 'ID', 0),
  (null::varchar, null::varchar, 'TB_NHTSA_UNITTYPE', 'ID', 0),
  (null::varchar, null::varchar, 'TB_PAINSCALE', 'ID', 0),
  (null::varchar, null::varchar, 'TB_PHONE_TYPES', 'ID', 0),
  (null::varchar, null::varchar, 'TB_PL_ALLERGIES', 'ID', 0),
  (null::varchar, null::varchar, 'TB_PL_MEDS', 'ID', 0),
  (null::varchar, null::varchar, 'TB_PMHX_FROM', 'ID', 0),
  (null::varchar, null::varchar, 'TB_PRCARE_FACTORS', 'ID', 0),
  (null::varchar, null::varchar, 'TB_PRCOMMBAR', 'ID', 0),
  (null::varchar, null::varchar, 'TB_PRDESTBASIS', 'ID', 0),
  (null::varchar, null::varchar, 'TB_PRDNR', 'ID', 0),
  (null::varchar, null::varchar, 'TB_PRET_VERIFY_V3', 'ID', 0),
  (null::varchar, null::varchar, 'TB_PRFORMS_CUSTOM', 'ID', 0),
  (null::varchar, null::varchar, 'TB_PRFORM_CUSTOM_PDF', 'ID', 0),
  (null::varchar, null::varchar, 'TB_PRFORM_STANDARD_SIGTYPE', 'ID', 0),
  (null::varchar, null::varchar, 'TB_PRINJ_LOCATION', 'ID', 0),
  (null::varchar, null::varchar, 'TB_PRINJ_MECH', 'ID', 0),
  (null::varchar, null::varchar, 'TB_PRINJ_SYSTEM', 'ID', 0),
  (null::varchar, null::varchar, 'TB_PRIV_SITE', 'ID', 0),
  (null::varchar, null::varchar, 'TB_PRMVI_AIRBAG', 'ID', 0),
  (null::varchar, null::varchar, 'TB_PRMVI_IMPACT', 'ID', 0),
  (null::varchar, null::varchar, 'TB_PRMVI_SAFETY', 'ID', 0),
  (null::varchar, null::varchar, 'TB_PRNEURO_LOC', 'ID', 0),
  (null::varchar, null::varchar, 'TB_PRO2_DELIVERY', 'ID', 0),
  (null::varchar, null::varchar, 'TB_PRPROCEDURE_ACTION', 'ID', 0),
  (null::varchar, null::varchar, 'TB_PRRHYTHM', 'ID', 0),
  (null::varchar, null::varchar, 'TB_PT_RELATIVES', 'ID', 0),
  (null::varchar, null::varchar, 'TB_SIGNATURE_TYPES', 'ID', 0),
  (null::varchar, null::varchar, 'TB_STATE', 'ID', 0),
  (null::varchar, null::varchar, 'TB_STROKE_SCALE', 'ID', 0),
  (null::varchar, null::varchar, 'TB_TEMP_METHOD', 'ID', 0),
  (null::varchar, null::varchar, 'TB_TIMEZONES', 'ID', 0),
  (null::varchar, null::varchar, 'TB_UNIT_TYPE', 'ID', 0),
  (null::varchar, null::varchar, 'TB_USER_TITLES', 'ID', 0),
  (null::varchar, null::varchar, 'TB_UTIL_AGE_TYPE', 'ID', 0),
  (null::varchar, null::varchar, 'TB_UTIL_YESNO', 'ID', 0),
  (null::varchar, null::varchar, 'UNITS', 'ID', 0),
  (null::varchar, null::varchar, 'USERS', 'ID', 0)
) v(table_name, column_name, ct, ctidfield, data_in_parent)
 where not exists (select 1 from tb_charts_meta m where m.table_name is not distinct from v.table_name and m.column_name is not distinct from v.column_name
   and (v.table_name is not null or m.ct = v.ct));

-- The patient's age on the chart: whole years, else months, else days between the birth date and
-- the dispatch date; AGE_TYPE is the unit's code in TB_UTIL_AGE_TYPE (Y, M, D).
create or replace view v_prpt_age as
  select a.prid,
         case when a.y >= 1 then a.y when a.m >= 1 then a.m else a.d end ptage,
         case when a.y >= 1 then 'Y' when a.m >= 1 then 'M' else 'D' end age_type,
         null::varchar age_and_type_calc
  from (select pt.prid,
               extract(year from age(coalesce(m.dt_disp, current_timestamp), pt.dob))::int y,
               (extract(year from age(coalesce(m.dt_disp, current_timestamp), pt.dob)) * 12
                 + extract(month from age(coalesce(m.dt_disp, current_timestamp), pt.dob)))::int m,
               (coalesce(m.dt_disp, current_timestamp)::date - pt.dob::date) d
        from pr_ptmain pt join pr_main m on m.prid = pt.prid
        where pt.dob is not null) a;

-- One row a chart with its cardiac arrest answers (none when the chart has no arrest row).
create or replace view v_pr_cardiac_arrest as
  select p.prid, a.cpr_prior_ems_arrival, a.nemsis3_cpr_nv from pr_main p left join pr_cardiac_arrest a on a.prid = p.prid;
