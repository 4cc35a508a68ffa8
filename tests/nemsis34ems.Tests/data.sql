-- Test data for the 3.4 export tests: one agency (service 1) with its WY state settings, and
-- chart 1001 of patient 501. Re-runnable: the rows of these IDs are replaced.
delete from services where service_id in (1, 2);
delete from services_export where service_id = 1;
delete from tb_nemsis3_dataset_config where dataset in ('WY', 'CARES');
delete from tb_nemsis3_state_elements where dataset = 'WY';
delete from pr_main where prid in (1001, 1002, 1003);
delete from pt_main where ptid = 501;
delete from tb_datapoints where cmdfac_id = 10;
delete from units where id = 5;
delete from units_export where unit_id = 5;
delete from tb_unit_type where id = 1;
delete from tb_ih where id = 1;
delete from users where user_id = 7;
delete from users_export where user_id = 7;
delete from pr_crew where prid = 1001;
delete from pr_ptmain where prid = 1001;
delete from pr_vitals where prid = 1001;
delete from pr_procedures where prid = 1001;
delete from pr_mvi_impact where prid = 1001;
delete from tb_meds where id = 31;
delete from tb_dispcomp where id = 40;
delete from tb_nemsis3_complaint where id = 12;
delete from tb_prcategory where id = 40;
delete from tb_ground where id = 1;
delete from tb_util_age_type where id = 'Y';
delete from pr_negative where prid = 1001;
delete from pr_pt_activity where prid = 1001;
delete from tb_pt_activity where id in (1, 2);
delete from tb_nemsis3_custom_config_demog where id = 60;
delete from services_demog where service_id = 1;
delete from services_demog_year_group where service_id = 1;
delete from tb_nhtsa_orgstatus where id = 2;
delete from tb_nhtsa_orgtype where id = 3;
delete from tb_nemsis3_levelofservice where id = 4;
delete from tb_nemsis3_code_version where id = 900;
delete from tb_state_export where code = 'WY';
delete from tb_state where state = 'WY';
delete from tb_proutcome where id in (1, 2);
delete from tb_nemsis3_dispo where nemsis3 in ('4212033', '4212009');
delete from tb_prmvi_impact where id = 1;
delete from tb_nemsis3_riskfact where nemsis3 = 2904001;

insert into services (service_id, service_name, cmdfac_id, state, ground) values (1, 'Test County EMS', 10, 'WY', '1');
insert into services_export (service_id, state, agency_number, general_state_id, state_state_id, run_state_id, statefips, default_mcd, nemsis3_demog_export_config)
  values (1, 'WY', 'A100', 'WY-A100', 'WY-A100', 'A100', '56', '56001', 1);
insert into tb_nemsis3_dataset_config (dataset) values ('WY');
-- The agency also reports to the cardiac arrest registry (CARES).
insert into services_export (service_id, state, agency_number, general_state_id, state_state_id, run_state_id, statefips, default_mcd)
  values (1, 'CARES', 'A100', 'WY-A100', 'WY-A100', 'A100', '56', '56001');
insert into tb_nemsis3_dataset_config (dataset, custom) values ('CARES', 1);
insert into tb_nemsis3_state_elements (dataset, version, nemsis_datasetname, elementnumber, elem_attributes)
  select 'WY', '3.4.0', 'DEMDataSet', e, '' from unnest(string_to_array('dAgency.01 dAgency.02 dAgency.10 dAgency.22 dAgency.23 dConfiguration.06 dConfiguration.08 dConfiguration.12 dConfiguration.14 dConfiguration.17 dContact.01 dContact.02 dContact.03 dContact.04 dContact.05 dContact.06 dContact.07 dContact.08 dContact.09 dContact.10 dContact.11 dContact.12 dContact.13 dContact.14 dContact.15 dContact.16 dContact.31 dDevice.01 dDevice.02 dDevice.03 dDevice.04 dDevice.05 dDevice.06 dFacility.01 dFacility.03 dFacility.13 dFacility.15 dLocation.04 dLocation.05 dLocation.06 dLocation.07 dLocation.08 dLocation.09 dLocation.10 dLocation.11 dPersonnel.01 dPersonnel.02 dPersonnel.03 dPersonnel.04 dPersonnel.05 dPersonnel.06 dPersonnel.07 dPersonnel.08 dPersonnel.09 dPersonnel.10 dPersonnel.11 dPersonnel.12 dPersonnel.13 dPersonnel.14 dPersonnel.15 dPersonnel.16 dPersonnel.17 dPersonnel.18 dPersonnel.19 dPersonnel.20 dPersonnel.21 dPersonnel.22 dPersonnel.23 dPersonnel.24 dPersonnel.25 dPersonnel.26 dPersonnel.27 dPersonnel.28 dPersonnel.29 dPersonnel.30 dPersonnel.31 dPersonnel.32 dPersonnel.33 dPersonnel.34 dPersonnel.35 dPersonnel.36 dPersonnel.37 dPersonnel.38 dPersonnel.39 dState.01 dVehicle.01 dVehicle.02 dVehicle.03 dVehicle.04 dVehicle.05 dVehicle.06 dVehicle.07 dVehicle.08 dVehicle.09 dVehicle.10 dVehicle.11 dVehicle.12 dVehicle.13', ' ')) e;
