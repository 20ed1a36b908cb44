#!/usr/bin/env bash
# Stand-in for the printer: no printer is attached here, so a CUPS queue "Nula" that prints to /dev/null is installed
# and made the default, for the screens that need an installed printer (the report designer's preview). Like a real
# printer it has a driver (CUPS' Generic PostScript Printer) that gives its paper sizes, A4 the default: without them
# Mono's PrinterSettings has no paper size, which the print dialogs' callers read. Needs root and Debian's cups.
set -euo pipefail
grep -q '^FileDevice Yes' /etc/cups/cups-files.conf || echo 'FileDevice Yes' >> /etc/cups/cups-files.conf
service cups restart >/dev/null 2>&1 || (cupsd && sleep 1)
for i in $(seq 1 30); do lpstat -r >/dev/null 2>&1 && break; sleep 1; done
lpadmin -p Nula -E -v file:///dev/null -m drv:///sample.drv/generic.ppd -o PageSize=A4
lpadmin -d Nula
