-- Example rows: service 1 exports to KY and TN and takes the referring and receiving states (determination 6).
insert into services values (1, 'Example EMS', '1');
insert into services_nemsis values (1, 'KY', '6');
insert into services_export values (1, 'KY'), (1, 'TN');
insert into locations values (1, 'Referring clinic', 'KY', 'US', 'CLINIC'), (2, 'Receiving hospital', 'TN', 'US', 'HOSPITAL');
-- Chart 1001 goes to both; chart 1002 was cancelled, a disposition both states exclude.
insert into pr_main (prid, service_id, from_location_id, to_location_id, disposition) values (1001, 1, 1, 2, '4212033'), (1002, 1, 1, 2, '4212013');
insert into dataset_exclude_codes values ('KY', 'DispositionExclude', '4212013'), ('TN', 'DispositionExclude', '4212013');
