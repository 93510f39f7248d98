#!/usr/bin/env bash
# bash run.sh test   installs what is missing, starts PostgreSQL, loads the schema, builds and runs the tests
# bash run.sh start  the same setup and build, then starts the program on the user's display
set -euo pipefail
cd "$(dirname "$0")"
mode="${1:-test}"
root=$(pwd)

# Debian packages: Mono to run the net48 builds, Xvfb for windows without a display, PostgreSQL.
need=()
command -v mono >/dev/null || need+=(mono-complete)
[ -e /usr/lib/libgdiplus.so ] || [ -e /usr/lib/libgdiplus.so.0 ] || ls /usr/lib/*/libgdiplus.so* >/dev/null 2>&1 || need+=(libgdiplus)
command -v xvfb-run >/dev/null || need+=(xvfb xauth)
command -v pg_ctlcluster >/dev/null && ls /usr/lib/postgresql/*/bin/postgres >/dev/null 2>&1 || need+=(postgresql)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi

# PostgreSQL on localhost: one database, heatpress, with the schemas sollatra and heatpress.
version=$(ls /usr/lib/postgresql | sort -n | tail -1)
pg_lsclusters -h | grep -q "^$version main" || pg_createcluster "$version" main >/dev/null
pg_ctlcluster "$version" main start 2>/dev/null || true
for i in $(seq 1 30); do su postgres -c "pg_isready -q -h localhost" && break; sleep 1; done
psql_pg() { su postgres -c "psql -q -v ON_ERROR_STOP=1 $*"; }
psql_pg "-tAc \"select 1 from pg_roles where rolname='heatpress'\"" | grep -q 1 \
  || psql_pg "-c \"create role heatpress login password 'heatpress'\""
psql_pg "-tAc \"select 1 from pg_database where datname='heatpress'\"" | grep -q 1 \
  || psql_pg "-c \"create database heatpress owner heatpress\""
# The tests start from a fresh schema; the program keeps its data once the schema is there.
export PGPASSWORD=heatpress
pg_app() { psql -q -v ON_ERROR_STOP=1 -h localhost -U heatpress -d heatpress "$@"; }
if [ "$mode" != start ] || ! pg_app -tAc "select 1 from pg_namespace where nspname='heatpress'" | grep -q 1; then
  pg_app -f HeatPressDatabase/Database/Sollatra.sql -f HeatPressDatabase/Database/HeatPress.sql >/dev/null
fi

dotnet build HeatPressDatabase.slnx -c Release -nologo -v quiet

export MONO_IOMAP=all
export MONO_EVENTLOG_TYPE="local:$root/.eventlog"
mkdir -p "$root/.eventlog"

if [ "$mode" = start ]; then
  exec mono HeatPressDatabase/bin/Release/net48/HeatPressDatabase.exe
fi

runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48*/xunit.console.exe | head -1)
out=tests/HeatPressDatabase.Tests/bin/Release/net48
set +e
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" "$out/HeatPressDatabase.Tests.dll" -noshadow -xml "$out/results.xml"
rc=$?
set -e
passed=$(grep -o 'passed="[0-9]*"' "$out/results.xml" 2>/dev/null | head -1 | grep -o '[0-9]*' || echo 0)
failed=$(grep -o 'failed="[0-9]*"' "$out/results.xml" 2>/dev/null | head -1 | grep -o '[0-9]*' || echo 0)
echo "$passed passed, $failed failed"
[ "$rc" -eq 0 ] && [ "$failed" -eq 0 ] && [ "$passed" -gt 0 ]
