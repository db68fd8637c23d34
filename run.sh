#!/usr/bin/env bash
# Builds everything, starts the stand-in web server (stubs/StandInServer) and then the program, or with
# "test" the tests under xvfb-run, with http_proxy pointing at the stand-in; stops the stand-in after.
# Settings: STANDIN_PORT (default 8085), STANDIN_ANSWER (its answer to check_info; default empty: nothing new).
set -eu
cd "$(dirname "$0")"
dotnet build -nologo -v q
port=${STANDIN_PORT:-8085}
mono stubs/StandInServer/bin/Debug/net48/StandInServer.exe "$port" "${STANDIN_ANSWER:-}" &
standin=$!
trap 'kill $standin' EXIT
for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.2; done
export http_proxy=http://127.0.0.1:$port MONO_IOMAP=all
if [ "${1:-}" = test ]; then
    xvfb-run -a dotnet test --no-build
else
    mono src/bin/Debug/net48/KeywordSearch.exe
fi
