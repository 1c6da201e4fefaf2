#!/usr/bin/env bash
# Starts the SQL Server stand-in: Debian's PostgreSQL cluster (apt package postgresql), the Sage
# company database SAGEDEMO loaded fresh from schema.sql and seed.sql, the licence server's database
# KeygenData and master fresh and empty (013's tests create KeygenData's tables), each with tsql.sql's
# T-SQL functions, then the TDS listener on
# 127.0.0.1:1433 (user/password and port in standin.settings.json) in the background.
# Installs nothing. Run as root (or as a user that may run "su postgres"). Log: stubs/SqlServer/standin.log.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
db=SAGEDEMO
port=$(python3 -c "import json,sys;print(json.load(open(sys.argv[1]))['Port'])" "$here/standin.settings.json")
aspg() { if [ "$(id -un)" = postgres ]; then bash -c "$1"; else su postgres -c "$1"; fi; }

# a previous stand-in started by this script
if [ -f "$here/standin.pid" ]; then
  kill "$(cat "$here/standin.pid")" 2>/dev/null || true
  rm -f "$here/standin.pid"
  sleep 1
fi

# PostgreSQL
ver=$(ls /usr/lib/postgresql | sort -V | tail -1)
pg_lsclusters -h | awk '{print $1" "$2}' | grep -qx "$ver main" || pg_createcluster "$ver" main >/dev/null
pg_ctlcluster "$ver" main start >/dev/null 2>&1 || true
for _ in $(seq 1 30); do pg_isready -q -h 127.0.0.1 && break; sleep 1; done
pg_isready -q -h 127.0.0.1 || { echo "PostgreSQL did not start"; exit 1; }

# role and databases, created fresh: T-SQL functions in each, the Sage schema and seed in SAGEDEMO
aspg "psql -qtA -c \"SELECT 1 FROM pg_roles WHERE rolname='sage'\" | grep -q 1 || psql -q -c \"CREATE ROLE sage LOGIN PASSWORD 'sage'\""
export PGPASSWORD=sage PGOPTIONS="-c client_min_messages=warning"
for d in "$db" KeygenData master; do
  aspg "psql -q -c 'DROP DATABASE IF EXISTS \"$d\" WITH (FORCE)' -c 'CREATE DATABASE \"$d\" OWNER sage'"
  # int to bit (boolean) converts on assignment as in SQL Server: SET flag = 1, DEFAULT (0)
  aspg "psql -q -d '$d'" <<'SQL'
CREATE EXTENSION IF NOT EXISTS citext;
UPDATE pg_cast SET castcontext = 'a' WHERE castsource = 'integer'::regtype AND casttarget = 'boolean'::regtype;
-- a string parameter (nvarchar, a NULL one too) converts on assignment to the column's type, as in SQL Server
CREATE CAST (citext AS timestamp) WITH INOUT AS ASSIGNMENT;
CREATE CAST (citext AS smallint) WITH INOUT AS ASSIGNMENT;
CREATE CAST (citext AS integer) WITH INOUT AS ASSIGNMENT;
CREATE CAST (citext AS bigint) WITH INOUT AS ASSIGNMENT;
CREATE CAST (citext AS numeric) WITH INOUT AS ASSIGNMENT;
CREATE CAST (citext AS double precision) WITH INOUT AS ASSIGNMENT;
CREATE CAST (citext AS uuid) WITH INOUT AS ASSIGNMENT;
SQL
  psql -h 127.0.0.1 -U sage -d "$d" -q -v ON_ERROR_STOP=1 -f "$here/tsql.sql"
done
psql -h 127.0.0.1 -U sage -d "$db" -q -v ON_ERROR_STOP=1 -f "$here/schema.sql" 2>&1 | grep -v NOTICE || true
psql -h 127.0.0.1 -U sage -d "$db" -q -v ON_ERROR_STOP=1 -f "$here/seed.sql"

# the stand-in
dotnet build "$here/SqlServerStandIn.csproj" -nologo -v:q -clp:NoSummary >/dev/null
setsid nohup dotnet "$here/bin/Debug/net10.0/SqlServerStandIn.dll" "$here/standin.settings.json" >"$here/standin.log" 2>&1 &
echo $! >"$here/standin.pid"
for _ in $(seq 1 60); do
  if (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then echo "SQL Server stand-in listening on 127.0.0.1:$port"; exit 0; fi
  sleep 0.5
done
echo "SQL Server stand-in did not start (see $here/standin.log)"
exit 1
