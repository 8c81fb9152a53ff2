#!/usr/bin/env bash
# Builds the site, makes sure MariaDB runs with the schema loaded, then serves the site on
# http://127.0.0.1:8080/ with fastcgi-mono-server4 behind nginx until stopped.
set -e
cd "$(dirname "$0")"
dotnet build -nologo -v q
if ! mysqladmin ping >/dev/null 2>&1; then
    mysqld_safe >/dev/null &
    until mysqladmin ping >/dev/null 2>&1; do sleep 1; done
fi
mysql < db/schema.sql
fastcgi-mono-server4 /applications=/:"$PWD/site" /socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD" -c nginx.conf
