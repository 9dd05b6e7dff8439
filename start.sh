#!/bin/bash
# Starts the program: builds it (incrementally), starts the catalog update server stand-in
# (stubs/CatalogUpdateServer) on 127.0.0.1:8765 in the background, runs the program under Xvfb
# (or on the display given as DISPLAY=... ./start.sh) and stops the server when the program exits.
set -e
cd "$(dirname "$0")"

APP=BELLANIX.JALBEVAN.DrawingApp/bin/Debug/net48/BELLANIX.JALBEVAN.DrawingApp.exe
SERVER=stubs/CatalogUpdateServer/bin/Debug/net48/CatalogUpdateServer.exe
PORT=8765

dotnet build -v q BELLANIX.JALBEVAN.DrawingApp/BELLANIX.JALBEVAN.DrawingApp.csproj
dotnet build -v q stubs/CatalogUpdateServer/CatalogUpdateServer.csproj

mono "$SERVER" $PORT &
SERVER_PID=$!
trap 'set +e; [ -n "$APP_PID" ] && pkill -P $APP_PID; kill $APP_PID $SERVER_PID 2>/dev/null' EXIT

# Wait until the server answers, so the program's update check finds it.
for i in $(seq 100); do
    (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null && break
    sleep 0.2
done

export MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then
    mono "$APP" &
else
    xvfb-run -a -s "-screen 0 1920x1080x24" mono "$APP" &
fi
APP_PID=$!
wait $APP_PID
