-- The charts database: what nemsisbase (evteZaDB, GenerationLogger, WebServiceInfo) and the
-- health check read and write. Oracle types map to PostgreSQL as NUMBER -> numeric,
-- DATE -> timestamp, VARCHAR2 -> varchar, CLOB -> text, XMLType -> xml. The export assemblies add
-- their chart and code tables in the files after this one.

-- Oracle's dictionary and the functions the given SQL calls that orafce does not hold.
create or replace view user_tab_cols as
  select upper(table_name::text) table_name, upper(column_name::text) column_name
  from information_schema.columns where table_schema = 'public';

create or replace function to_char(value text) returns text language sql immutable as $$ select value $$;

create or replace function stringagg_step(state text, value text) returns text language sql immutable as
$$ select case when value is null then state when state is null then value else state || ',' || value end $$;
create or replace aggregate stringagg(text) (sfunc = stringagg_step, stype = text);
create or replace function stringaggb_step(state text, value numeric) returns text language sql immutable as
$$ select stringagg_step(state, value::text) $$;
create or replace aggregate stringaggb(numeric) (sfunc = stringaggb_step, stype = text);

-- Oracle compares a character value with a number by converting the characters to a number.
create or replace function oracle_char_num_eq(a text, b numeric) returns boolean language sql immutable as $$ select a::numeric = b $$;
create or replace function oracle_num_char_eq(a numeric, b text) returns boolean language sql immutable as $$ select a = b::numeric $$;
create or replace function oracle_char_num_ne(a text, b numeric) returns boolean language sql immutable as $$ select a::numeric <> b $$;
create or replace function oracle_num_char_ne(a numeric, b text) returns boolean language sql immutable as $$ select a <> b::numeric $$;
create operator = (leftarg = text, rightarg = numeric, function = oracle_char_num_eq, commutator = =);
create operator = (leftarg = numeric, rightarg = text, function = oracle_num_char_eq, commutator = =);
create operator <> (leftarg = text, rightarg = numeric, function = oracle_char_num_ne, commutator = <>);
create operator <> (leftarg = numeric, rightarg = text, function = oracle_num_char_ne, commutator = <>);

create or replace function nemsis3_uuid() returns varchar language sql as $$ select gen_random_uuid()::varchar $$;

-- Errors logged by GenerationLogger.LogAndEmail.
create sequence if not exists errors_ws_seq;
create table if not exists errors_ws (
  id numeric primary key,
  diagnostics varchar(4000),
  errormsg text,
  category varchar(100),
  error_level numeric,
  created_dt timestamp,
  webservice_id numeric,
  define_id numeric,
  define_level varchar(10)
);

-- Agencies (services) and their state export settings.
create table if not exists services (
  service_id numeric primary key,
  service_name varchar(200),
  cmdfac_id numeric,
  state varchar(10),
  mstz_id varchar(100),
  ts_modified timestamp
);

create table if not exists services_export (
  service_id numeric,
  state varchar(10),
  agency_number varchar(50),
  default_cmdfac_id numeric,
  default_mcd varchar(50),
  primary key (service_id, state)
);

create table if not exists services_billing_export_nemsis (
  service_id numeric primary key,
  facility_id varchar(10)
);

create table if not exists services_demog_agency_group (
  service_id numeric,
  state varchar(10),
  uuid varchar(100)
);

create table if not exists tb_service_state_licensures (
  service_id numeric,
  licensure_master_id numeric,
  state varchar(10),
  uuid_procs varchar(100),
  uuid_meds varchar(100)
);

create table if not exists services_nemsis3_demog_queue (
  service_id numeric,
  status numeric
);

create table if not exists tb_datapoints (
  cmdfac_id numeric primary key
);

create table if not exists users (
  user_id numeric primary key,
  service_id numeric,
  uuid varchar(100),
  email varchar(200),
  demographics_admin numeric default 0
);

create table if not exists users_export (
  user_id numeric,
  state varchar(10),
  state_id varchar(50)
);

create or replace view v_admin_email_demographics_s as
  select service_id, email from users where demographics_admin = 1 and email is not null;

