#!/usr/bin/env bash
# Builds ZALRELIX and runs its tests under Mono, with the stand-ins they need started on fresh
# folders: the SQL Server stand-in (stubs/SqlServer) and Debian's aiosmtpd for mail (tests/smtp_server.py), the dialogs
# under Xvfb. Stops what it started.
set -euo pipefail
cd "$(dirname "$0")/.."
work=$(mktemp -d)
export MONO_IOMAP=all SMTP_MAILDIR="$work/mail" XDG_CONFIG_HOME="$work/config"
. stubs/SqlServer/serve.sh "$work/data" "$work/sqlserver.log"
# The mail server takes STARTTLS and AUTH only, with a certificate for localhost that Mono's user store trusts.
openssl req -x509 -newkey rsa:2048 -nodes -days 2 -subj /CN=localhost -addext subjectAltName=DNS:localhost \
  -keyout "$work/smtp.key" -out "$work/smtp.crt" 2> /dev/null
cert-sync --quiet --user "$work/smtp.crt" > /dev/null
/usr/bin/python3 tests/smtp_server.py "$SMTP_MAILDIR" "$work/smtp.crt" "$work/smtp.key" support@vendor.example YOUR_SMTP_PASSWORD > "$work/smtp.log" 2>&1 &
smtp=$!
trap 'kill $sql $smtp 2>/dev/null; wait 2>/dev/null; echo "SQL Server stand-in log: $work/sqlserver.log"' EXIT
for _ in $(seq 50); do (echo > /dev/tcp/127.0.0.1/587) 2>/dev/null && break; sleep 0.2; done
status=0
xvfb-run -a dotnet test tests/ZALRELIX.Tests "$@" | tee "$work/test.log" || status=$?
sed -n 's/.*Failed: *\([0-9]*\), Passed: *\([0-9]*\).*/\2 passed, \1 failed/p' "$work/test.log"
exit $status
