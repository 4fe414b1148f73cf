#!/bin/bash
# Runs a command with the project's stand-ins (README): makes a CA and a certificate for
# ssl.bing.com signed by it, trusts that CA in a HOME of the run's own (never the machine's store),
# starts the sites stand-in as the HTTP proxy, runs the command with the settings below, then
# stops the stand-in by its process id. Build first (xbuild BatchLogin.sln).
set -e
stubs=$(cd "$(dirname "$0")" && pwd)
port=${STUB_PORT:-8119}
export HOME=$(mktemp -d)
cd "$HOME"
openssl req -x509 -newkey rsa:2048 -nodes -keyout ca.key -out ca.pem -days 30 -subj "/CN=Stand-in CA" 2>/dev/null
openssl req -newkey rsa:2048 -nodes -keyout site.key -out site.csr -subj "/CN=ssl.bing.com" 2>/dev/null
printf "subjectAltName=DNS:ssl.bing.com\n" > site.ext
openssl x509 -req -in site.csr -CA ca.pem -CAkey ca.key -CAcreateserial -out site.pem -days 30 -extfile site.ext 2>/dev/null
openssl pkcs12 -export -in site.pem -inkey site.key -out site.pfx -passout pass: -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1
cert-sync --user ca.pem > /dev/null
cd - > /dev/null
mono "$stubs/bin/Sites.exe" "$port" "$HOME/site.pfx" &
pid=$!
trap 'kill $pid; rm -rf "$HOME"' EXIT
until (: > /dev/tcp/127.0.0.1/$port) 2>/dev/null; do kill -0 $pid; sleep 0.2; done
export http_proxy=http://127.0.0.1:$port LANG=C.UTF-8 MONO_BROWSER_ENGINE=webkit MONO_PATH=$stubs/bin
set +e
"$@"
