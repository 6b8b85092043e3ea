#!/usr/bin/env bash
# Serves the sample browser (this folder, the web root, after the build) on
# http://127.0.0.1:$PORT/ : nginx listens there and hands every request to fastcgi-mono-server4
# on 127.0.0.1:$FCGI_PORT. Settings (environment):
#   PORT         the port nginx listens on (default 8080)
#   FCGI_PORT    the port between nginx and the ASP.NET host (default PORT + 1)
#   NORTHWIND_DB the SQLite database the grid demos read (default: a new Northwind.db in this
#                run's temp folder, filled from App_Data/Orders.txt on first use)
# Runs until stopped (Ctrl-C or a TERM signal), or until one of the two servers stops; then stops
# the other and removes its temp folder.
set -u
root=$(cd "$(dirname "$0")" && pwd)
port=${PORT:-8080}
fcgi_port=${FCGI_PORT:-$((port + 1))}
run=$(mktemp -d "${TMPDIR:-/tmp}/samplebrowser.XXXXXX")
export NORTHWIND_DB="${NORTHWIND_DB:-$run/Northwind.db}"
# The code's file names are matched without regard to case and with backslashes (/mobile/tools
# finds Views/Mobile/Tools.cshtml); Mono compiles the views into TMPDIR.
export MONO_IOMAP=all TMPDIR="$run"
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log $run/error.log;
worker_processes 1;
events { worker_connections 64; }
http {
    access_log off;
    client_body_temp_path $run/body;
    fastcgi_temp_path $run/fastcgi;
    proxy_temp_path $run/proxy;
    scgi_temp_path $run/scgi;
    uwsgi_temp_path $run/uwsgi;
    server {
        listen 127.0.0.1:$port;
        root $root;
        location / {
            fastcgi_pass 127.0.0.1:$fcgi_port;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
fastcgi-mono-server4 /applications=/:"$root" /socket=tcp:127.0.0.1:"$fcgi_port" &
fcgi=$!
"$(PATH="$PATH:/usr/sbin" command -v nginx)" -e "$run/error.log" -p "$run" -c "$run/nginx.conf" &
web=$!
trap 'kill $fcgi $web 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
echo "Sample browser on http://127.0.0.1:$port/"
wait -n
