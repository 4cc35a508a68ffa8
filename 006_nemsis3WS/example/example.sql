-- Example data for the started service: the charts and agencies of the exporters' tests
-- (3.3.4: agency 334, chart 33401; 3.4: agency 1, chart 1001, with its demographic configuration;
-- 3.5.0: agency 3501, chart 35001) and
-- web service 801, agency 1's Wyoming connection, pointed at the NEMSIS web service stand-in that
-- start.sh runs on port 8099.
\ir ../../tests/nemsis334ems.Tests/data.sql
\ir ../../tests/nemsis34ems.Tests/data.sql
\ir ../../tests/nemsis350ems.Tests/data.sql
\ir ../../tests/nemsis3WS.Tests/data/demog34.sql
delete from tb_nemsis3_webservices where id = 801;
insert into tb_nemsis3_webservices (id, name, url, username, password, organization, dataset, abbr, dt_from, nemsis_version, service_id, agency_number, enabled)
  values (801, 'Wyoming', 'http://127.0.0.1:8099/', 'agency', 'secret', 'Org', 'WY', 'WY', '2024-01-01', '3.4.0', 1, 'A100', 1);
