#!/bin/sh
# Starts the web site: Debian's mono-fastcgi-server4 serving the built site folder, and nginx in front of it,
# both on 127.0.0.1 (http://127.0.0.1:8080/Login.aspx). Run after the build:
#   dotnet build Velrarix.CMS.Web/Velrarix.CMS.Web.csproj && Velrarix.CMS.Web/host/start-site.sh
# Usage: start-site.sh [SITE_DIR]   (default: the site folder of the build, bin/Debug/net48/site)
# Environment: HTTP_PORT (8080), FASTCGI_PORT (9000), RUN_DIR (/tmp/velrarix-cms-web).
# Stops both with Ctrl+C (or a TERM to this script).
set -eu

HERE=$(cd "$(dirname "$0")" && pwd)
SITE=${1:-$HERE/../bin/Debug/net48/site}
SITE=$(cd "$SITE" && pwd)
HTTP_PORT=${HTTP_PORT:-8080}
FASTCGI_PORT=${FASTCGI_PORT:-9000}
RUN=${RUN_DIR:-/tmp/velrarix-cms-web}

if [ ! -f "$SITE/PrecompiledApp.config" ] || [ ! -f "$SITE/bin/Velrarix.CMS.Web.dll" ]; then
    echo "start-site.sh: $SITE is not a built site folder (build Velrarix.CMS.Web/Velrarix.CMS.Web.csproj first)" >&2
    exit 1
fi
for tool in fastcgi-mono-server4 nginx; do
    if ! command -v "$tool" >/dev/null 2>&1 && [ ! -x "/usr/sbin/$tool" ]; then
        echo "start-site.sh: $tool is missing (apt-get install -y nginx mono-fastcgi-server4)" >&2
        exit 1
    fi
done

mkdir -p "$RUN" "$SITE/App_Data/Logs"
sed -e "s|@SITE@|$SITE|g" -e "s|@RUN@|$RUN|g" -e "s|@HTTP_PORT@|$HTTP_PORT|g" -e "s|@FASTCGI_PORT@|$FASTCGI_PORT|g" \
    "$HERE/nginx.conf" > "$RUN/nginx.conf"

# Mono keeps its ASP.NET temporary files under the user's home; the fastcgi server logs beside nginx.
fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:"$FASTCGI_PORT" \
    /logfile="$RUN/fastcgi.log" /loglevels=Standard /printlog=false > "$RUN/fastcgi.out" 2>&1 &
FASTCGI_PID=$!
PATH="$PATH:/usr/sbin" nginx -c "$RUN/nginx.conf" -p "$RUN" &
NGINX_PID=$!

stop() {
    kill "$NGINX_PID" "$FASTCGI_PID" 2>/dev/null || true
    wait 2>/dev/null || true
}
trap stop INT TERM EXIT

echo "Velrarix CMS web site: http://127.0.0.1:$HTTP_PORT/Login.aspx (site $SITE, logs $RUN)"
wait "$NGINX_PID"
