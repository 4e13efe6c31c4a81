#!/usr/bin/env bash
# The README's example: builds the example program and the SQL Server stand-in, starts the stand-in on a fresh
# database made from the project's schema, points the "CS" data link at it, runs the example under Mono and stops
# the stand-in. Arguments (optional) go to the example: <user> <password>.
set -euo pipefail
cd "$(dirname "$0")/.."
for project in stubs/SqlServerStandIn/SqlServerStandIn.csproj examples/Example/Example.csproj; do
  log="$(dotnet build "$project" -nologo -clp:ErrorsOnly 2>&1)" || { echo "$log" >&2; exit 1; }
done

work="$(mktemp -d /tmp/umapi-example.XXXXXX)"
mono stubs/SqlServerStandIn/bin/Debug/SqlServerStandIn.exe 0 "$work/umapi.db" UMAPILib/sql/schema.sql >"$work/standin.log" 2>&1 &
standin=$!
trap 'kill $standin 2>/dev/null || true; wait $standin 2>/dev/null || true; rm -rf "$work"' EXIT

# port 0: the stand-in picks a free port and prints it
for _ in $(seq 1 100); do
  grep -q "listening on" "$work/standin.log" && break
  kill -0 $standin 2>/dev/null || { cat "$work/standin.log" >&2; exit 1; }
  sleep 0.1
done
port="$(sed -n 's/.*listening on 127\.0\.0\.1:\([0-9]*\).*/\1/p' "$work/standin.log")"
[ -n "$port" ] || { cat "$work/standin.log" >&2; exit 1; }
echo "SQL Server stand-in on 127.0.0.1:$port (new database $work/umapi.db, removed at the end)"

printf '[Default]\nntusers=*\nCS=Provider=SQLOLEDB;Data Source=127.0.0.1,%s;Initial Catalog=UMAPI;User ID=sa;Password=sa\n' "$port" >"$work/datalinks.ini"
REMOTECLIENT_DATALINKS="$work/datalinks.ini" mono examples/Example/bin/Debug/Example.exe "$@"
