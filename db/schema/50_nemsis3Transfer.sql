-- What nemsis3Transfer (018) reads and writes beyond the core tables: the log of every request
-- sent to a NEMSIS / state web service, and the chart columns the bulk export filters on.

create sequence if not exists pr_ext_nemsis3_transfer_log_seq;
create table if not exists pr_ext_nemsis3_transfer_log (
  id numeric primary key,
  dt timestamp,
  request_type varchar(50),
  attempted_transfer numeric,
  requesthandle varchar(200),
  status_code numeric,
  webservice_id numeric,
  prid numeric,
  service_id numeric,
  dataset varchar(20),
  request_data_schema numeric,
  user_id numeric,
  records numeric,
  report text
);

alter table pr_main add column if not exists base_id numeric;
alter table pr_main add column if not exists unit_id numeric;
alter table pr_main add column if not exists outcome varchar(4000);
