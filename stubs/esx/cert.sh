#!/usr/bin/env bash
# Stand-in for the ESX host's vim25 SOAP service: makes the self-signed certificate that Mono's HttpListener
# needs to serve HTTPS on port 443 (~/.config/.mono/httplistener/443.cer and 443.pvk), when missing.
set -eu
dir="$HOME/.config/.mono/httplistener"
if [ -f "$dir/443.cer" ] && [ -f "$dir/443.pvk" ]; then exit 0; fi
mkdir -p "$dir"
tmp="$(mktemp -d)"
trap 'rm -rf "$tmp"' EXIT
openssl req -x509 -newkey rsa:2048 -nodes -subj /CN=localhost -days 3650 -keyout "$tmp/key.pem" -out "$tmp/cert.pem" 2>/dev/null
openssl x509 -in "$tmp/cert.pem" -outform DER -out "$dir/443.cer"
openssl rsa -in "$tmp/key.pem" -outform PVK -pvk-none -out "$dir/443.pvk" 2>/dev/null
echo "made $dir/443.cer and 443.pvk"
