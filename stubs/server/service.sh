#!/usr/bin/env bash
# Stand-in for the school platform's web servers: builds stubs/server with mcs (mono-devel) and
# runs it on http://127.0.0.1:18080/ ; data in data.xml. Usage: service.sh start|stop
set -u
cd "$(dirname "$0")"
port=18080
pidfile=run/server.pid
case "${1:-}" in
start)
    mkdir -p run www/bin
    if [ -f "$pidfile" ] && kill -0 "$(cat "$pidfile")" 2>/dev/null; then exit 0; fi
    mcs -nologo -debug -out:www/bin/Server.exe -r:System.Web.dll -r:System.Web.Services.dll \
        -r:System.Web.Extensions.dll -r:System.Data.dll -r:System.Xml.dll -r:System.Drawing.dll \
        Server.cs Store.cs Services.cs Handler.cs || exit 1
    nohup mono --debug www/bin/Server.exe www data.xml run "http://127.0.0.1:$port/" >run/server.log 2>&1 &
    echo $! >"$pidfile"
    for _ in $(seq 1 100); do
        if (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then exit 0; fi
        if ! kill -0 "$(cat "$pidfile")" 2>/dev/null; then cat run/server.log; exit 1; fi
        sleep 0.2
    done
    echo "server did not answer on port $port" >&2; exit 1
    ;;
stop)
    if [ -f "$pidfile" ]; then kill "$(cat "$pidfile")" 2>/dev/null; rm -f "$pidfile"; fi
    ;;
*)
    echo "usage: $0 start|stop" >&2; exit 2
    ;;
esac
