#!/usr/bin/env bash
# Makes the localhost certificate that the lay-by service replacement serves on
# https://localhost:44388 (the address RestService fixes for the branch and task calls), and has
# this machine and Mono trust it. Run as root once per machine; the certificate is not committed.
set -euo pipefail
dir="$(cd "$(dirname "$0")" && pwd)/cert"
mkdir -p "$dir"
if [ ! -f "$dir/localhost.pfx" ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 825 -subj "/CN=localhost" \
    -addext "subjectAltName=DNS:localhost,IP:127.0.0.1" -keyout "$dir/localhost.key" -out "$dir/localhost.crt" 2>/dev/null
  openssl pkcs12 -export -out "$dir/localhost.pfx" -inkey "$dir/localhost.key" -in "$dir/localhost.crt" -passout pass:layby
fi
cp "$dir/localhost.crt" /usr/local/share/ca-certificates/layby-localhost.crt
update-ca-certificates >/dev/null
cert-sync --quiet /etc/ssl/certs/ca-certificates.crt
