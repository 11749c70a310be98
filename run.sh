#!/usr/bin/env bash
# Start: builds the site, creates src/App_Data/AssetMM.db from AssetMM.sql when missing, and serves it
# with fastcgi-mono-server4 behind nginx on http://127.0.0.1:${PORT:-8080}/; stops both on exit.
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
port=${PORT:-8080}
fcgi=${FCGI_PORT:-$((port + 1000))}
run=$root/.run/$port
mkdir -p "$run"

dotnet build "$root/src/AssetMM.csproj" -nologo -v q
[ -f "$root/src/App_Data/AssetMM.db" ] || sqlite3 "$root/src/App_Data/AssetMM.db" < "$root/src/App_Data/AssetMM.sql"

sed -e "s|@RUN@|$run|g" -e "s|@ROOT@|$root|g" -e "s|@PORT@|$port|g" -e "s|@FCGI@|$fcgi|g" \
    "$root/nginx.conf" > "$run/nginx.conf"

fastcgi-mono-server4 /applications=/:"$root/src" /socket=tcp:127.0.0.1:"$fcgi" /printlog=false &
mono_pid=$!
trap 'kill $mono_pid 2>/dev/null; nginx -p "$run" -c "$run/nginx.conf" -s stop 2>/dev/null; wait' EXIT INT TERM
nginx -p "$run" -c "$run/nginx.conf"
echo "AssetMM on http://127.0.0.1:$port/"
wait $mono_pid
