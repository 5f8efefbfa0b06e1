#!/usr/bin/env bash
# Installs what is missing, builds, starts the stand-ins and the program: on the current DISPLAY,
# or on an Xvfb of its own when none is set. The stand-ins stop when the program exits; the
# program restarts itself (switch user, reconnect), so they stop once no copy of it runs.
set -u
source "$(dirname "$0")/prepare.sh"
[ -n "${DISPLAY:-}" ] || { start_xvfb; echo "no DISPLAY: the program runs on Xvfb $DISPLAY"; }
exe="$PWD/BriviBex/bin/Debug/BriviBex.exe"
# The program reads data\Face and other relative paths from its own folder.
(cd "$(dirname "$exe")" && mono "$exe")
while pgrep -f -- "$exe" >/dev/null; do sleep 1; done
