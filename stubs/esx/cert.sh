#!/usr/bin/env bash
# Stand-in for the ESX host's vim25 SOAP service: makes the self-signed certificate that Mono's HttpListener
# needs to serve HTTPS on port 443 (~/.config/.mono/httplistener/443.cer and 443.pvk), when missing, and
# adds it to this user's Mono trust store (~/.config/.mono/new-certs/Trust), since the clients check it.
set -eu
dir="$HOME/.config/.mono/httplistener"
trust="$HOME/.config/.mono/new-certs/Trust"
tmp="$(mktemp -d)"
trap 'rm -rf "$tmp"' EXIT
if [ ! -f "$dir/443.cer" ] || [ ! -f "$dir/443.pvk" ]; then
    mkdir -p "$dir"
    openssl req -x509 -newkey rsa:2048 -nodes -subj /CN=localhost -days 3650 -keyout "$tmp/key.pem" -out "$tmp/cert.pem" 2>/dev/null
    openssl x509 -in "$tmp/cert.pem" -outform DER -out "$dir/443.cer"
    openssl rsa -in "$tmp/key.pem" -outform PVK -pvk-none -out "$dir/443.pvk" 2>/dev/null
    echo "made $dir/443.cer and 443.pvk"
fi
mkdir -p "$trust"
openssl x509 -inform DER -in "$dir/443.cer" -out "$tmp/trusted.pem"
hash="$(openssl x509 -in "$tmp/trusted.pem" -noout -subject_hash)"
n=0
while [ -f "$trust/$hash.$n" ] && ! cmp -s "$tmp/trusted.pem" "$trust/$hash.$n"; do n=$((n + 1)); done
cp "$tmp/trusted.pem" "$trust/$hash.$n"
