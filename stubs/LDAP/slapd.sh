#!/usr/bin/env bash
# Stands in for the Active Directory of 010's directory sync (the scheduler's task SincronizacaoAD): starts Debian's
# slapd on 127.0.0.1:PORT (default 8752) with AD's user schema (ad.schema), the base dc=escola,dc=example, its
# administrator cn=admin,dc=escola,dc=example (password sige) and the entries of LDIF (if given), its data in DIR.
#   bash stubs/LDAP/slapd.sh DIR [PORT] [LDIF]      (stop: kill $(cat DIR/slapd.pid))
set -euo pipefail
dir=$(realpath -m "$1"); porta=${2:-8752}; here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$dir/db"
cat > "$dir/slapd.conf" <<CONF
include /etc/ldap/schema/core.schema
include /etc/ldap/schema/cosine.schema
include /etc/ldap/schema/inetorgperson.schema
include $here/ad.schema
pidfile $dir/slapd.pid
modulepath /usr/lib/ldap
moduleload back_mdb
database mdb
suffix "dc=escola,dc=example"
rootdn "cn=admin,dc=escola,dc=example"
rootpw sige
directory $dir/db
CONF
printf 'dn: dc=escola,dc=example\nobjectClass: dcObject\nobjectClass: organization\ndc: escola\no: Escola\n' | slapadd -f "$dir/slapd.conf" 2>/dev/null || true
if [ -n "${3:-}" ]; then slapadd -f "$dir/slapd.conf" -l "$3"; fi
slapd -f "$dir/slapd.conf" -h "ldap://127.0.0.1:$porta/"
