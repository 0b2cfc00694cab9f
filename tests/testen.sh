#!/usr/bin/env bash
# Baut den Assistenten und führt alle Tests aus (WinForms braucht eine Anzeige: Xvfb).
set -euo pipefail
cd "$(dirname "$0")/.."
xvfb-run -a dotnet test tests/Installer.Tests
