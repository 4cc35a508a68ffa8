#!/bin/bash
# Starts the NEMSIS 3 export web service (006) with its database and stand-ins, all on 127.0.0.1:
#   http://127.0.0.1:${PORT:-8089}/HealthCheck.aspx   http://127.0.0.1:${PORT:-8089}/Service.svc
# Mono's ASP.NET host fastcgi-mono-server4 runs the site (006_nemsis3WS: web.config, pages, bin/)
# behind nginx. Beside it: PostgreSQL (the charts database, loaded when missing), the S3 stand-in
# (moto, port 4566), the NEMSIS web service stand-in (port 8099; point a tb_nemsis3_webservices
# row's url at http://127.0.0.1:8099/) and the SMTP stand-in (port 25, mails into run/mail).
# Stop it with Ctrl-C.
set -e
cd "$(dirname "$0")"
PORT=${PORT:-8089}
ROOT=$PWD
RUN=$ROOT/run
mkdir -p "$RUN/mail" /tmp/nemsis3WS/xml
export MONO_IOMAP=all LANG=en_US.UTF-8 AWS_ENDPOINT_URL_S3=http://127.0.0.1:4566

pg_ctlcluster 15 main start 2>/dev/null || true
if ! PGPASSWORD=emsi psql -h 127.0.0.1 -U emsi -d emsi -c 'select 1' >/dev/null 2>&1; then
  db/load.sh
fi

dotnet build 006_nemsis3WS/nemsis3WS.csproj -v q -nologo
dotnet build stubs/NemsisWsServer/NemsisWsServer.csproj -v q -nologo

PIDS=""
trap 'kill $PIDS 2>/dev/null; kill $(cat "$RUN/nginx.pid" 2>/dev/null) 2>/dev/null' EXIT
PIDS="$PIDS $(sh stubs/s3/start.sh 4566)"
curl -s -X PUT "$AWS_ENDPOINT_URL_S3/nemsis-exports" >/dev/null
mono stubs/NemsisWsServer/bin/Debug/net48/NemsisWsServer.exe 8099 > "$RUN/nemsisws.log" 2>&1 &
PIDS="$PIDS $!"
python3 stubs/smtp/server.py "$RUN/mail" 25 > "$RUN/smtp.log" 2>&1 &
PIDS="$PIDS $!"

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

# The site's folder is the server's working folder: web.config names its xsd/ and bin/schematron/
# relative to it.
(cd 006_nemsis3WS && exec fastcgi-mono-server4 /applications=/:"$ROOT/006_nemsis3WS" /socket=tcp:127.0.0.1:9089) > "$RUN/fastcgi.log" 2>&1 &
PIDS="$PIDS $!"
echo "NEMSIS service: http://127.0.0.1:$PORT/Service.svc (health: http://127.0.0.1:$PORT/HealthCheck.aspx)"
nginx -c "$RUN/nginx.conf"
