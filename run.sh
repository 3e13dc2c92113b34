#!/usr/bin/env bash
# ./run.sh test: installs what is missing, starts MariaDB, loads the schema, builds, serves the site and runs the tests.
# ./run.sh start: the same set-up, then serves the site on http://127.0.0.1:8080 until stopped.
set -euo pipefail
cd "$(dirname "$0")"
root=$PWD
run=/tmp/program-site

missing=""
for package in mono-complete mono-fastcgi-server4 nginx-light mariadb-server; do
  dpkg -s $package > /dev/null 2>&1 || missing="$missing $package"
done
if [ -n "$missing" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing > /dev/null
fi

mysqladmin ping > /dev/null 2>&1 || service mariadb start
for database in bririvik_welvilix bririvik_cafinpi; do
  mysql -e "CREATE DATABASE IF NOT EXISTS $database; CREATE USER IF NOT EXISTS 'bririvik'@'localhost' IDENTIFIED BY 'bririvik'; GRANT ALL ON $database.* TO 'bririvik'@'localhost';"
  mysql $database < db/$database.sql
done

dotnet build src/PROJETO.csproj -nologo -v quiet -clp:ErrorsOnly

rm -rf $run && mkdir -p $run
cat > $run/nginx.conf <<NGINX
pid $run/nginx.pid;
error_log $run/nginx.log;
events {}
http {
  access_log off;
  server {
    listen 127.0.0.1:8080;
    root $root/web;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:9000;
    }
  }
}
NGINX
fastcgi-mono-server4 /applications=/:$root/web /socket=tcp:127.0.0.1:9000 > $run/fastcgi.log 2>&1 &
server=$!
nginx -p $run -c $run/nginx.conf
stop() { nginx -p $run -c $run/nginx.conf -s stop || true; kill $server 2> /dev/null || true; }
trap stop EXIT
for i in $(seq 60); do
  curl -s -o /dev/null http://127.0.0.1:8080/Processo_Inserir_Distrito.aspx?ParamIdIgreja=0 && break
  sleep 1
done

if [ "${1:-}" = start ]; then
  echo "Serving http://127.0.0.1:8080 (Ctrl+C stops)"
  wait $server
else
  status=0
  dotnet test tests/Program.Tests -nologo > $run/test.log 2>&1 || status=$?
  cat $run/test.log
  sed -n 's/.*Failed: *\([0-9]*\), Passed: *\([0-9]*\),.*/\2 passed, \1 failed/p' $run/test.log
  exit $status
fi