insert into tb_nemsis3_state_elements (dataset, version, nemsis_datasetname, elementnumber, elem_attributes)
  select 'WY', '3.4.0', 'NorraTiaSet', e, case e when 'eResponse.02' then 'NOTREPORTING' else '' end from unnest(string_to_array('eAirway.01 eAirway.02 eAirway.03 eAirway.04 eAirway.05 eAirway.06 eAirway.07 eAirway.08 eAirway.09 eAirway.10 eAirway.11 eArrest.06 eArrest.08 eArrest.13 eArrest.15 eCrew.01 eCrew.02 eDevice.01 eDevice.02 eDevice.03 eDevice.04 eDevice.05 eDevice.06 eDevice.08 eDevice.09 eDevice.10 eDevice.11 eDevice.12 eDispatch.02 eDispatch.03 eDispatch.04 eDispatch.05 eDispatch.06 eDisposition.01 eDisposition.02 eDisposition.03 eDisposition.04 eDisposition.05 eDisposition.06 eDisposition.07 eDisposition.08 eDisposition.09 eDisposition.10 eDisposition.11 eDisposition.12 eDisposition.13 eDisposition.14 eDisposition.15 eDisposition.21 eDisposition.24 eDisposition.26 eExam.01 eExam.02 eExam.03 eExam.20 eExam.21 eHistory.02 eHistory.03 eHistory.04 eHistory.05 eHistory.06 eHistory.07 eHistory.08 eHistory.09 eHistory.10 eHistory.11 eHistory.12 eHistory.13 eHistory.14 eHistory.15 eHistory.16 eHistory.17 eHistory.18 eHistory.19 eInjury.02 eInjury.03 eInjury.05 eInjury.06 eInjury.07 eInjury.08 eInjury.09 eInjury.10 eInjury.11 eInjury.12 eInjury.13 eInjury.14 eInjury.15 eInjury.16 eInjury.17 eInjury.18 eInjury.19 eInjury.20 eInjury.21 eInjury.22 eInjury.23 eInjury.24 eInjury.25 eInjury.26 eInjury.27 eInjury.28 eInjury.29 eLabs.01 eLabs.02 eLabs.06 eMedications.03 eMedications.04 eMedications.08 eMedications.09 eMedications.10 eMedications.11 eNarrative.01 eOther.01 eOther.02 eOther.03 eOther.04 eOther.06 eOther.07 eOther.08 eOther.12 eOther.13 eOther.14 eOther.15 eOther.16 eOther.17 eOther.18 eOther.19 eOther.20 eOther.21 eOutcome.06 eOutcome.07 eOutcome.08 eOutcome.10 eOutcome.11 eOutcome.13 eOutcome.14 eOutcome.15 eOutcome.16 eOutcome.17 ePatient.01 ePatient.02 ePatient.03 ePatient.04 ePatient.05 ePatient.06 ePatient.07 ePatient.08 ePatient.09 ePatient.10 ePatient.11 ePatient.12 ePatient.13 ePatient.15 ePatient.16 ePatient.17 ePatient.18 ePatient.19 ePatient.20 ePatient.21 ePayment.01 ePayment.02 ePayment.03 ePayment.05 ePayment.06 ePayment.07 ePayment.08 ePayment.09 ePayment.10 ePayment.11 ePayment.12 ePayment.13 ePayment.14 ePayment.15 ePayment.16 ePayment.17 ePayment.18 ePayment.19 ePayment.20 ePayment.21 ePayment.22 ePayment.23 ePayment.24 ePayment.25 ePayment.26 ePayment.27 ePayment.28 ePayment.29 ePayment.30 ePayment.31 ePayment.32 ePayment.33 ePayment.34 ePayment.35 ePayment.36 ePayment.37 ePayment.38 ePayment.39 ePayment.40 ePayment.41 ePayment.42 ePayment.44 ePayment.45 ePayment.46 ePayment.47 ePayment.48 ePayment.49 ePayment.50 ePayment.51 ePayment.52 ePayment.53 ePayment.54 ePayment.55 ePayment.56 ePayment.57 ePayment.58 eProcedures.03 eProcedures.04 eProcedures.05 eProcedures.09 eProcedures.10 eProcedures.11 eProcedures.12 eProcedures.13 eProtocols.01 eResponse.02 eResponse.03 eResponse.04 eResponse.06 eResponse.13 eResponse.14 eResponse.15 eResponse.16 eResponse.17 eResponse.18 eResponse.19 eResponse.20 eResponse.21 eResponse.22 eScene.02 eScene.03 eScene.04 eScene.05 eScene.06 eScene.10 eScene.11 eScene.12 eScene.13 eScene.14 eScene.15 eScene.16 eScene.17 eScene.18 eScene.20 eScene.21 eScene.22 eScene.23 eSituation.01 eSituation.04 eSituation.05 eSituation.06 eSituation.09 eSituation.11 eSituation.12 eSituation.13 eSituation.14 eSituation.15 eSituation.16 eSituation.18 eState.01 eTimes.01 eTimes.02 eTimes.04 eTimes.05 eTimes.06 eTimes.07 eTimes.08 eTimes.09 eTimes.10 eTimes.11 eTimes.12 eTimes.14 eTimes.15 eTimes.16 eVitals.01 eVitals.03 eVitals.06 eVitals.07 eVitals.08 eVitals.09 eVitals.10 eVitals.12 eVitals.13 eVitals.14 eVitals.15 eVitals.16 eVitals.17 eVitals.18 eVitals.19 eVitals.20 eVitals.21 eVitals.23 eVitals.24 eVitals.25 eVitals.26 eVitals.27 eVitals.28 eVitals.29 eVitals.31 eVitals.32 eVitals.33', ' ')) e;

