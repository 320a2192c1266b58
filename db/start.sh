#!/usr/bin/env bash
# Makes PostgreSQL 15 run on 127.0.0.1:5433 with the database 'proyectos' and db/schema.sql loaded.
# Idempotent: installs the server only where it is missing, creates the cluster only once, starts it
# only when it is not answering, and reloads the schema (CREATE ... IF NOT EXISTS, ON CONFLICT DO NOTHING).
set -euo pipefail
PGBIN=/usr/lib/postgresql/15/bin
PGDATA="${PGDATA_DIR:-/var/tmp/proyectos-pgdata}"
PORT=5433
SCHEMA="$(cd "$(dirname "$0")" && pwd)/schema.sql"
cd /	# the postgres user may not read the caller's folder

if [ ! -x "$PGBIN/postgres" ]; then
	apt-get update
	DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql-15 || DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi
as_pg() { runuser -u postgres -- "$@"; }

if ! "$PGBIN/pg_isready" -q -h 127.0.0.1 -p "$PORT" -U postgres; then
	if [ ! -f "$PGDATA/PG_VERSION" ]; then
		mkdir -p "$PGDATA"
		chown postgres:postgres "$PGDATA"
		chmod 700 "$PGDATA"
		as_pg "$PGBIN/initdb" -D "$PGDATA" -U postgres -A trust -E UTF8 --locale=C.UTF-8 >/dev/null
		cat >>"$PGDATA/postgresql.conf" <<-EOF
		port = $PORT
		listen_addresses = '127.0.0.1'
		unix_socket_directories = '$PGDATA'
		EOF
	fi
	as_pg "$PGBIN/pg_ctl" -D "$PGDATA" -l "$PGDATA/server.log" -w -t 60 start >/dev/null
	for _ in $(seq 60); do
		"$PGBIN/pg_isready" -q -h 127.0.0.1 -p "$PORT" -U postgres && break
		sleep 1
	done
	"$PGBIN/pg_isready" -h 127.0.0.1 -p "$PORT" -U postgres >/dev/null || { echo "PostgreSQL did not start; see $PGDATA/server.log" >&2; exit 1; }
fi

psql() { PGOPTIONS='-c client_min_messages=warning' "$PGBIN/psql" -X -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p "$PORT" -U postgres "$@"; }
if [ "$(psql -d postgres -tAc "SELECT 1 FROM pg_database WHERE datname = 'proyectos'")" != 1 ]; then
	psql -d postgres -c 'CREATE DATABASE proyectos'
fi
psql -d proyectos -f "$SCHEMA"
echo "PostgreSQL ready on 127.0.0.1:$PORT, database proyectos"
