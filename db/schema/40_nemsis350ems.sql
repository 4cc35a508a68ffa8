-- Tables, columns and meta rows the 3.5.0 exporters (nemsis350ems) read beyond the core
-- schema. Written so the other version files can add theirs: a table is created and a column
-- added only where missing, a name another file made a view is left alone, and meta rows are
-- added only where missing.

do $$ declare r record; begin
  for r in select * from (values
    -- Chart columns of the 3.5.0 elements
    ('pr_cardiac_arrest','prid','numeric'), ('pr_cardiac_arrest','who_first_cpr','numeric'),
    ('pr_cardiac_arrest','who_first_aed','numeric'), ('pr_cardiac_arrest','who_defib','numeric'),
    ('pr_hosp_update','prid','numeric'), ('pr_hosp_update','dt_ed_admission','timestamp'),
    ('pr_main','justification','varchar(4000)'), ('pr_main','level_care_per_protocol','numeric'),
    ('pr_main','reasonift','numeric'), ('pr_main','dt_staging','timestamp'),
    ('pr_negative','prid','numeric'), ('pr_negative','element_value','varchar(4000)'),
    ('pr_ptmain','prid','numeric'), ('pr_ptmain','alt_home_residence','numeric'),
    ('v_location_rec','prid','numeric'), ('v_location_rec','nemsis35_dest','varchar(4000)'),
    ('pr_hospital_capability','prid','numeric'), ('pr_hospital_capability','id','numeric'),
    -- Code tables of the 3.5.0 elements
    ('tb_unit_staffing','id','numeric'), ('tb_unit_staffing','nemsis3','numeric'),
    ('tb_nemsis3_eresponse07_lookup','unit_type_id','numeric'),
    ('tb_nemsis3_eresponse07_lookup','staffing_level_id','numeric'),
    ('tb_nemsis3_eresponse07_lookup','eresponse07_35','varchar(4000)'),
    ('tb_nemsis3_level_of_care_per_protocol','id','numeric'),
    ('tb_nemsis3_level_of_care_per_protocol','nemsis35','varchar(4000)'),
    ('tb_util_yesno_nemsis3','id','numeric'), ('tb_util_yesno_nemsis3','nemsis3','varchar(4000)'),
    ('tb_nemsis3_arrest_who','id','numeric'), ('tb_nemsis3_arrest_who','name','varchar(4000)'),
    ('tb_nemsis3_arrest_who','nemsis35','varchar(4000)'), ('tb_nemsis3_reason_ift','id','numeric'),
    ('tb_nemsis3_reason_ift','nemsis','varchar(4000)'),
    ('tb_nemsis3_reason_ift','nemsis3_code_version','numeric'),
    ('tb_nemsis3_alt_home','id','numeric'), ('tb_nemsis3_alt_home','nemsis35','varchar(4000)'),
    -- The 3.5.0 code columns (nemsis35) of code tables the other versions read too
    ('tb_ih','id','numeric'), ('tb_ih','nemsis35','varchar(4000)'),
    ('tb_nemsis3_cprtype','id','numeric'), ('tb_nemsis3_cprtype','nemsis35','varchar(4000)'),
    ('tb_nhtsa_cardrhy','id','numeric'), ('tb_nhtsa_cardrhy','nemsis35','varchar(4000)'),
    -- Agency and data set settings
    ('services','pr_nemsis35_disposition','numeric default 0'),
    ('tb_nemsis3_dataset_config','export_national_only','numeric default 0'),
    -- Physical assessment (eExam) rows and the 3.5.0 lung and chest groups
    ('v_pr_nemsis_exam_dt','prid','numeric'), ('v_pr_nemsis_exam_dt','seq','numeric'),
    ('v_pr_nemsis_exam_dt','assess_dt','timestamp'),
    ('v_pr_nemsis_exam_dt','ptassess_dt','timestamp'),
    ('v_pr_nemsis_exam_dt','pn','varchar(4000)'), ('v_pr_nemsis_exam','prid','numeric'),
    ('v_pr_nemsis_exam','seq','numeric'), ('v_pr_nemsis_exam','pn','varchar(4000)'),
    ('v_pr_nemsis_exam','nemsis3','varchar(4000)'), ('v_pr_nemsis_exam','exam_value_id','numeric'),
    ('v_pr_nemsis_exam','nemsis3_element','varchar(4000)'),
    ('v_pr_nemsis_exam','nemsis3_specific','varchar(4000)'),
    ('v_pr_nemsis_exam','location_id','numeric'),
    ('v_pr_nemsis_exam','original_value','varchar(4000)'),
    ('tb_nemsis3_exam_values','id','numeric'),
    ('tb_nemsis3_exam_values','nemsis3_code_version','numeric'),
    ('tb_nemsis3_exam_location','id','numeric'),
    ('tb_nemsis3_exam_location','nemsis3_code_version','numeric'),
    -- Narrative (eNarrative)
    ('pr_narrative','prid','numeric'), ('pr_narrative','nv','varchar(4000)'),
    ('pr_narrative','narrative','text'), ('v_run_narrative','prid','numeric'),
    ('v_run_narrative','comments','varchar(4000)')
  ) v(t, c, ty) loop
    if not exists (select 1 from pg_views where viewname = r.t) then
      execute format('create table if not exists %I ()', r.t);
      execute format('alter table %I add column if not exists %I %s', r.t, r.c, r.ty);
    end if;
  end loop;
end $$;

-- Chart tables an export loads: 8 by PRID.
insert into tb_tb (abbr, export_type) select v.abbr, v.export_type from (values
  ('PR_HOSPITAL_CAPABILITY', 8)
) v(abbr, export_type) where not exists (select 1 from tb_tb t where upper(t.abbr) = v.abbr);

-- Chart fields and the code tables they look up.
insert into tb_charts_meta (table_name, column_name, ct, ctidfield, data_in_parent) select v.* from (values
  ('PR_CARDIAC_ARREST', 'WHO_FIRST_CPR', 'TB_NEMSIS3_ARREST_WHO', 'ID', 0),
  ('PR_CARDIAC_ARREST', 'WHO_FIRST_AED', 'TB_NEMSIS3_ARREST_WHO', 'ID', 0),
  ('PR_CARDIAC_ARREST', 'WHO_DEFIB', 'TB_NEMSIS3_ARREST_WHO', 'ID', 0),
  ('PR_MAIN', 'REASONIFT', 'TB_NEMSIS3_REASON_IFT', 'ID', 0),
  ('PR_MAIN', 'JUSTIFICATION', null, null, 0),
  ('PR_MAIN', 'LEVEL_CARE_PER_PROTOCOL', 'TB_NEMSIS3_LEVEL_OF_CARE_PER_PROTOCOL', 'ID', 0),
  ('PR_PTMAIN', 'ALT_HOME_RESIDENCE', 'TB_NEMSIS3_ALT_HOME', 'ID', 0),
  ('V_OTHER_EMS', 'FIRST_AGENCY_ON_SCENE', 'TB_UTIL_YESNO_NEMSIS3', 'ID', 0)
) v(table_name, column_name, ct, ctidfield, data_in_parent)
 where not exists (select 1 from tb_charts_meta m where upper(m.table_name) = v.table_name and upper(m.column_name) = v.column_name);
