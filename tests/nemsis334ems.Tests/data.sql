-- Test data for the 3.3.4 export tests: agency 334 (data set WY) with chart 33401 of patient 33401,
-- agency 335 with no WY settings and its chart 33402. Re-runnable: the rows of these IDs are replaced.
delete from services where service_id in (334, 335);
delete from services_export where service_id in (334, 335);
delete from services_demog where service_id = 334;
delete from services_demog_year_group where service_id = 334;
delete from tb_nemsis3_custom_config_demog where id = 61;
delete from pr_pt_activity where prid = 33401;
delete from tb_pt_activity where id in (3341, 3342);
delete from tb_datapoints where cmdfac_id = 3340;
delete from pr_main where prid in (33401, 33402);
delete from pt_main where ptid = 33401;
delete from pr_ptmain where prid = 33401;
delete from pr_vitals where prid = 33401;
delete from pr_crew where prid = 33401;
delete from pr_procedures where prid = 33401;
delete from v_pr_blob_export where prid = 33401;
delete from pr_mvi_impact where prid = 33401;
delete from units where id = 3342;
delete from units_export where unit_id = 3342;
delete from users where user_id = 3341;
delete from users_export where user_id = 3341;
delete from tb_nemsis3_state_elements where dataset = 'WY' and version = '3.3.4';
delete from tb_nemsis3_webservices where id = 3340;
delete from pr_ext_nemsis3_output_xml where id in (select id from pr_ext_nemsis3_output where prid in (33401, 33402));
delete from pr_ext_nemsis3_output where prid in (33401, 33402);
delete from service_demog_files_v3_xml where file_id in (select file_id from service_demog_files_v3_svc where service_id = 334);
delete from service_demog_files_v3 where id in (select file_id from service_demog_files_v3_svc where service_id = 334);
delete from service_demog_files_v3_svc where service_id = 334;
delete from tb_unit_type where id = 3341;
delete from tb_ih where id = 3341;
delete from tb_meds where id = 3341;
delete from tb_sex where id = 3341;
delete from tb_crew_role where id = 3341;
delete from tb_proutcome where id = 3341;
delete from tb_dispcomp where id = 3341;
delete from tb_prcategory where id = 3341;
delete from tb_nemsis3_complaint where id = 3341;
delete from tb_nemsis3_externaldocs where id = 3341;
delete from tb_ground where id = 3341;
delete from tb_nhtsa_orgstatus where id = 3341;
delete from tb_nhtsa_orgtype where id = 3341;
delete from tb_nemsis3_levelofservice where id = 3341;
delete from tb_nemsis3_code_version where id = 3341;
delete from tb_prmvi_impact where id = 3341;
delete from tb_nemsis3_riskfact where nemsis3 = 2904001;

-- The agency, its WY settings, one crew member and one unit.
insert into services (service_id, service_name, cmdfac_id, state, mstz_id, truetimeoffset, ground)
  values (334, 'Test County EMS', 3340, 'WY', 'America/Denver', '-07:00', 3341), (335, 'Unset County EMS', 3340, 'WY', 'America/Denver', '-07:00', 3341);
insert into services_export (service_id, state, agency_number, general_state_id, run_state_id, statefips, state_state_id, general_agency_no, service_name)
  values (334, 'WY', 'A334', 'WY-A334', 'A334', '56', 'WY-A334', 'A334', 'Test County EMS');
insert into tb_nemsis3_dataset_config (dataset) values ('WY') on conflict do nothing;
insert into tb_datapoints (cmdfac_id) values (3340);
insert into units (id, service_id, unit_type, unit_local_id) values (3342, 334, 3341, 'M7');
insert into units_export (unit_id, state, nemsis, nemsis_11) values (3342, 'WY', 'Medic 7', 'M7');
insert into users (user_id, service_id) values (3341, 334);
insert into users_export (user_id, state, state_id, state_level) values (3341, 'WY', 'P-3341', '9925007');
insert into tb_nemsis3_state_elements (dataset, version, nemsis_datasetname, elementnumber, elem_attributes)
  select 'WY', '3.3.4', 'NorraTiaSet', e, '' from unnest(string_to_array('eCrew.01 eCrew.02 eCrew.03 ePatient.02 ePatient.03 ePatient.13 ePatient.15 ePatient.16 ePatient.17 eVitals.01 eVitals.06 eVitals.07 eVitals.10 eVitals.12 eVitals.14 eProcedures.01 eProcedures.03 eMedications.01 eMedications.03 eMedications.05 eNarrative.01 eDisposition.12', ' ')) e;
insert into tb_nemsis3_webservices (id, name, url, dataset, abbr, nemsis_version, service_id, agency_number, enabled, is_demographics_ws)
  values (3340, 'WY state', 'http://127.0.0.1:1/none', 'WY', 'WY', '3.3.4', 334, 'A334', 1, 1);

