-- Determination database (SQLite): the tables NemsisDeterminationLibrary reads and writes.
-- Load with: sqlite3 determination.db < determination.sql

-- Services (agencies): how a service's summaries are generated (10 and 11 bill).
create table services (service_id integer primary key, name text, generate_method text);
-- NEMSIS settings of a service: default state and the determination type (1 to 7).
create table services_nemsis (service_id integer primary key, state text, dataset_determinate text);
-- The data sets a service is configured to export to.
create table services_export (service_id integer not null, state text not null);
-- Data sets a service adds to every chart.
create table services_custom_datasets (service_id integer not null, dataset text not null);
-- Service billing options; create_bill '1' or '-1' adds BILL.
create table services_billing_export_nemsis (service_id integer primary key, facility_id text, create_bill text);
create table bases (base_id integer primary key, service_id integer, state text, county_id integer, region_id integer);
-- County and region data sets (DataSetInfo).
create table nemsis_datasets (name text, county_id integer, region_id integer, dataset text not null);
create table units_export (unit_id integer primary key, default_export_code text);
create table locations (location_id integer primary key, name text, state text, country text, facility_type text);

-- The chart (PRID) and what the rules read of it.
create table pr_main (prid integer primary key, service_id integer not null, base_id integer, unit_id integer,
    from_location_id integer, to_location_id integer, disposition text, response_type text, ih_type text);
create table pr_resuscitation (prid integer not null, resuscitation text);

-- Exclusion rules: a chart whose value for the rule (BaseExclude, UnitExclude, DispositionExclude,
-- StateGeneralExclude for a location's country, OHIHType, OHLongTermCare, OHResponseType) equals code
-- is not exported to dataset.
create table dataset_exclude_codes (dataset text not null, rule text not null, code text not null);
-- Exclusions of a chart: manual = 1 rows are set by hand, the others are the reasons logged by the last run.
create table pr_nemsis_exclude (prid integer not null, dataset text not null, reason_code text,
    manual integer not null default 0, date_logged text default current_timestamp);

-- Illinois EMS system (resource hospital) of a base, stored in the chart's custom element result.
create table illinois_resource (base_id integer primary key, custom_config_id integer not null, resource_name text not null);
create table tb_nemsis3_custom_config (id integer primary key, custom_element_id text, dataset text, version text);
create table pr_nemsis3_custom_result (id integer primary key autoincrement, prid integer not null,
    custom_config_id integer not null, dataset text, version text);
create table pr_nemsis3_custom_result_value (result_id integer not null, result_text text);
