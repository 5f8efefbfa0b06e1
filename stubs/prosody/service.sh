#!/bin/bash
# Stand-in chat server: starts or stops Debian's prosody with prosody.cfg.lua beside this script,
# its data, log and pid file under run/ here. start waits until 127.0.0.1:5222 answers.
cd "$(dirname "$0")" || exit 1
export PROSODY_RUN="$PWD/run"
case "$1" in
start)
    mkdir -p run/data
    nohup prosody -F --config "$PWD/prosody.cfg.lua" >run/stdout.log 2>&1 &
    echo $! >run/service.pid
    for i in $(seq 50); do
        (exec 3<>/dev/tcp/127.0.0.1/5222) 2>/dev/null && exit 0
        sleep 0.2
    done
    echo "prosody did not start; see stubs/prosody/run/" >&2
    exit 1 ;;
stop)
    [ -f run/service.pid ] && kill "$(cat run/service.pid)" 2>/dev/null
    rm -f run/service.pid ;;
*)
    echo "usage: $0 start|stop" >&2
    exit 2 ;;
esac
