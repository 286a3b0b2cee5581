#!/usr/bin/env bash
# Builds the site, serves a fresh copy of it (empty database) on a free local port, and runs the tests against it.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
cd "$here"
dotnet build src/Helpdesk.csproj -nologo -v q
site=$(mktemp -d /tmp/helpdesk-site.XXXXXX)
chmod 755 "$site"
cp -r src/. "$site"
rm -rf "$site/obj" "$site"/App_Data/*.db "$site/App_Data/Mail"
port=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
SITE_DIR="$site" setsid ./start.sh "$port" > "$site/start.log" 2>&1 &
server=$!
trap 'kill -- -$server 2>/dev/null; rm -rf "$site"' EXIT
for i in $(seq 60); do
    curl -sf -o /dev/null "http://127.0.0.1:$port/Admin/User" && break
    sleep 1
done
SITE_URL="http://127.0.0.1:$port" SITE_DIR="$site" dotnet test tests/Helpdesk.Tests -nologo
