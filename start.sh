#!/bin/bash
# Starts the NEMSIS 3 export web service (006) with its database and stand-ins, on 127.0.0.1:
#   http://127.0.0.1:${PORT:-8089}/HealthCheck.aspx
# Mono's ASP.NET host fastcgi-mono-server4 runs the site (006_nemsis3WS: web.config, pages, bin/)
# behind nginx. Stop it with Ctrl-C.
set -e
cd "$(dirname "$0")"
PORT=${PORT:-8089}
RUN=$PWD/run
mkdir -p "$RUN"

pg_ctlcluster 15 main start 2>/dev/null || true
if ! PGPASSWORD=emsi psql -h 127.0.0.1 -U emsi -d emsi -c 'select 1' >/dev/null 2>&1; then
  db/load.sh
fi

dotnet build 006_nemsis3WS/nemsis3WS.csproj -v q -nologo

cat > "$RUN/nginx.conf" <<CONF
daemon off;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events {}
http {
  access_log off;
  server {
    listen 127.0.0.1:$PORT;
    location / {
      fastcgi_pass 127.0.0.1:9089;
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
    }
  }
}
CONF

export MONO_IOMAP=all
fastcgi-mono-server4 /applications=/:"$PWD/006_nemsis3WS" /socket=tcp:127.0.0.1:9089 > "$RUN/fastcgi.log" 2>&1 &
FASTCGI=$!
trap 'kill $FASTCGI 2>/dev/null; kill $(cat "$RUN/nginx.pid" 2>/dev/null) 2>/dev/null' EXIT
echo "NEMSIS service: http://127.0.0.1:$PORT/HealthCheck.aspx"
nginx -c "$RUN/nginx.conf"
