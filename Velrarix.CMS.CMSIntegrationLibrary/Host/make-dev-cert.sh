#!/bin/sh
# Makes a self-signed certificate for 127.0.0.1 and places it where Mono's HttpListener takes the
# certificate of an https port from: ~/.config/.mono/httplistener/<port>.cer (DER) and <port>.pvk
# (its key). The port is the integration service's cmsApiHttpsPort (App.config), 9443 unless given.
set -e
port="${1:-9443}"
dir="$HOME/.config/.mono/httplistener"
tmp="$(mktemp -d)"
trap 'rm -rf "$tmp"' EXIT

mkdir -p "$dir"
# Mono writes each private value of the .pvk at its field's full width, and its TLS layer refuses the
# leading zero a shorter value gets: keep a key only when the private exponent is as long as the
# modulus and prime1, prime2, exponent1, exponent2 and coefficient are each half as long.
until [ -s "$tmp/key.pem" ] && openssl rsa -in "$tmp/key.pem" -traditional -outform DER 2>/dev/null |
  openssl asn1parse -inform DER | awk -F: '/INTEGER/ { n++; w = length($NF) / 2
    if (n == 2) m = w; else if (n == 4 && w != m || n > 4 && w != m / 2) bad = 1 } END { exit bad }'; do
  openssl genrsa -out "$tmp/key.pem" 2048 2>/dev/null
done
openssl req -x509 -new -key "$tmp/key.pem" -days 365 -subj "/CN=127.0.0.1" \
  -addext "subjectAltName=IP:127.0.0.1" -out "$tmp/cert.pem" 2>/dev/null
openssl x509 -in "$tmp/cert.pem" -outform DER -out "$dir/$port.cer"
openssl rsa -in "$tmp/key.pem" -outform PVK -pvk-none -out "$dir/$port.pvk" 2>/dev/null
echo "$dir/$port.cer and $dir/$port.pvk written"
