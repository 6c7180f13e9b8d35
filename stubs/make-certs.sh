#!/usr/bin/env bash
# Makes the local CA and the server and client certificates that the feed stand-in and the adapter
# use, into stubs/certs (git-ignored). Does nothing when they are there already.
set -euo pipefail
dir="$(cd "$(dirname "$0")" && pwd)/certs"
[ -f "$dir/client.crt" ] && exit 0
mkdir -p "$dir"
cd "$dir"
key() { openssl genpkey -algorithm EC -pkeyopt ec_paramgen_curve:P-256 -out "$1.key" 2>/dev/null; }
key ca
openssl req -x509 -new -key ca.key -subj "/CN=Stand-in feed CA" -days 3650 -out ca.crt \
  -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign"
sign() { # name subject extensions
  key "$1"
  openssl req -new -key "$1.key" -subj "$2" -out "$1.csr"
  printf '%s\n' "$3" > "$1.ext"
  openssl x509 -req -in "$1.csr" -CA ca.crt -CAkey ca.key -CAcreateserial -days 825 -extfile "$1.ext" -out "$1.crt" 2>/dev/null
  rm "$1.csr" "$1.ext"
}
sign server "/CN=localhost" "subjectAltName=DNS:localhost,IP:127.0.0.1
extendedKeyUsage=serverAuth"
sign client "/CN=tomtom-intermediate-traffic-adapter" "extendedKeyUsage=clientAuth"
echo "certificates in $dir"
