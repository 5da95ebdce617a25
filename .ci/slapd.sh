#!/bin/bash
# Installs Debian's slapd where it is missing, sets it up for the domain localhost.local, starts
# it on 127.0.0.1:389 and loads the small directory the domain (AD) login is tried against:
# the account the application binds as (ApplicationSettings ADHost=localhost, ADLogin=ldapreader,
# ADPassword=readerpass) and a user to log in as localhost\jdoe with the password jdoepass.
# Safe to run again: each step is skipped when already done.
set -e
export DEBIAN_FRONTEND=noninteractive

set_answers() {
    debconf-set-selections <<'SEL'
slapd slapd/no_configuration boolean false
slapd slapd/domain string localhost.local
slapd shared/organization string Local
slapd slapd/password1 password adminpass
slapd slapd/password2 password adminpass
slapd slapd/purge_database boolean true
slapd slapd/move_old_database boolean true
SEL
}

# The package scripts try to start slapd through invoke-rc.d, which a container without an init
# system refuses; the packages are installed all the same, which the checks below make sure of.
if [ ! -x /usr/sbin/slapd ] || ! command -v ldapadd >/dev/null 2>&1; then
    set_answers
    apt-get update -qq
    apt-get install -y -qq slapd ldap-utils libldap-2.5-0 >/dev/null 2>&1 || true
    test -x /usr/sbin/slapd
    command -v ldapadd >/dev/null
fi

running() {
    ldapsearch -x -H ldap://127.0.0.1 -b "" -s base namingContexts >/dev/null 2>&1
}

stop_slapd() {
    if [ -f /var/run/slapd/slapd.pid ]; then
        kill "$(cat /var/run/slapd/slapd.pid)" 2>/dev/null || true
        for i in $(seq 1 30); do running || break; sleep 0.5; done
    fi
}

# Installed for another domain (or not configured): configure it for localhost.local.
if ! grep -rqs "olcSuffix: dc=localhost,dc=local" /etc/ldap/slapd.d; then
    stop_slapd
    set_answers
    dpkg-reconfigure -f noninteractive slapd >/dev/null 2>&1 || true
    grep -rqs "olcSuffix: dc=localhost,dc=local" /etc/ldap/slapd.d
fi

# No init system: started by hand; it forks and writes /var/run/slapd/slapd.pid.
if ! running; then
    mkdir -p /var/run/slapd
    chown openldap:openldap /var/run/slapd
    /usr/sbin/slapd -h "ldap://127.0.0.1:389/ ldapi:///" -u openldap -g openldap -F /etc/ldap/slapd.d
    for i in $(seq 1 30); do running && break; sleep 0.5; done
    running
fi

# Active Directory's attribute names (root may change cn=config over ldapi:/// as EXTERNAL).
if ! ls /etc/ldap/slapd.d/cn=config/cn=schema/ | grep -q "adaccount"; then
    ldapadd -Q -Y EXTERNAL -H ldapi:/// >/dev/null <<'LDIF'
dn: cn=adaccount,cn=schema,cn=config
objectClass: olcSchemaConfig
cn: adaccount
olcAttributeTypes: ( 1.2.840.113556.1.4.221 NAME 'sAMAccountName' EQUALITY caseIgnoreMatch SUBSTR caseIgnoreSubstringsMatch SYNTAX 1.3.6.1.4.1.1466.115.121.1.15 SINGLE-VALUE )
olcAttributeTypes: ( 1.2.840.113556.1.4.656 NAME 'userPrincipalName' EQUALITY caseIgnoreMatch SUBSTR caseIgnoreSubstringsMatch SYNTAX 1.3.6.1.4.1.1466.115.121.1.15 SINGLE-VALUE )
olcAttributeTypes: ( 1.2.840.113556.1.2.141 NAME 'department' EQUALITY caseIgnoreMatch SUBSTR caseIgnoreSubstringsMatch SYNTAX 1.3.6.1.4.1.1466.115.121.1.15 SINGLE-VALUE )
olcObjectClasses: ( 1.3.6.1.4.1.4203.666.11.100.1 NAME 'adAccount' SUP top AUXILIARY MAY ( sAMAccountName $ userPrincipalName $ department $ friendlyCountryName ) )
LDIF
fi

# The small directory.
if ! ldapsearch -x -H ldap://127.0.0.1 -b dc=localhost,dc=local "(sAMAccountName=jdoe)" dn 2>/dev/null | grep -q "^dn:"; then
    ldapadd -c -x -H ldap://127.0.0.1 -D "cn=admin,dc=localhost,dc=local" -w adminpass >/dev/null 2>&1 <<'LDIF' || true
dn: ou=users,dc=localhost,dc=local
objectClass: organizationalUnit
ou: users

dn: cn=ldapreader,ou=users,dc=localhost,dc=local
objectClass: inetOrgPerson
objectClass: adAccount
cn: ldapreader
sn: Reader
sAMAccountName: ldapreader
userPrincipalName: ldapreader@localhost
userPassword: readerpass

dn: cn=John Doe,ou=users,dc=localhost,dc=local
objectClass: inetOrgPerson
objectClass: adAccount
cn: John Doe
givenName: John
sn: Doe
department: Research
street: 1 Main Street
l: Springfield
st: Oregon
friendlyCountryName: United States
sAMAccountName: jdoe
userPrincipalName: jdoe@localhost
mail: jdoe@localhost.local
userPassword: jdoepass
LDIF
    ldapsearch -x -H ldap://127.0.0.1 -b dc=localhost,dc=local "(sAMAccountName=jdoe)" dn | grep -q "^dn:"
fi
