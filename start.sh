#!/bin/bash
# Запуск: сборка, заглушка сервера магазина на 127.0.0.1:8080 и Kassa.exe под Mono
cd "$(dirname "$0")"
dotnet build || exit 1
mcs -out:stubs/install/1.0.1/Unistall.exe stubs/Unistall.cs || exit 1
python3 stubs/server.py 8080 & stub=$!
trap 'kill $stub' EXIT
sed -i 's#key="server" value="[^"]*"#key="server" value="http://127.0.0.1:8080"#' bin/Debug/net48/Kassa.exe.config
mono bin/Debug/net48/Kassa.exe
