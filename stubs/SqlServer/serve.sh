# Sourced by the test and example scripts: builds the SQL Server stand-in and starts it in the
# background on the data folder given ($1), logging to $2; waits until it answers on 1433.
dotnet build "$(dirname "${BASH_SOURCE[0]}")" -v q -nologo > /dev/null
dotnet "$(dirname "${BASH_SOURCE[0]}")/bin/Debug/net10.0/SqlServer.dll" "$1" > "$2" 2>&1 &
sql=$!
for _ in $(seq 100); do (echo > /dev/tcp/127.0.0.1/1433) 2>/dev/null && break; sleep 0.2; done
