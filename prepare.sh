# Sourced by test.sh and start.sh: installs the Debian packages that are missing, builds the
# solution, and starts the stand-ins of stubs/ (each folder's service.sh), stopped again on exit.
cd "$(dirname "${BASH_SOURCE[0]}")"
packages="mono-devel libgdiplus xvfb prosody libsqlite3-0 x11-utils xdg-utils dillo"
missing=""
for p in $packages; do
    dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"
done
if [ -n "$missing" ]; then
    echo "installing:$missing"
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null || exit 1
    # a prosody that the package started as a system service would hold the stand-in's port
    service prosody stop >/dev/null 2>&1
fi
export MONO_IOMAP=all MONO_BROWSER_ENGINE=webkit
dotnet build BriviBex.sln -nologo -v q || { echo "build failed"; exit 1; }

started=""
xvfb_pid=""
stop_all() {
    for s in $started; do bash "$s" stop; done
    [ -n "$xvfb_pid" ] && kill "$xvfb_pid" 2>/dev/null
    return 0
}
trap stop_all EXIT
# start_xvfb: a display of our own, for the tests or when none is set
start_xvfb() {
    local n=95
    while [ -e "/tmp/.X$n-lock" ]; do n=$((n + 1)); done
    Xvfb ":$n" -screen 0 1280x1024x24 -nolisten tcp >/dev/null 2>&1 &
    xvfb_pid=$!
    export DISPLAY=":$n"
    for _ in $(seq 50); do xdpyinfo >/dev/null 2>&1 && return 0; sleep 0.1; done
    echo "Xvfb did not start"; exit 1
}
for s in stubs/*/service.sh; do
    [ -e "$s" ] || continue
    bash "$s" start || { echo "$s did not start"; exit 1; }
    started="$s $started"
done
