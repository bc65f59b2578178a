#!/usr/bin/env bash
# Builds ZALRELIX and runs its tests under Mono, with the stand-ins they need started on fresh
# folders: the SQL Server stand-in (stubs/SqlServer) and Debian's aiosmtpd for mail, the dialogs
# under Xvfb. Stops what it started.
set -euo pipefail
cd "$(dirname "$0")/.."
work=$(mktemp -d)
export MONO_IOMAP=all SMTP_MAILDIR="$work/mail" XDG_CONFIG_HOME="$work/config"
. stubs/SqlServer/serve.sh "$work/data" "$work/sqlserver.log"
/usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:465 -c aiosmtpd.handlers.Mailbox "$SMTP_MAILDIR" > "$work/smtp.log" 2>&1 &
smtp=$!
trap 'kill $sql $smtp 2>/dev/null; wait 2>/dev/null; echo "SQL Server stand-in log: $work/sqlserver.log"' EXIT
for _ in $(seq 50); do (echo > /dev/tcp/127.0.0.1/465) 2>/dev/null && break; sleep 0.2; done
status=0
xvfb-run -a dotnet test tests/ZALRELIX.Tests "$@" | tee "$work/test.log" || status=$?
sed -n 's/.*Failed: *\([0-9]*\), Passed: *\([0-9]*\).*/\2 passed, \1 failed/p' "$work/test.log"
exit $status
