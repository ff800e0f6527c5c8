#!/usr/bin/env bash
# Builds the program and its tests, starts the stand-in server, and runs every test under Xvfb.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$root/tests/HlasovaniSVJ.Tests/HlasovaniSVJ.Tests.csproj" -c Release -nologo -v q
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
home=$(mktemp -d)
port=8765
python3 "$root/stubs/server.py" --port $port --data "$home/cloud.json" &
server=$!
trap 'kill $server 2>/dev/null; rm -rf "$home"' EXIT
sleep 1
set +e
HOME="$home" HLASOVANI_CLOUD_URL="http://127.0.0.1:$port/service/hlas/?cmd=" http_proxy="http://127.0.0.1:$port" \
  xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" "$root/tests/HlasovaniSVJ.Tests/bin/Release/net48/HlasovaniSVJ.Tests.dll" \
  -noappdomain -parallel none "$@" | tee "$home/out.txt"
rc=${PIPESTATUS[0]}
total=$(grep -oP 'Total: \K[0-9]+' "$home/out.txt" | tail -1)
failed=$(( $(grep -oP 'Failed: \K[0-9]+' "$home/out.txt" | tail -1) + $(grep -oP 'Errors: \K[0-9]+' "$home/out.txt" | tail -1) ))
echo "$(( ${total:-0} - failed )) passed, $failed failed"
exit $rc
