#!/usr/bin/env bash
# Builds the service and starts it with its databases: fastcgi-mono-server4 behind nginx on
# 127.0.0.1:WEB_PORT (default 8085; FastCGI on FASTCGI_PORT, default 9085). "service.sh stop" stops
# the host and the databases.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
SITE="$ROOT/src/Services/WSEllaZoReports"
WEB_PORT="${WEB_PORT:-8085}"
FASTCGI_PORT="${FASTCGI_PORT:-9085}"
RUN_DIR="${RUN_DIR:-/tmp/navigator-web-$WEB_PORT}"

if [ "${1:-start}" = stop ]; then
  [ -f "$RUN_DIR/nginx.pid" ] && kill "$(cat "$RUN_DIR/nginx.pid")" 2>/dev/null || true
  [ -f "$RUN_DIR/fastcgi.pid" ] && kill "$(cat "$RUN_DIR/fastcgi.pid")" 2>/dev/null || true
  rm -f "$RUN_DIR/nginx.pid" "$RUN_DIR/fastcgi.pid"
  bash "$ROOT/scripts/database.sh" stop
  exit 0
fi

# the site's bin/ gets the service with the library, and the stand-in that Web.config names
dotnet build "$SITE/WSEllaZoReports.csproj" -nologo -v q
dotnet build "$ROOT/stubs/SqlServerStandIn/SqlServerStandIn.csproj" -nologo -v q -o "$SITE/bin"
bash "$ROOT/scripts/database.sh"

mkdir -p "$RUN_DIR"
if ! { [ -f "$RUN_DIR/fastcgi.pid" ] && kill -0 "$(cat "$RUN_DIR/fastcgi.pid")" 2>/dev/null; }; then
  nohup fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:"$FASTCGI_PORT" </dev/null >"$RUN_DIR/fastcgi.log" 2>&1 &
  echo $! > "$RUN_DIR/fastcgi.pid"
fi
if ! { [ -f "$RUN_DIR/nginx.pid" ] && kill -0 "$(cat "$RUN_DIR/nginx.pid")" 2>/dev/null; }; then
  cat > "$RUN_DIR/nginx.conf" <<CONF
pid $RUN_DIR/nginx.pid;
error_log $RUN_DIR/nginx-error.log;
events {}
http {
  access_log off;
  client_body_temp_path $RUN_DIR/client_body;
  fastcgi_temp_path $RUN_DIR/fastcgi;
  proxy_temp_path $RUN_DIR/proxy;
  server {
    listen 127.0.0.1:$WEB_PORT;
    root $SITE;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
    }
  }
}
CONF
  nginx -c "$RUN_DIR/nginx.conf"
fi

# the first request compiles the site
for i in $(seq 1 60); do
  curl -sf -o /dev/null "http://127.0.0.1:$WEB_PORT/WSEllaZoReports.asmx?wsdl" && break
  sleep 1
done
echo "WSEllaZoReports: http://127.0.0.1:$WEB_PORT/WSEllaZoReports.asmx (WSDL: ?wsdl; log: $RUN_DIR/fastcgi.log)"
