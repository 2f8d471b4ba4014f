#!/usr/bin/env bash
# Stand-in for the ESX host's vim25 SOAP service: starts it on https://+:443/sdk/ (built here when
# missing). Arguments: [inventory file] [extra http port].
set -eu
cd "$(dirname "$0")"
bash cert.sh
[ -f bin/Debug/net48/esx.exe ] || dotnet build -nologo -v q
exec mono bin/Debug/net48/esx.exe "$@"
