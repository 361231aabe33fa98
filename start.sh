#!/bin/sh
# Starts the page at http://127.0.0.1:8080/caes.aspx: nginx, then fastcgi-mono-server4 in the foreground.
cd "$(dirname "$0")" || exit 1
dotnet build caes.csproj -v q || exit 1
mkdir -p tmp
nginx -p "$PWD/" -e tmp/nginx.log -c conf/nginx.conf || exit 1
exec fastcgi-mono-server4 /applications=/:"$PWD/web" /socket=tcp:127.0.0.1:9000
