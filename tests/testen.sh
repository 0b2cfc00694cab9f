#!/usr/bin/env bash
# Startet die lokalen Heime, baut den Assistenten und führt alle Tests aus (WinForms braucht eine
# Anzeige: Xvfb); danach werden die Heime wieder beendet.
set -euo pipefail
cd "$(dirname "$0")/.."
bash tests/heime.sh start
trap 'bash tests/heime.sh stop' EXIT
xvfb-run -a dotnet test tests/Installer.Tests
