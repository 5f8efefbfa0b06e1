#!/usr/bin/env bash
# Installs what is missing, builds everything, starts the stand-ins, and runs the tests under
# Mono on an Xvfb of their own. The last line is "N passed, N failed".
set -u
source "$(dirname "$0")/prepare.sh"
start_xvfb
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
mkdir -p tests/results
rm -f tests/results/results.xml
mono "$runner" tests/bin/Debug/BriviBex.Tests.dll -noshadow -xml tests/results/results.xml
python3 - <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    root = ET.parse("tests/results/results.xml").getroot()
except Exception:
    print("0 passed, 1 failed"); sys.exit(1)
asm = root.findall("assembly")
passed = sum(int(a.get("passed", 0)) for a in asm)
failed = sum(int(a.get("failed", 0)) + int(a.get("errors", 0)) for a in asm)
print(f"{passed} passed, {failed} failed")
sys.exit(1 if failed or not passed else 0)
PY
