#!/usr/bin/env bash
# Builds every part in the solution and runs all tests (net48 under Mono, WinForms under Xvfb).
set -euo pipefail
cd "$(dirname "$0")"
make -s -C stubs/XnpClientX86
make -s -C stubs/decoderDLL
dotnet build Brimeto.sln
xvfb-run -a dotnet test Brimeto.sln --no-build
