#!/usr/bin/env bash
# Installs what is missing, builds src/ and serves it on http://127.0.0.1:8080/ until stopped:
# Mono's FastCGI server on 127.0.0.1:9000 with nginx (nginx.conf) in front of it.
set -e
cd "$(dirname "$0")"
packages="mono-fastcgi-server4 nginx-light mono-mcs libmono-system-web-mvc3.0-cil"
dpkg -s $packages >/dev/null 2>&1 || { apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y $packages; }
dotnet build src
prefix=$(mktemp -d)
trap 'kill $fastcgi $web 2>/dev/null; wait; rm -rf "$prefix"' EXIT
trap exit INT TERM
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 & fastcgi=$!
nginx -p "$prefix" -c "$PWD/nginx.conf" & web=$!
wait
