#!/usr/bin/env bash
# Builds everything and runs every test on the device's locale and display (192 dpi, 800x480).
cd "$(dirname "$0")"
export LANG=cs_CZ.UTF-8 MONO_IOMAP=all XENVIRONMENT="$PWD/device.xres" DOTNET_CLI_UI_LANGUAGE=en DOTNET_NOLOGO=1
sh stubs/printer/printer.sh shim >/dev/null || exit 1
dotnet build 2>&1 | tee /tmp/galdenor-test.log
# Only the test run gets the serial printer stand-in's ioctl shim (stubs/printer) and the update
# host stand-in's proxy (stubs/updates/serve.py, started by the tests on port 8088); the package
# restore of the build above goes without the proxy.
[ "${PIPESTATUS[0]}" = 0 ] && LD_PRELOAD="$PWD/stubs/printer/ptyshim.so" http_proxy=http://127.0.0.1:8088/ \
    xvfb-run -a -s "-screen 0 800x480x24" dotnet test --no-build 2>&1 | tee -a /tmp/galdenor-test.log
status=${PIPESTATUS[0]}
summary=$(grep -Eo 'Failed: +[0-9]+, Passed: +[0-9]+' /tmp/galdenor-test.log | tail -1)
failed=$(echo "$summary" | grep -Eo 'Failed: +[0-9]+' | grep -Eo '[0-9]+')
passed=$(echo "$summary" | grep -Eo 'Passed: +[0-9]+' | grep -Eo '[0-9]+')
echo "${passed:-0} passed, ${failed:-0} failed"
[ -n "$passed" ] && [ "$passed" -gt 0 ] || status=1
exit $status