-- Data set settings: one row a data set (the state or national data set a chart goes to).
create table if not exists tb_nemsis3_dataset_config (
  dataset varchar(20) primary key,
  custom numeric default 0,
  export_demog_by_agency_number numeric default 0
);

create or replace view v_dataset_config_custom as
  select dataset from tb_nemsis3_dataset_config where custom = 1;

-- The tables an export loads (TB_TB) and the chart field meta (TB_CHARTS_META).
create table if not exists tb_tb (
  id serial primary key,
  abbr varchar(100) not null,
  export_type numeric not null,
  export_where varchar(4000)
);

create table if not exists tb_charts_meta (
  table_name varchar(100),
  column_name varchar(100),
  ct varchar(100),
  ctidfield varchar(100),
  data_in_parent numeric default 0,
  ts_modified timestamp default current_timestamp
);

create table if not exists tb_nemsis3_code_version (
  id numeric,
  version varchar(10),
  code varchar(50),
  prior_version_code varchar(50)
);

-- Charts.
create table if not exists pr_main (
  prid numeric primary key,
  parent_prid numeric,
  ptid numeric,
  service_id numeric,
  cmdfac_id numeric,
  uuid varchar(100),
  created_by numeric
);

create table if not exists pt_main (
  ptid numeric primary key
);

create table if not exists pr_dispo (prid numeric);
create table if not exists pr_dispo_release_reason (prid numeric);
create table if not exists pr_transportmode_descr (prid numeric);
create table if not exists pr_main_uuid (prid numeric, uuid varchar(100));
create table if not exists cad_stor_main (prid numeric);

create table if not exists tb_county (
  id numeric primary key,
  region varchar(50),
  fips_co varchar(10)
);

create table if not exists tb_prref_common (id numeric primary key);

create table if not exists hospital (
  hosp_id numeric primary key,
  state varchar(10)
);

create table if not exists hospital_state_export (
  state varchar(10),
  hosp_id numeric,
  code varchar(50),
  nemsis3_code varchar(50),
  nemsis35_code varchar(50)
);

create table if not exists hospital_service_export (
  service_id numeric,
  hosp_id numeric,
  rn_billing_id varchar(50)
);

create table if not exists tb_nemsis3_gnis_city (
  featureid numeric,
  normalized_feature varchar(200),
  statealpha varchar(2),
  countynumeric varchar(3),
  featureclass varchar(50)
);

-- Custom elements and their results on a chart.
create table if not exists tb_nemsis3_custom_config (
  id numeric primary key,
  custom_element_id varchar(100),
  codetable varchar(100),
  dataset varchar(20),
  version varchar(10),
  do_not_export numeric default 0
);
create table if not exists tb_nemsis3_custom_config_groups (dataset varchar(20), version varchar(10));
create table if not exists tb_nemsis3_custom_values (custom_config_id numeric, value_text varchar(100), nemsis3_value varchar(100));
create table if not exists tb_nemsis3_custom_notvalues (custom_config_id numeric);
create table if not exists tb_nemsis3_custom_pertneg (custom_config_id numeric);
create table if not exists pr_nemsis3_custom_result (
  id numeric primary key,
  prid numeric,
  custom_config_id numeric,
  dataset varchar(20),
  version varchar(10)
);
create table if not exists pr_nemsis3_custom_result_value (result_id numeric, result_text text);

-- Export output: one row a chart, data set and version, with its XML.
create sequence if not exists pr_ext_nemsis3_seq;
create table if not exists pr_ext_nemsis3_output (
  id numeric primary key,
  dataset varchar(20),
  nemsis_version varchar(10),
  prid numeric,
  service_id numeric,
  agency_number varchar(50),
  dt timestamp,
  user_id numeric,
  ref_region varchar(50),
  exported numeric,
  retrieve_status numeric,
  request_handle varchar(200),
  s3_storage_location varchar(400)
);
create table if not exists pr_ext_nemsis3_output_xml (id numeric primary key, data xml);
create table if not exists pr_ext_nemsis3_output_log (
  prid numeric,
  ts_modified timestamp,
  message varchar(400),
  dataset varchar(20),
  nemsis_version varchar(10)
);
create table if not exists pr_ext_nemsis3_files (
  id numeric primary key,
  filename varchar(200),
  dataset varchar(20),
  type numeric,
  define_id numeric,
  define_type varchar(10),
  dt timestamp,
  user_id numeric,
  primary_agency_number varchar(50),
  nemsis_version varchar(10)
);
create table if not exists pr_ext_nemsis3_files_xml (file_id numeric primary key, data xml);
create table if not exists pr_ext_nemsis3_output_file (output_id numeric, prid numeric, file_id numeric);

