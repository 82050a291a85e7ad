#!/usr/bin/env bash
# Starts a private PostgreSQL cluster on 127.0.0.1 (port: DB_PORT, default 54329; folder: DB_DIR),
# creates the databases Globe and Universal and loads their schema. A running cluster is left as it is.
# "database.sh stop" stops it.
set -euo pipefail
DB_PORT="${DB_PORT:-54329}"
DB_DIR="${DB_DIR:-/tmp/navigator-pg-$DB_PORT}"
PG_BIN="${PG_BIN:-$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)}"
SCHEMA="$(cd "$(dirname "$0")/../src/Services/WSEllaZoReports/Database" && pwd)"

# as root the cluster belongs to the user postgres
as_owner() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }
psql_db() { PGOPTIONS="-c client_min_messages=warning" as_owner "$PG_BIN/psql" -X -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p "$DB_PORT" -U postgres "$@"; }

if [ "${1:-start}" = stop ]; then
  as_owner "$PG_BIN/pg_ctl" -D "$DB_DIR/data" status >/dev/null 2>&1 && as_owner "$PG_BIN/pg_ctl" -D "$DB_DIR/data" -m fast -w stop
  exit 0
fi

if ! as_owner "$PG_BIN/pg_ctl" -D "$DB_DIR/data" status >/dev/null 2>&1; then
  mkdir -p "$DB_DIR"
  [ "$(id -u)" = 0 ] && chown postgres "$DB_DIR"
  [ -f "$DB_DIR/data/PG_VERSION" ] || as_owner "$PG_BIN/initdb" -D "$DB_DIR/data" -U postgres --auth=trust -E UTF8 >/dev/null
  as_owner "$PG_BIN/pg_ctl" -D "$DB_DIR/data" -l "$DB_DIR/log" -w \
    -o "-c listen_addresses=127.0.0.1 -p $DB_PORT -k $DB_DIR" start >/dev/null
fi

for db in Globe Universal; do
  [ "$(psql_db -d postgres -v db="$db" -tA <<< "SELECT 1 FROM pg_database WHERE datname = :'db'")" = 1 ] || psql_db -d postgres -v db="$db" <<< 'CREATE DATABASE :"db"'
  psql_db -d "$db" -f - < "$SCHEMA/$db.sql"
done
echo "PostgreSQL on 127.0.0.1:$DB_PORT (databases Globe, Universal)"
