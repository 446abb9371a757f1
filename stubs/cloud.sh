#!/bin/bash
# Runs the cloud stand-in (stubs/CloudServer) on 127.0.0.1:8086 in the foreground until killed.
# Data folder: ${CLOUD_DATA:-/tmp/jycloud}. Extra arguments are passed on, e.g. --user name:password[:phone].
# Build first: dotnet build stubs/CloudServer/CloudServer.csproj -c Release
cd "$(dirname "$0")/.."
exec mono stubs/CloudServer/bin/Release/net48/CloudServer.exe 8086 "${CLOUD_DATA:-/tmp/jycloud}" "$@"
