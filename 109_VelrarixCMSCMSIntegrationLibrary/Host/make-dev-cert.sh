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
openssl req -x509 -newkey rsa:2048 -nodes -days 365 -subj "/CN=127.0.0.1" \
  -addext "subjectAltName=IP:127.0.0.1" -keyout "$tmp/key.pem" -out "$tmp/cert.pem" 2>/dev/null
openssl x509 -in "$tmp/cert.pem" -outform DER -out "$dir/$port.cer"
openssl rsa -in "$tmp/key.pem" -outform PVK -pvk-none -out "$dir/$port.pvk" 2>/dev/null
echo "$dir/$port.cer and $dir/$port.pvk written"
