#!/usr/bin/env bash
# Starts the PostgreSQL server that 001_RenleniaService/hibernate.cfg.xml names: installs it when
# missing, creates the login and the database, and applies the schema and the example's sample rows
# when its tables are absent. Safe to run again.
set -euo pipefail
cd "$(dirname "$0")"
if ! ls /usr/lib/postgresql/*/bin/postgres >/dev/null 2>&1; then
  apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi
version=$(ls /usr/lib/postgresql | sort -V | tail -n 1)
pg_lsclusters -h | grep -q "^$version main" || pg_createcluster "$version" main
# pg_lsclusters, unlike pg_ctl status, takes a killed server that is not yet reaped for down; its
# lock file then refuses a start for a moment, so the start is tried again, for at most 30 seconds.
tries=0
until pg_lsclusters -h | grep -q "^$version main [0-9]* online"; do
  [ $((tries += 1)) -le 30 ] || { echo "PostgreSQL $version main did not start" >&2; exit 1; }
  pg_ctlcluster "$version" main start || sleep 1
done
admin() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -qtA "$@"; }
[ "$(admin -c "select 1 from pg_roles where rolname = 'renlenia'")" = 1 ] ||
  admin -c "create role renlenia login password 'renlenia'"
[ "$(admin -c "select 1 from pg_database where datname = 'renlenia'")" = 1 ] ||
  admin -c "create database renlenia owner renlenia"
export PGPASSWORD=renlenia
project() { psql -h localhost -U renlenia -d renlenia -v ON_ERROR_STOP=1 -qtA "$@"; }
[ "$(project -c "select to_regclass('tender') is not null")" = t ] ||
  project -1 -f 001_RenleniaService/src/Renlenia/Data/schema.sql -f example/sample.sql >/dev/null
