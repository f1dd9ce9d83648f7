#!/bin/bash
# Starts one part under Mono after a build: ./start.sh 001 (French), 002 (Portuguese), 003 (English), 004 (Hindi)
set -e
cd "$(dirname "$0")"
part=$(echo "$1"_*)
export MONO_IOMAP=all
export MONO_HELP_VIEWER="${MONO_HELP_VIEWER:-xchm}"
# Mono's registry lacks the Run key that every Windows has.
mkdir -p ~/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run
exec mono "$part/src/bin/Debug/net48/${part#*_}.exe"
