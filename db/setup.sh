#!/usr/bin/env bash
# Starts the machine's PostgreSQL (Debian's packages) and makes the role and a fresh, empty
# database that OBRATOR.DataAccess/hibernate.cfg.xml names. A second run makes it anew.
set -euo pipefail
if ! command -v pg_ctlcluster >/dev/null; then
  apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi
service postgresql start
sql() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -qtA "$@"; }
[ "$(sql -c "SELECT 1 FROM pg_roles WHERE rolname = 'obrator'")" = 1 ] \
  || sql -c "CREATE ROLE obrator LOGIN PASSWORD 'obrator'"
sql -c "DROP DATABASE IF EXISTS obrator"
sql -c "CREATE DATABASE obrator OWNER obrator"