create or replace view v_nemsis3_new_chart as
  select prid, dataset state, count(*) chartsent from pr_ext_nemsis3_output where exported = 1 group by prid, dataset;

-- Demographics output.
create sequence if not exists service_demog_files_v3_seq;
create table if not exists service_demog_files_v3 (
  id numeric primary key,
  dt timestamp,
  filename varchar(200),
  user_id numeric,
  dataset varchar(20),
  exported numeric,
  nemsis_version varchar(10),
  agency_number varchar(50),
  request_handle varchar(200),
  retrieve_status numeric,
  s3_storage_location varchar(400)
);
create table if not exists service_demog_files_v3_xml (file_id numeric primary key, data xml);
create table if not exists service_demog_files_v3_svc (file_id numeric, service_id numeric);

-- Web services the exports are sent to.
create table if not exists tb_pcr_vendors (
  id numeric primary key,
  name varchar(100),
  set_schema_location numeric
);

create table if not exists tb_util_threshold (id numeric primary key, name varchar(50));
create table if not exists tb_util_send_time (id numeric primary key, time_in_mins numeric);

create table if not exists tb_nemsis3_webservices (
  id numeric primary key,
  name varchar(100),
  url varchar(400),
  username varchar(100),
  password varchar(100),
  organization varchar(100),
  dataset varchar(20),
  abbr varchar(20),
  interval numeric,
  dt_from timestamp,
  nemsis_version varchar(10),
  service_id numeric,
  agency_number varchar(50),
  vendor_id numeric,
  request_size_limit_in_mb numeric,
  append_namespace numeric,
  enabled numeric,
  server_pool numeric,
  zip_attachments numeric,
  export_uuid_as_state_id numeric,
  export_uuid_as_agency_id numeric,
  is_demographics_ws numeric default 0,
  demographic_automatic_send_tm numeric,
  demographic_automatic_send_error_threshold numeric
);

create table if not exists tb_ws_bases (webservice_id numeric, base_id varchar(50));
create table if not exists tb_nemsis3_webservice_options (webservice_id numeric, option_name varchar(100), option_value varchar(400));

-- What the base queries (nemsisbase/basequeries.resx) read.
create table if not exists pr_crew (id serial primary key, prid numeric, user_id numeric);
create table if not exists services_nemsis3_settings (service_id numeric, dataset varchar(20));
create table if not exists dispatch_main (prid numeric);
create table if not exists pr_hospital_notify (prid numeric);
create table if not exists pr_nemsis3_guid (prid numeric, dataset varchar(20), guid varchar(100));
create table if not exists tb_nemsis3_state_elements (
  dataset varchar(20),
  version varchar(10),
  nemsis_datasetname varchar(50),
  elementnumber varchar(50),
  elem_attributes varchar(400)
);
create table if not exists tb_nemsis3_demog_correlation (elementnumber varchar(50), dataset varchar(20), version varchar(10));
create table if not exists tb_nemsis3_demog_group_correlation (elementnumber varchar(50), dataset varchar(20), version varchar(10));
create table if not exists tb_nemsis3_demog_custom_values (elementnumber varchar(50), dataset varchar(20), version varchar(10));
create table if not exists ems_state_export (ems_id numeric, state varchar(10), state_id varchar(50));
create table if not exists tb_praddress_state_export (id numeric, state varchar(10), state_id varchar(50));
create table if not exists tb_unit_state_export (unit_id numeric, state varchar(10), state_id varchar(50));