-- Chart 33401: times, crew, patient, one vital sign, a splint, a medication, narrative, disposition
-- and two attachments kept in S3 (the tests put their objects); chart 33402 of the agency without
-- settings.
insert into pt_main (ptid) values (33401);
insert into pr_main (prid, parent_prid, ptid, service_id, cmdfac_id, created_by, unit_id, ih, outcome, dispcomp, dispid, localid,
    dt_disp, dt_enroute, dt_arrive, dt_atpt, dt_lvref, dt_arvrec, dt_available, hpi)
  values (33401, 33401, 33401, 334, 3340, 3341, 3342, 3341, 3341, 3341, 'INC-334', 'R-33401',
    '2024-03-05 14:02:00', '2024-03-05 14:03:00', '2024-03-05 14:11:00', '2024-03-05 14:12:00',
    '2024-03-05 14:30:00', '2024-03-05 14:45:00', '2024-03-05 15:10:00', 'Fell from ladder, right wrist pain.'),
  (33402, 33402, null, 335, 3340, null, null, 3341, 3341, 3341, 'INC-335', 'R-33402',
    '2024-03-05 14:02:00', null, null, null, null, null, null, null);
insert into pr_crew (prid, user_id, role) values (33401, 3341, 3341);
insert into pr_ptmain (prid, ptid, lname, fname, dob, sex) values (33401, 33401, 'Doe', 'Jane', '1980-04-02', '3341');
insert into pr_vitals (prid, eventid, dt, vs_bps, vs_bpd, vs_hr, vs_resp, vs_sao2) values (33401, 1, '2024-03-05 14:15:00', '128', '84', '92', '18', '97');
insert into pr_procedures (prid, id, eventid, seq, dt, procedure, nemsis3) values (33401, 3341, 2, 1, '2024-03-05 14:18:00', 'Splint', 79321009);
insert into pr_procedures (prid, id, eventid, seq, dt, procedure, field1, field3) values (33401, 3341, 3, 2, '2024-03-05 14:20:00', 'Medication', '50', 3341);
insert into v_pr_blob_export (prid, dataset, id, name, archive_status, bucket_name, externaldoc, externaldocid, nemsis3_export, cat_id)
  values (33401, 'WY', 9, 'ecg.txt', 1, 'archive334', '4509003', 3341, 1, 5),
         (33401, 'WY', 10, 'old.txt', 2, 'archive334', '4509003', 3341, 1, 5);

-- Code tables: the chart's codes and their NEMSIS values.
insert into tb_unit_type (id, nemsis3) values (3341, 2207003);
insert into tb_ih (id, nemsis3) values (3341, 2205001);
insert into tb_meds (id, nemsis3) values (3341, 7052);
insert into tb_crew_role (id, nemsis3) values (3341, 2403011);
insert into tb_proutcome (id, nemsis3, nemsis3_payment_applicable) values (3341, 4212033, 1);
insert into tb_nemsis3_dispo (nemsis3, destination_applicable, transport_applicable, patient_applicable, treatment_applicable)
  select 4212033, 1, 1, 1, 1 where not exists (select 1 from tb_nemsis3_dispo where nemsis3 = 4212033);
insert into tb_dispcomp (id, nemsis_complaint_id) values (3341, '3341');
insert into tb_prcategory (id, show_injdetails) values (3341, '1');
insert into tb_nemsis3_complaint (id, nemsis3) values (3341, 2301027);
insert into tb_sex (id, nemsis3) values (3341, 9906001);
insert into tb_util_age_type (id, nemsis3) select 'Y', 2516009 where not exists (select 1 from tb_util_age_type where id = 'Y');
insert into tb_nemsis3_licensure_master (licensure_level, nemsis_node_filter)
  select '9925007', 'dPersonnel.24' where not exists (select 1 from tb_nemsis3_licensure_master where licensure_level = '9925007');
insert into tb_nemsis3_externaldocs (id, nemsis3) values (3341, 4509003);
-- A vehicle impact whose code has no row in tb_nemsis3_riskfact.
insert into pr_mvi_impact (prid, id) values (33401, 3341);
insert into tb_prmvi_impact (id, nemsis3) values (3341, 2904001);

-- The agency's demographics: general setup, one statistics year and the codes they map to.
insert into services_demog (service_id, orgstatus, orgtype, taxstatus, v3_levelofservice) values (334, '3341', '3341', '1018005', '3341');
insert into services_demog_year_group (service_id, seq, stat_year, svc_area_size, svc_area_population, call_volume, dispatch_volume, transport_volume, contact_volume)
  values (334, 1, '2023', '120', '5400', '880', '900', '610', '700');
insert into tb_ground (id, nemsis3) values (3341, 9920001);
insert into tb_nhtsa_orgstatus (id, nemsis3) values (3341, 1016003);
insert into tb_nhtsa_orgtype (id, nemsis3) values (3341, 9912003);
insert into tb_nemsis3_levelofservice (id, nemsis_node_filter, nemsis3_code_version) values (3341, 'dAgency.11', 3341);
insert into tb_nemsis3_code_version (id, version, code, nemsis_node_filter) values (3341, '3.3.4', '9917007', 'dAgency.11');
-- A recurring custom element of the WY demographics.
insert into tb_nemsis3_custom_config_demog (id, custom_element_id, dataset, version, title, definition, data_type, recurrence, usage)
  values (61, 61, 'WY', '3.3.4', 'Station', 'The stations of the agency', '9902001', '1', '9903001');
-- Two activities at the time of injury, each with its own code.
insert into pr_pt_activity (prid, id) values (33401, 3341), (33401, 3342);
insert into tb_pt_activity (id, icd10) values (3341, 'Y93.01'), (3342, 'Y93.11');
