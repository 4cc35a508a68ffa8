-- Test rows for the 3.5.0 export tests, re-runnable (the rows of these IDs are replaced):
-- agency 3501 (data set ND) with chart 35001 (patient 35501, crew member 3570) and chart 35003,
-- whose command facility 3511 marks cardiac arrest not applicable; agency 3502 with chart 35002
-- and no agency number.
delete from services where service_id in (3501, 3502);
delete from services_export where service_id in (3501, 3502);
delete from tb_ground where id = 3509;
delete from tb_nemsis3_webservices where id = 3590;
delete from tb_nemsis3_dataset_config where dataset = 'ND';
delete from tb_nemsis3_state_elements where dataset = 'ND';
delete from tb_datapoints where cmdfac_id in (3510, 3511);
delete from pr_main where prid in (35001, 35002, 35003);
delete from pt_main where ptid = 35501;
delete from pr_ptmain where prid = 35001;
delete from units where id = 3505;
delete from tb_unit_staffing where id = 3507;
delete from tb_nemsis3_eresponse07_lookup where unit_type_id = 3506;
delete from tb_ih where id = 3508;
delete from users_export where user_id = 3570;
delete from pr_crew where prid = 35001;
delete from pr_pt_activity where prid = 35001;
delete from tb_pt_activity where id in (3501, 3502);
delete from tb_crew_role where id = 3571;
delete from pr_cardiac_arrest where prid in (35001, 35003);
delete from tb_nemsis3_arrest_who where id between 3521 and 3523;
delete from v_pr_nemsis_exam_dt where prid = 35001;
delete from v_pr_nemsis_exam where prid = 35001;
delete from pr_ext_nemsis3_output where prid in (35001, 35002, 35003);
delete from service_demog_files_v3 v where exists (select 1 from service_demog_files_v3_svc s where s.file_id = v.id and s.service_id = 3501);

insert into services (service_id, service_name, cmdfac_id, state, ground, pr_nemsis35_disposition)
  values (3501, 'Prairie County EMS', 3510, 'ND', '3509', 0), (3502, 'Badlands Rescue', 3510, 'ND', '3509', 0);
insert into services_export (service_id, state, agency_number, general_state_id, state_state_id, general_agency_no, run_state_id, statefips, service_name)
  values (3501, 'ND', 'B350', 'ND-B350', 'ND-B350', 'B350', 'B350', '38', 'Prairie County EMS'), (3502, 'ND', null, null, null, null, null, '38', 'Badlands Rescue');
insert into tb_ground (id, nemsis3) values (3509, 9920001);
insert into tb_nemsis3_webservices (id, name, url, dataset, abbr, nemsis_version, service_id) values (3590, 'ND state', 'http://127.0.0.1:9/nd', 'ND', 'ND', '3.5.0', 3501);
insert into tb_nemsis3_dataset_config (dataset) values ('ND');
insert into tb_nemsis3_state_elements (dataset, version, nemsis_datasetname, elementnumber, elem_attributes)
  select 'ND', '3.5.0', 'NorraTiaSet', e, '' from unnest(string_to_array('eArrest.13 eCrew.01 eCrew.02 eCrew.03 eDispatch.02 eExam.03 eNarrative.01 eResponse.02 ePatient.02 ePatient.03', ' ')) e;
insert into tb_datapoints (cmdfac_id, dp_cardiacarrest) values (3510, '1'), (3511, '0');
insert into pt_main (ptid) values (35501);
insert into pr_main (prid, parent_prid, ptid, service_id, cmdfac_id, created_by, unit_id, unit_staff, ih, dispid, localid,
    dt_disp, dt_enroute, dt_arrive, dt_atpt, dt_lvref, dt_arvrec, dt_available, hpi)
  values (35001, 35001, 35501, 3501, 3510, 3570, 3505, 3507, 3508, 'INC-3501', 'R-35001',
    '2024-06-01 09:02:00', '2024-06-01 09:03:00', '2024-06-01 09:11:00', '2024-06-01 09:12:00',
    '2024-06-01 09:40:00', '2024-06-01 09:55:00', '2024-06-01 10:20:00', 'Collapsed at the county fair.');
insert into pr_main (prid, parent_prid, service_id, cmdfac_id) values (35002, 35002, 3502, 3510);
insert into pr_main (prid, parent_prid, service_id, cmdfac_id, unit_id, unit_staff, ih, dt_disp, dt_available)
  values (35003, 35003, 3501, 3511, 3505, 3507, 3508, '2024-06-02 13:00:00', '2024-06-02 13:30:00');
-- Its dispatch complaint.
delete from tb_dispcomp where id = 3540;
delete from tb_nemsis3_complaint where id = 3512;
delete from tb_prcategory where id = 3540;
insert into tb_prcategory (id, show_injdetails) values (3540, 0);
insert into tb_dispcomp (id, nemsis_complaint_id) values (3540, '3512');
insert into tb_nemsis3_complaint (id, nemsis3) values (3512, 2301027);
update pr_main set dispcomp = 3540 where prid = 35001;
insert into pr_ptmain (prid, ptid, fname, lname, dob) values (35001, 35501, 'Ada', 'Lindqvist', '1958-04-12');
insert into units (id, service_id, unit_type) values (3505, 3501, 3506);
insert into tb_unit_staffing (id, nemsis3) values (3507, 2215003);
insert into tb_nemsis3_eresponse07_lookup (unit_type_id, staffing_level_id, eresponse07_35) values (3506, 3507, '2207015');
insert into tb_ih (id, nemsis35) values (3508, '2205001');
insert into users_export (user_id, state, state_id, state_level) values (3570, 'ND', 'P-3570', '9925007');
insert into tb_crew_role (id, nemsis3) values (3571, 2403011);
insert into pr_crew (prid, user_id, role) values (35001, 3570, '3571');
insert into pr_cardiac_arrest (prid, arrest_present, who_first_cpr, who_first_aed, who_defib, discreason)
  values (35001, '3001003', 3521, 3522, 3523, '3599'), (35003, '3001003', 3521, 3522, 3523, null);
insert into tb_nemsis3_arrest_who (id, name, nemsis35) values (3521, 'Bystander', '3020001'), (3522, 'First Responder (EMS)', '3021007'), (3523, 'EMS Responder (transport EMS)', '3022013');
insert into v_pr_nemsis_exam_dt (prid, seq, assess_dt) values (35001, 1, '2024-06-01 09:15:00');
insert into v_pr_nemsis_exam (prid, seq, nemsis3_element, nemsis3, nemsis3_specific, exam_value_id, location_id) values
  (35001, 1, '23', '3523007', '3522001', 3531, 3532),
  (35001, 1, '25', '3525029', null, 3533, 3534);
-- Two activities at the time of injury, each with its own code.
insert into pr_pt_activity (prid, id) values (35001, 3501), (35001, 3502);
insert into tb_pt_activity (id, icd10) values (3501, 'Y93.01'), (3502, 'Y93.11');