insert into pt_main (ptid) values (501);
insert into pr_main (prid, parent_prid, ptid, service_id, cmdfac_id, created_by, unit_id, ih, outcome, dispcomp, dispid, localid,
    dt_disp, dt_enroute, dt_arrive, dt_atpt, dt_lvref, dt_arvrec, dt_available, hpi)
  values (1001, 1001, 501, 1, 10, 7, 5, 1, 1, 40, 'INC-77', 'R-1001',
    '2024-03-05 14:02:00', '2024-03-05 14:03:00', '2024-03-05 14:11:00', '2024-03-05 14:12:00',
    '2024-03-05 14:30:00', '2024-03-05 14:45:00', '2024-03-05 15:10:00', 'Fell from ladder, right wrist pain.');
insert into tb_datapoints (cmdfac_id, dp_cardiacarrest) values (10, '0');
insert into units (id, unit_type, unit_local_id) values (5, 1, 101);
insert into units_export (unit_id, state, nemsis, nemsis_11) values (5, 'WY', 'Medic 1', 'M1');
insert into tb_unit_type (id, nemsis3) values (1, '2207003');
insert into tb_ih (id, nemsis3) values (1, '2205001');
insert into tb_proutcome (id, nemsis3, nemsis3_payment_applicable) values (1, '4212033', 1);
-- The outcome is looked up through the code table the field meta names for PR_MAIN.OUTCOME.
do $$ declare ct varchar; begin
  for ct in select distinct lower(m.ct) from tb_charts_meta m where m.table_name = 'PR_MAIN' and m.column_name = 'OUTCOME' and m.ct <> 'TB_PROUTCOME' loop
    execute format('delete from %I where id in (1, 2)', ct);
    execute format('insert into %I (id, nemsis3) values (1, 4212033), (2, 4212009)', ct);
  end loop; end $$;
insert into tb_nemsis3_dispo (nemsis3, destination_applicable, transport_applicable, patient_applicable, treatment_applicable)
  values ('4212033', 1, 1, 1, 1);
