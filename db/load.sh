#!/bin/sh
# Creates the charts database (PostgreSQL 15 + orafce) and loads its schema: db/schema/*.sql in
# name order. Run as root or as the postgres user, with the server started. Re-running drops and
# rebuilds the database.
set -e
cd "$(dirname "$0")"
DB=${EMSI_DB:-emsi}
psql_admin() { if [ "$(id -un)" = postgres ]; then psql -v ON_ERROR_STOP=1 -q "$@"; else su postgres -c "psql -v ON_ERROR_STOP=1 -q $*"; fi; }
psql_admin -d postgres -c "\"do \\\$\\\$ begin if not exists (select from pg_roles where rolname = 'emsi') then create role emsi login password 'emsi'; end if; end \\\$\\\$\""
psql_admin -d postgres -c "\"drop database if exists $DB with (force)\""
psql_admin -d postgres -c "\"create database $DB owner emsi\""
psql_admin -d "$DB" -c "\"create extension if not exists orafce\""
psql_admin -d "$DB" -c "\"alter database $DB set search_path = public, oracle\""
for f in schema/*.sql; do
  PGPASSWORD=emsi psql -h 127.0.0.1 -U emsi -d "$DB" -v ON_ERROR_STOP=1 -q -f "$f"
done
