#!/usr/bin/env bash
# Starts the stand-in host: builds the back end, then fastcgi-mono-server4 behind nginx serving
# web/ on 127.0.0.1:$PORT (default 8080). The database web/App_Data/shop.db is made from
# schema.sql beside it on the first request when it is missing.
set -e
cd "$(dirname "$0")/.."
PORT=${PORT:-8080}
FCGI_PORT=${FCGI_PORT:-9081}
RUN=/tmp/backend-run-$PORT
dotnet build Backend.csproj -nologo -v q
mkdir -p web/upload "$RUN"
[ -f "$RUN/nginx.pid" ] && kill "$(cat "$RUN/nginx.pid")" 2>/dev/null || true
pkill -f "fastcgi-mono-server4.*tcp:127.0.0.1:$FCGI_PORT" 2>/dev/null || true
sed -e "s#@PORT@#$PORT#; s#@FCGI_PORT@#$FCGI_PORT#; s#@WEB@#$PWD/web#; s#@RUN@#$RUN#g" stubs/nginx.conf > "$RUN/nginx.conf"
MONO_IOMAP=all nohup fastcgi-mono-server4 /applications=/:"$PWD/web" /socket=tcp:127.0.0.1:$FCGI_PORT > "$RUN/fastcgi.log" 2>&1 &
nginx -c "$RUN/nginx.conf"
echo "Back end at http://127.0.0.1:$PORT/ (sign in as admin / admin123)"
