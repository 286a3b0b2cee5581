#!/usr/bin/env bash
# Serves the built site on http://127.0.0.1:PORT/ (fastcgi-mono-server4 behind nginx) until stopped.
# Usage: ./start.sh [PORT]   PORT defaults to 8080; SITE_DIR serves another copy of src/.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
port=${1:-8080}
site=$(cd "${SITE_DIR:-$here/src}" && pwd)
run=$(mktemp -d /tmp/helpdesk.XXXXXX)
chmod 755 "$run"
sed -e "s|@PORT@|$port|g" -e "s|@SITE@|$site|g" -e "s|@RUN@|$run|g" "$here/nginx.conf" > "$run/nginx.conf"
cd "$site"
(umask 0; exec fastcgi-mono-server4 /applications=/:. /socket=unix:"$run/fastcgi.sock") &
fcgi=$!
nginx -e "$run/error.log" -c "$run/nginx.conf" &
web=$!
trap 'kill $fcgi $web 2>/dev/null; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
echo "Serving http://127.0.0.1:$port/Admin/User"
wait -n
