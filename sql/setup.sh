#!/usr/bin/env bash
# Sets up this machine's PostgreSQL for the address book: installs it where it is missing, starts
# its cluster, makes the role and database of the default connection setting (ADDRESSBOOK_DB) and
# loads addressbook.sql. Run as root; running it again changes nothing.
set -euo pipefail
cd "$(dirname "$0")"
command -v pg_ctlcluster >/dev/null || { apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q postgresql; }
read -r version cluster port _ < <(pg_lsclusters -h | head -n 1)
# Starts the cluster until it answers: a stale pid file, or a server still going down, is tried again.
for _ in $(seq 20); do
    pg_isready -q -p "$port" && break
    pg_ctlcluster "$version" "$cluster" start || sleep 1
done
pg_isready -p "$port"
runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 <<'SQL'
SELECT 'CREATE ROLE addressbook LOGIN PASSWORD ''addressbook'''
    WHERE NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'addressbook')\gexec
SELECT 'CREATE DATABASE addressbook OWNER addressbook'
    WHERE NOT EXISTS (SELECT FROM pg_database WHERE datname = 'addressbook')\gexec
SQL
PGPASSWORD=addressbook psql -q -v ON_ERROR_STOP=1 -h localhost -U addressbook -d addressbook -f addressbook.sql
