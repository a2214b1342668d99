#!/usr/bin/env bash
# Starts the panel on 127.0.0.1:PORT (the first argument, else $PORT, else 8080): Mono's FastCGI
# server runs the web root (web/, built by build.sh) and nginx answers HTTP in front of it.
# Runs until stopped; SIGINT or SIGTERM stops both.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
port="${1:-${PORT:-8080}}"
web="$here/web"
run="$(mktemp -d /tmp/panel-run.XXXXXX)"
fastcgi_port="$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')"
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
    include /etc/nginx/mime.types;
    access_log off;
    client_body_temp_path $run/body;
    fastcgi_temp_path $run/fastcgi;
    proxy_temp_path $run/proxy;
    scgi_temp_path $run/scgi;
    uwsgi_temp_path $run/uwsgi;
    server {
        listen 127.0.0.1:$port;
        root $web;
        # As IIS does, bin and App_Data are never served.
        location ~* ^/(bin|App_Data)/ {
            return 404;
        }
        location ~ ^/(Content|Scripts|node_modules)/ {
            try_files \$uri =404;
        }
        location / {
            fastcgi_pass 127.0.0.1:$fastcgi_port;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
fastcgi-mono-server4 /applications=/:"$web" /socket=tcp:127.0.0.1:"$fastcgi_port" &
mono_pid=$!
nginx -c "$run/nginx.conf" -p "$run" &
nginx_pid=$!
trap 'kill $mono_pid $nginx_pid 2>/dev/null; wait; rm -rf "$run"' EXIT INT TERM
echo "The panel is at http://127.0.0.1:$port/"
wait
