#!/usr/bin/env bash
# Builds the program and its tests, then runs every test under Mono on a virtual X display.
set -euo pipefail
cd "$(dirname "$0")/.."
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
dotnet build tests -c Release -nologo -v q
# cups-pdf writes into the PDF folder of the user's own home.
export CUPS_PDF_DIR="$HOME/PDF"
# A fresh home keeps the settings file and Mono's registry of this run apart from the user's.
export HOME="$(mktemp -d)" MONO_IOMAP=all
xvfb-run -a -s "-screen 0 1280x1024x24 -extension MIT-SHM" mono "$runner" tests/bin/Release/net48/AstutePictureManager.Tests.dll -noshadow -noappdomain
