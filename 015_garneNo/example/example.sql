-- Example chart 1001 of patient 501 in the mobile database of service 1 (WY).
insert into SERVICES (SERVICE_ID, SERVICE_NAME, CMDFAC_ID, STATE, MSTZ_ID, PR_EXPOSURE, PR_PG_NARRATIVE) values (1, 'Test County EMS', 10, 'WY', 'America/Denver', '1', '1');
insert into SERVICES_EXPORT (SERVICE_ID, STATE, AGENCY_NUMBER, GENERAL_STATE_ID, RUN_STATE_ID, STATEFIPS) values (1, 'WY', 'A100', 'WY-A100', 'A100', '56');
insert into TB_DATAPOINTS (CMDFAC_ID, DP_CARDIACARREST) values (10, '0');
insert into TB_NEMSIS3_DATASET_CONFIG (DATASET) values ('WY');
insert into V_NEMSIS3_STATE_ELEMENTS (VERSION, DATASET, ELEMENTNUMBER, NEMSIS_DATASETNAME, ELEM_ATTRIBUTES) values
  ('3.4.0', 'WY', 'ePatient.02', 'NorraTiaSet', ''), ('3.4.0', 'WY', 'ePatient.03', 'NorraTiaSet', ''), ('3.4.0', 'WY', 'ePatient.13', 'NorraTiaSet', ''),
  ('3.4.0', 'WY', 'ePatient.17', 'NorraTiaSet', ''), ('3.4.0', 'WY', 'eCrew.01', 'NorraTiaSet', ''), ('3.4.0', 'WY', 'eCrew.02', 'NorraTiaSet', ''),
  ('3.4.0', 'WY', 'eResponse.13', 'NorraTiaSet', ''), ('3.4.0', 'WY', 'eResponse.14', 'NorraTiaSet', ''), ('3.4.0', 'WY', 'eVitals.06', 'NorraTiaSet', ''),
  ('3.4.0', 'WY', 'eVitals.10', 'NorraTiaSet', ''), ('3.4.0', 'WY', 'eNarrative.01', 'NorraTiaSet', '');
insert into UNITS (ID, UNIT_TYPE) values (5, 1);
insert into UNITS_EXPORT (UNIT_ID, STATE, NEMSIS, NEMSIS_11) values (5, 'WY', 'Medic 1', 'M1');
insert into TB_UNIT_TYPE (ID, NEMSIS3) values (1, '2207003');
insert into TB_IH (ID, NEMSIS3) values (1, '2205001');
insert into TB_PROUTCOME (ID, NEMSIS3, NEMSIS3_PAYMENT_APPLICABLE) values (1, '4212033', '1');
insert into TB_NEMSIS3_DISPO (ID, NEMSIS3, DESTINATION_APPLICABLE, TRANSPORT_APPLICABLE, PATIENT_APPLICABLE, TREATMENT_APPLICABLE) values (1, '4212033', 1, 1, 1, 1);
insert into TB_DISPCOMP (ID, NEMSIS_COMPLAINT_ID) values (40, 12);
insert into TB_NEMSIS3_COMPLAINT (ID, NEMSIS3) values (12, '2301027');
insert into TB_PRCATEGORY (ID, SHOW_INJDETAILS) values (40, '1');
insert into TB_UTIL_GENDER (ID, NEMSIS3) values (2, '9906001');
insert into TB_UTIL_AGE_TYPE (ID, NEMSIS3) values ('Y', '2516009'), ('D', '2516001');
insert into USERS (USER_ID, SERVICE_ID, FNAME, LNAME) values (7, 1, 'Sam', 'Medic');
insert into USERS_EXPORT (USER_ID, STATE, STATE_ID, STATE_LEVEL) values (7, 'WY', 'P-700', '9925007');
insert into PT_MAIN (PTID, FNAME, LNAME, DOB, SEX) values (501, 'Jane', 'Doe', '1980-05-04 00:00:00', '2');
insert into PR_MAIN (PRID, PARENT_PRID, PTID, SERVICE_ID, CMDFAC_ID, CREATED_BY, UNIT_ID, IH, OUTCOME, DISPCOMP, DISPID, LOCALID, HPI,
    DT_DISP, DT_ENROUTE, DT_ARRIVE, DT_ATPT, DT_LVREF, DT_ARVREC, DT_AVAILABLE) values
  (1001, 1001, 501, 1, 10, 7, 5, 1, 1, 40, 'INC-77', 'R-1001', 'Fell from ladder, right wrist pain.',
    '2024-03-01 10:00:00', '2024-03-01 10:02:00', '2024-03-01 10:12:00', '2024-03-01 10:13:00', '2024-03-01 10:30:00', '2024-03-01 10:45:00', '2024-03-01 11:00:00');
insert into PR_CREW (ID, PRID, USER_ID) values (1, 1001, 7);
insert into PR_VITALS (PRID, EVENTID, DT, VS_SAO2) values (1001, 1, '2024-03-01 10:15:00', '97');
