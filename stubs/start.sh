# A stand-in for SQL Server for this project, handing T-SQL to PostgreSQL: starts PostgreSQL and the stand-in.
# Use: source stubs/start.sh   (idempotent; the stand-in logs to /tmp/sqlstub.log, SQLSTUB_LOG=1 logs every statement)
_stub_dir="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
export NTLM_USER_FILE="$_stub_dir/ntlm-user" MONO_IOMAP=all
_stub_start() {
  [ -d /etc/postgresql/15/main ] || pg_createcluster 15 main >/dev/null || return 1
  pg_ctlcluster 15 main status >/dev/null 2>&1 || pg_ctlcluster 15 main start || return 1
  su postgres -c "psql -q -c \"ALTER USER postgres PASSWORD 'postgres'\"" >/dev/null || return 1
  (bash -c 'exec 3<>/dev/tcp/127.0.0.1/1433' 2>/dev/null) && return 0
  dotnet build -c Release -v q --nologo "$_stub_dir/SqlServerStub/SqlServerStub.csproj" >/tmp/sqlstub-build.log 2>&1 \
    || { cat /tmp/sqlstub-build.log; return 1; }
  dotnet "$_stub_dir/SqlServerStub/bin/Release/net10.0/SqlServerStub.dll" DatabaseKLADR "$_stub_dir/../KLADR/sql/kladr.sql" || return 1
  (setsid dotnet "$_stub_dir/SqlServerStub/bin/Release/net10.0/SqlServerStub.dll" >>/tmp/sqlstub.log 2>&1 < /dev/null &)
  for _i in $(seq 100); do
    (bash -c 'exec 3<>/dev/tcp/127.0.0.1/1433' 2>/dev/null) && return 0
    sleep 0.2
  done
  echo "SQL Server stand-in did not start; see /tmp/sqlstub.log" >&2; return 1
}
_stub_start
