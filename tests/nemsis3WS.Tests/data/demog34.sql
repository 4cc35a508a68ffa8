-- The WY configuration of agency 1 (service 1) that its 3.4 demographics export needs, loaded after
-- tests/nemsis34ems.Tests/data.sql: the state's licensure levels (dConfiguration.02), one
-- procedure and one medication permitted to the EMT level (dConfiguration.06-09), a protocol
-- (dConfiguration.10) and a unit (dConfiguration.16). Re-runnable: the rows of these IDs are replaced.
delete from v_nemsis3_state_lic_level where state = 'WY';
delete from tb_nemsis3_licensure_master where state_cert = '9917007';
delete from tb_state_nemsis3_procedures where id = 3401;
delete from tb_state_nemsis3_proccertlevel where id = 3401 or service_id = 1;
delete from tb_state_nemsis3_medications where id = 3401;
delete from tb_state_nemsis3_medcertlevel where service_id = 1;
delete from v_prprotocol where prid = 3401;
delete from units where id = 3401;

insert into v_nemsis3_state_lic_level (state, dconfiguration02) values ('WY', '9911007');
insert into tb_nemsis3_licensure_master (licensure_level, state_cert) values (9925007, '9917007');
insert into tb_state_nemsis3_procedures (id, dataset, snomed) values (3401, 'WY', '79321009');
insert into tb_state_nemsis3_proccertlevel (id, service_id, cert_level, state_proc_id) values (3401, 1, '9917007', 3401);
insert into tb_state_nemsis3_medications (id, dataset, medicationcode) values (3401, 'WY', '7052');
insert into tb_state_nemsis3_medcertlevel (service_id, cert_level, state_med_id) values (1, '9917007', 3401);
insert into v_prprotocol (prid, cmdfac_id, nemsis3code) values (3401, 10, '9914001');
insert into units (id, unit_id, service_id, hidden, unit_local_id) values (3401, 3401, 1, '0', 'M34');
