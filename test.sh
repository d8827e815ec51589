#!/bin/bash
# Тесты под Mono; без дисплея запускает себя под Xvfb 1366x768
cd "$(dirname "$0")"
[ -n "$DISPLAY" ] || exec xvfb-run -a -s "-screen 0 1366x768x24" bash "$0" "$@"
dotnet test tests
