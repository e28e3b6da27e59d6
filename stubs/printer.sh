#!/usr/bin/env bash
# Stand-in for the printer, a device this machine has not: CUPS with Debian's PDF printer, a queue named PDF
# made the default, whose prints land as PDF files in ~/PDF. Installs the packages when missing, starts cupsd
# when it is not running and adds the queue when there is none.
set -eu
need=""
for p in cups printer-driver-cups-pdf; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 50); do lpstat -r 2>/dev/null | grep -qx "scheduler is running" && break; sleep 0.1; done
if ! lpstat -p PDF >/dev/null 2>&1; then
  lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E
  lpadmin -d PDF
fi
