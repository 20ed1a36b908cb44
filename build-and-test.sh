#!/usr/bin/env bash
# Builds every part and runs the tests under Mono (inside Xvfb, for the screens); ends with "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")"
dotnet build QuabeLor.slnx -v q -clp:NoSummary -nologo
# The serial tests (Rede=Serie: the CAN service's network, a posto's card reader) open a pseudo-terminal as their COM port:
# Mono sets the port's modem lines, which a pseudo-terminal refuses, so that run alone gets stubs/Can/ptysinais.c preloaded.
gcc -shared -fPIC -O2 -o tests/QuabeLor.Tests/bin/ptysinais.so stubs/Can/ptysinais.c -ldl
# The Windows print spooler's stand-in (stubs/Impressora/winspool.c: each slip to a CUPS printer), which QuabeLor.dll.config
# maps winspool.drv to, beside each program that prints slips: the Gestor, the services' host and the tests.
gcc -shared -fPIC -O2 -o 006_QuabeLor/bin/libwinspool.so stubs/Impressora/winspool.c -lcups
for d in 011_QuabelorSIGE3Gestor 010_QuabeLorServers/Host tests/QuabeLor.Tests; do cp 006_QuabeLor/bin/libwinspool.so $d/bin/Debug/; done
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
export MONO_IOMAP=all
set +e
# Beside that serial run, three runs: once a SOAP client has been used, Mono's System.Web takes over the configuration system of the
# AppDomain and the database tests no longer find their settings (System.Web's HttpUtility does the same); so the SOAP
# tests run on their own, and those that need both (Rede=Web: the database is opened before any web client) in a third.
log=$(mktemp); run=$(mktemp)
rc=0
# The partner integrations' tests run in a process of their own: in one process after the screens' tests, BRATERIA's
# import once waited the whole 100 s of its request to the test's local service and found no user (one run in four).
# The PaperCut bridge's test runs alone too: in one process after the screens' tests, its listener (started by a timer
# 5 s after Open) gave no answer in the test's whole wait in two full runs of six; alone it answers at once.
local="-notrait Rede=SOAP -notrait Rede=Web -notrait Rede=Serie"
papercut=QuabeLor.Tests.Servers.PaperCutServerTests
for sel in "$local -nonamespace QuabeLor.Tests.Partners -noclass $papercut" "$local -namespace QuabeLor.Tests.Partners" "-class $papercut" "-trait Rede=SOAP" "-trait Rede=Web" "-trait Rede=Serie"; do
  pre=""; [ "$sel" = "-trait Rede=Serie" ] && pre="$PWD/tests/QuabeLor.Tests/bin/ptysinais.so"
  # xvfb-run now and then gives a run a display that cannot be opened (every test of that run fails on it): such a run
  # is run again, once.
  for attempt in 1 2; do
  (cd tests/QuabeLor.Tests/bin/Debug && exec setsid xvfb-run -a env LD_PRELOAD="$pre" mono "$runner" QuabeLor.Tests.dll -noshadow -parallel none -diagnostics $sel) > "$run" 2>&1 &
  pid=$!; fim=""
  # Mono now and then deadlocks unloading the tests' AppDomain after the last test (its timer thread, aborted in the
  # middle of a sort, raises an unhandled exception whose Environment.Exit waits for that unload): a run still there a
  # minute after "Finished:" is stopped, and its counts are taken from its own lines.
  while kill -0 "$pid" 2>/dev/null; do
    sleep 2
    [ -z "$fim" ] && grep -q "  Finished:" "$run" && fim=$SECONDS
    if [ -n "$fim" ] && [ $((SECONDS - fim)) -ge 60 ]; then kill -- -"$pid" 2>/dev/null; sleep 5; kill -9 -- -"$pid" 2>/dev/null; break; fi
  done
  wait "$pid"; status=$?
  # A run that ends by itself after "Finished:" without its totals (Mono's "Finalization of domain ... timed out") is
  # counted the same way.
  [ -z "$fim" ] && grep -q "  Finished:" "$run" && fim=$SECONDS
  grep -q "Could not open display" "$run" || break
  done
  if [ -n "$fim" ] && ! grep -q "Total: [0-9]" "$run"; then
    failedrun=$(grep -c "\[FAIL\]" "$run"); skippedrun=$(grep -c "\[SKIP\]" "$run")
    echo "   stopped after its last test: Total: $(grep -Eo "found [0-9]+ of" "$run" | grep -Eo "[0-9]+" | head -1), Errors: 0, Failed: $failedrun, Skipped: $skippedrun" >> "$run"
    [ "$failedrun" = 0 ] && status=0
  fi
  tee -a "$log" < "$run"
  [ "$status" = 0 ] || rc=1
done
set -e
passed=0; failedn=0; skippedn=0
while read -r total errors failed skipped; do
  passed=$((passed + total - errors - failed - skipped)); failedn=$((failedn + failed + errors)); skippedn=$((skippedn + skipped))
done < <(grep -Eo 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+' "$log" | grep -Eo '[0-9]+' | paste - - - -)
echo "$passed passed, $failedn failed, $skippedn skipped"
exit $rc
