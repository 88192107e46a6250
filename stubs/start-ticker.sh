#!/usr/bin/env bash
# Starts the stand-in server (StubServer, on port $STUB_PORT, 8731 unless set) with the data in
# stubs/data, then the ticker with the stand-ins: stubs/windows first on PATH, the server as its
# HTTP proxy and MONO_IOMAP=all. The server ends when the ticker ends. Build first (see README).
set -u
here="$(cd "$(dirname "$0")" && pwd)"
port="${STUB_PORT:-8731}"
# Windows always has this key; Mono's registry has none until one is made.
mkdir -p "$HOME/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run"
mono "$here/StubServer/bin/Debug/net48/StubServer.exe" "$port" "$here/data" &
server=$!
trap 'kill $server 2>/dev/null' EXIT
sleep 1
PATH="$here/windows:$PATH" http_proxy="http://127.0.0.1:$port" MONO_IOMAP=all mono "$here/../bin/Debug/DesktopTicker.exe" "$@"