insert into users (user_id, service_id) values (7, 1);
insert into users_export (user_id, state, state_id, state_level) values (7, 'WY', 'P-700', '9925007');
insert into pr_crew (prid, user_id) values (1001, 7);
insert into pr_ptmain (prid, ptid, lname, fname, dob) values (1001, 501, 'Doe', 'Jane', '1980-04-02');
insert into pr_vitals (prid, eventid, dt, vs_bps, vs_bpd, vs_hr, vs_resp, vs_sao2)
  values (1001, 1, '2024-03-05 14:15:00', '128', '84', '92', '18', '97');
insert into pr_procedures (prid, id, eventid, seq, dt, procedure, nemsis3) values (1001, 7, 2, 1, '2024-03-05 14:18:00', 'Splint', 79321009);
insert into pr_procedures (prid, id, eventid, seq, dt, procedure, field1, field3) values (1001, 7, 3, 2, '2024-03-05 14:20:00', 'Medication', '50', 31);
insert into tb_meds (id, nemsis3) values (31, 7052);
-- A vehicle impact whose code has no row in tb_nemsis3_riskfact.
insert into pr_mvi_impact (prid, id) values (1001, 1);
insert into tb_prmvi_impact (id, nemsis3) values (1, 2904001);
insert into tb_dispcomp (id, nemsis_complaint_id) values (40, '12');
insert into tb_nemsis3_complaint (id, nemsis3) values (12, 2301027);
insert into tb_prcategory (id, show_injdetails) values (40, '1');
insert into tb_ground (id, nemsis3) values (1, 9920001);
insert into services_demog (service_id, orgstatus, orgtype, taxstatus, v3_levelofservice) values (1, '2', '3', '1018005', '4');
insert into services_demog_year_group (service_id, seq, stat_year) values (1, 1, '2023');
insert into tb_nhtsa_orgstatus (id, nemsis3) values (2, 1016003);
insert into tb_nhtsa_orgtype (id, nemsis3) values (3, 9912003);
insert into tb_nemsis3_levelofservice (id, nemsis_node_filter, nemsis3_code_version) values (4, 'dAgency.11', '900');
insert into tb_nemsis3_code_version (id, version, code, nemsis_node_filter) values (900, '3.4.0', '9917007', 'dAgency.11');
insert into tb_state_export (code, state) values ('WY', 'WY');
insert into tb_state (id, state, fips) values (56, 'WY', '56');
insert into tb_util_age_type (id, nemsis3) values ('Y', 2516009);
-- Chart 1002: its agency (service 2) has no state settings, so no agency number.
insert into services (service_id, service_name, cmdfac_id, state) values (2, 'No Number EMS', 10, 'WY');
insert into pr_main (prid, parent_prid, service_id, cmdfac_id) values (1002, 1002, 2, 10);
-- A pertinent negative on the heart rate of vital event 1.
insert into pr_negative (prid, eventid, element, code) values (1001, 1, 'eVitals.10', '8801019');
-- Two activities at the time of injury, each with its own code.
insert into pr_pt_activity (prid, id) values (1001, 1), (1001, 2);
insert into tb_pt_activity (id, icd10) values (1, 'Y93.01'), (2, 'Y93.11');
-- A recurring custom element of the WY demographics.
insert into tb_nemsis3_custom_config_demog (id, custom_element_id, dataset, version, title, definition, data_type, recurrence, usage)
  values (60, 60, 'WY', '3.4.0', 'Station', 'The stations of the agency', '9902001', '1', '9903001');
-- Chart 1003: the unit arrived, found no patient (0 patients at scene) and was cancelled on scene.
insert into tb_proutcome (id, nemsis3, nemsis3_payment_applicable) values (2, '4212009', 0);
insert into tb_nemsis3_dispo (nemsis3, destination_applicable, transport_applicable, patient_applicable, treatment_applicable) values ('4212009', 0, 0, 0, 0);
insert into pr_main (prid, parent_prid, ptid, service_id, cmdfac_id, created_by, unit_id, outcome, dispcomp, num_pts_scene, dt_disp, dt_arrive)
  values (1003, 1003, 501, 1, 10, 7, 5, 2, 40, '0', '2024-03-06 09:00:00', '2024-03-06 09:10:00');
