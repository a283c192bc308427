#!/usr/bin/env bash
# Builds the parts that compile (DxpAppServer.slnf lists them) and the test projects.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build DxpAppServer.slnf -nologo -v:q -clp:ErrorsOnly "$@"
