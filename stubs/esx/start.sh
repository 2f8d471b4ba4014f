#!/usr/bin/env bash
# Stand-in for the ESX host's vim25 SOAP service: starts it on https://+:443/sdk/ (build first with
# `dotnet build` here). Arguments: [inventory file] [extra http port].
set -eu
cd "$(dirname "$0")"
bash cert.sh
exec mono bin/Debug/net48/esx.exe "$@"
