#!/usr/bin/env bash
# Starts Debian's PostgreSQL on this machine (it stands in for the Escola Digital partner server) and creates the
# database `escoladigital` with the user `sige` (password `sige`); the tests create the partner's tables in it.
set -euo pipefail
cd /
pg() { su postgres -s /bin/sh -c "psql -qtA $*"; }
if ! pg "-c 'select 1'" >/dev/null 2>&1; then
  service postgresql start >/dev/null 2>&1 || pg_ctlcluster "$(ls /etc/postgresql | sort -V | tail -1)" main start
  for i in $(seq 1 60); do pg "-c 'select 1'" >/dev/null 2>&1 && break; sleep 1; done
fi
DB=${ED_DB:-escoladigital}
[ "$(pg "-c \"select 1 from pg_roles where rolname='sige'\"")" = 1 ] || pg "-c \"create user sige password 'sige'\""
[ "$(pg "-c \"select 1 from pg_database where datname='$DB'\"")" = 1 ] || pg "-c \"create database $DB owner sige\""
echo "postgres database $DB ready"
