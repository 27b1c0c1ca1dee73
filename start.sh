#!/bin/bash
# Builds the site, makes its missing databases from their .sql files and serves it on
# http://127.0.0.1:PORT/ with mono-fastcgi-server4 behind nginx until stopped.
# usage: ./start.sh [port] [site folder]    (defaults 8080 and src; NOBUILD=1 skips the build)
set -e
cd "$(dirname "$0")"
port=${1:-8080}
site=$(realpath "${2:-src}")
[ -n "$NOBUILD" ] || dotnet build src/talsatia.csproj -nologo -v q
for sql in "$site/talsatia.sql" "$site/jiameng/zhaopin.sql"; do
	[ -f "${sql%.sql}.mdb" ] || sqlite3 "${sql%.sql}.mdb" < "$sql"
done
run=$(mktemp -d)
trap 'kill $fcgi $web 2>/dev/null; wait; rm -rf "$run"' EXIT
trap exit INT TERM
cat > "$run/nginx.conf" <<CONF
daemon off;
user $(id -un);
pid nginx.pid;
events {}
http {
	access_log off;
	client_body_temp_path body;
	fastcgi_temp_path fastcgi;
	server {
		listen 127.0.0.1:$port;
		root $site;
		location / {
			include /etc/nginx/fastcgi_params;
			fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
			fastcgi_param PATH_INFO "";
			fastcgi_pass unix:$run/fastcgi.sock;
		}
	}
}
CONF
fastcgi-mono-server4 /applications=/:"$site" /socket=unix:"$run/fastcgi.sock" &
fcgi=$!
nginx -p "$run" -c "$run/nginx.conf" -e "$run/error.log" &
web=$!
echo "serving $site on http://127.0.0.1:$port/"
wait
