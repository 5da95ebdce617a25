#!/bin/bash
# Starts the application on http://127.0.0.1:${PORT:-5000}: starts PostgreSQL if it is not running,
# creates the database and applies the schema when the database is empty, starts the directory
# server and the stand-ins the application calls (AI chat on :5081, version service on :5082, address
# suggestions on :5075), then runs the app, again each time it stops by itself (reloading the site).
set -e
root="$(cd "$(dirname "$0")" && pwd)"
bash "$root/.ci/postgres.sh"
database=questionnaire
export PGPASSWORD=postgres
psql="psql -h 127.0.0.1 -U postgres -v ON_ERROR_STOP=1 -qtA"
if [ -z "$($psql -d postgres -c "SELECT 1 FROM pg_database WHERE datname = '$database'")" ]; then
    $psql -d postgres -c "CREATE DATABASE $database" >/dev/null
fi
if [ "$($psql -d $database -c "SELECT count(*) FROM information_schema.tables WHERE table_schema = 'public'")" = "0" ]; then
    $psql -d $database -f "$root/002_QuestionnaireStudioPro/Database/Schema.sql" >/dev/null
    $psql -d $database -f "$root/002_QuestionnaireStudioPro/Database/Setup.sql" >/dev/null
    $psql -d $database -f "$root/002_QuestionnaireStudioPro/App_Data/create_views.sql" >/dev/null
fi
bash "$root/.ci/slapd.sh"
for standin in AiChatService DaDataSuggestService SmtpReceiver SmscService; do
    dotnet build -v q "$root/stubs/$standin" >/dev/null
    (cd "$root/stubs/$standin" && nohup dotnet run --no-build > "/tmp/$standin.log" 2>&1 &)
done
dotnet build -v q "$root/stubs/VersionService" >/dev/null
(cd "$root/stubs/VersionService" && nohup dotnet run --no-build -- --Version 1.1.0.0 > /tmp/VersionService.log 2>&1 &)
cd "$root/002_QuestionnaireStudioPro"
# The app stops itself to reload the site: start it again then; stop on Ctrl-C or when it fails.
trap 'exit 130' INT
trap 'exit 143' TERM
while :; do
    dotnet run -- --urls "http://127.0.0.1:${PORT:-5000}" || exit
done
