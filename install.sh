#!/usr/bin/env bash
# Installs what the build, the tests and the start need, when it is missing: Mono (mono-complete,
# which also holds Mono.Data.Sqlite), its FastCGI server and nginx, from Debian's packages.
# The .NET SDK that builds and tests is the machine's own.
set -e
missing=()
for p in mono-complete mono-fastcgi-server4 nginx-light; do
    dpkg -s "$p" >/dev/null 2>&1 || missing+=("$p")
done
if [ ${#missing[@]} -gt 0 ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${missing[@]}"
fi
command -v dotnet >/dev/null || { echo "the .NET SDK (dotnet) is needed" >&2; exit 1; }
