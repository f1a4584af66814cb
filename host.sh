#!/usr/bin/env bash
# Builds the Director (src/) and the back ends' stand-ins (stubs/), and serves both through nginx
# and mono's FastCGI server on http://localhost:8080 (/Director.asmx, /stubs/*.asmx).
#   ./host.sh serve   build, then serve in the foreground until Ctrl-C
#   ./host.sh test    build, start the host, run the tests, stop the host
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$PWD PORT=8080 FCGI=9080 RUN=/tmp/director-host

start() {
    dotnet build tests/Director.Tests.csproj -nologo -v q
    rm -rf "$RUN" && mkdir -p "$RUN"
    sed "s#@RUN@#$RUN#g; s#@PORT@#$PORT#g; s#@FCGI@#$FCGI#g" host/nginx.conf > "$RUN/nginx.conf"
    fastcgi-mono-server4 /applications=/:"$ROOT/src/",/stubs:"$ROOT/stubs/" /socket=tcp:127.0.0.1:$FCGI \
        > "$RUN/mono.log" 2>&1 &
    echo $! > "$RUN/mono.pid"
    nginx -c "$RUN/nginx.conf" -g 'daemon off;' &
    echo $! > "$RUN/nginx.pid.fg"
    for i in $(seq 1 60); do
        curl -sf -o /dev/null "http://localhost:$PORT/Director.asmx?wsdl" && return 0
        sleep 1
    done
    echo "host did not start; see $RUN/mono.log" >&2
    return 1
}

stop() {
    kill "$(cat "$RUN/nginx.pid.fg")" "$(cat "$RUN/mono.pid")" 2>/dev/null || true
}

case "${1:-}" in
    serve)
        trap stop EXIT
        start
        echo "serving http://localhost:$PORT/Director.asmx"
        wait
        ;;
    test)
        trap stop EXIT
        start
        dotnet test tests/Director.Tests.csproj --no-build -nologo
        ;;
    *)
        echo "usage: $0 serve|test" >&2
        exit 2
        ;;
esac
