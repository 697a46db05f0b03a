#!/bin/bash
# Starts or stops the web services: fastcgi-mono-server4 on the web folder behind nginx, both on
# 127.0.0.1. Usage: host.sh start | stop
set -e
here=$(cd "$(dirname "$0")" && pwd)
run="$here/run"
web="$here/src/FrontOfficeOrcaAdapter"

case "$1" in
start)
    mkdir -p "$run"
    MONO_IOMAP=all nohup fastcgi-mono-server4 /applications=/:"$web" /socket=tcp:127.0.0.1:9000 \
        > "$run/fastcgi.log" 2>&1 &
    echo $! > "$run/fastcgi.pid"
    nginx -p "$here/" -c nginx.conf
    # The first request compiles the page, so wait until a service answers.
    for i in $(seq 1 60); do
        if curl -sf -o /dev/null "http://127.0.0.1:8080/FrontOfficeOrcaAdapter.asmx"; then
            echo "Web services at http://127.0.0.1:8080/"
            exit 0
        fi
        sleep 1
    done
    echo "The web services did not answer; see $run" >&2
    exit 1
    ;;
stop)
    [ -f "$run/nginx.pid" ] && nginx -p "$here/" -c nginx.conf -s stop || true
    [ -f "$run/fastcgi.pid" ] && kill "$(cat "$run/fastcgi.pid")" 2>/dev/null || true
    rm -f "$run/fastcgi.pid"
    ;;
*)
    echo "usage: $0 start | stop" >&2
    exit 2
    ;;
esac
