#!/bin/bash
# Тесты под Mono с заглушкой сервера на 127.0.0.1:8081; без дисплея запускает себя под Xvfb 1366x768
cd "$(dirname "$0")"
[ -n "$DISPLAY" ] || exec xvfb-run -a -s "-screen 0 1366x768x24" bash "$0" "$@"
python3 stubs/server.py 8081 2>/dev/null & stub=$!
trap 'kill $stub' EXIT
for i in {1..50}; do (: </dev/tcp/127.0.0.1/8081) 2>/dev/null && break; sleep 0.2; done
dotnet test tests
