#!/usr/bin/env bash
# Starts the stand-in server (StubServer, on port $STUB_PORT, 8731 unless set) with the data in
# stubs/data, then the ticker with the stand-ins: stubs/windows first on PATH, the server as its
# HTTP proxy and MONO_IOMAP=all. The server ends once the ticker has ended and neither the updater
# nor a ticker of the same build folder runs (an update starts the ticker again). Build first.
set -u
here="$(cd "$(dirname "$0")" && pwd)"
port="${STUB_PORT:-8731}"
bin="$(cd "$here/../bin/Debug" && pwd -P)"
# Windows always has this key; Mono's registry has none until one is made.
mkdir -p "$HOME/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run"
mono "$here/StubServer/bin/Debug/net48/StubServer.exe" "$port" "$here/data" &
server=$!
trap 'kill $server 2>/dev/null' EXIT
sleep 1
PATH="$here/windows:$PATH" http_proxy="http://127.0.0.1:$port" MONO_IOMAP=all mono "$here/../bin/Debug/DesktopTicker.exe" "$@"
# True while a process runs $bin/DesktopTicker.exe or $bin/DesktopTickerUpdate.exe, by real path.
build_runs() {
    local f arg
    for f in /proc/[0-9]*/cmdline; do
        while IFS= read -r -d '' arg; do
            case "$arg" in
            *DesktopTicker.exe | *DesktopTickerUpdate.exe)
                arg="$(cd "${f%/cmdline}/cwd" 2>/dev/null && realpath -m "$arg")"
                [ "$arg" = "$bin/DesktopTicker.exe" ] || [ "$arg" = "$bin/DesktopTickerUpdate.exe" ] && return 0
                ;;
            esac
        done 2>/dev/null < "$f"
    done
    return 1
}
# Checked twice a second apart, since the updater ends just after it has started the ticker.
while build_runs || { sleep 1; build_runs; }; do
    sleep 1
done
