#!/bin/bash
# ./start.sh [port]: builds the site, makes its database when it is missing and serves it on
# http://127.0.0.1:port (8080 by default) until stopped. PROGRAM_DB names another database file.
set -e
cd "$(dirname "$0")"
port=${1:-8080}
db=${PROGRAM_DB:-src/App_Data/program.db}
dotnet build src/Program.csproj -v q -nologo
[ -f "$db" ] || sqlite3 "$db" < src/App_Data/schema.sql
run=$(mktemp -d)
sed "s/FCGI_PORT/$((port + 1000))/; s/PORT/$port/" nginx.conf > "$run/nginx.conf"
trap 'trap - EXIT; kill $(jobs -p) 2>/dev/null; rm -rf "$run"' EXIT INT TERM
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:$((port + 1000)) &
nginx -p "$run" -c "$run/nginx.conf" -g 'daemon off;' &
echo "serving http://127.0.0.1:$port/Account/Login.aspx"
wait
