#!/usr/bin/env bash
# Stand-in for the game's server: host setup, run as root, safe to run again.
# Points the app's API host names at 127.0.0.1 and makes a self-signed certificate for them that the machine trusts.
set -euo pipefail

HOSTS_NAMES=(api.quizapp.example devel-api.quizapp.example)
DIR=/etc/trivia-stand-in

if ! command -v openssl >/dev/null || ! command -v update-ca-certificates >/dev/null 2>&1; then
	apt-get update -qq
	DEBIAN_FRONTEND=noninteractive apt-get install -y -qq openssl ca-certificates >/dev/null
fi

for name in "${HOSTS_NAMES[@]}"; do
	if ! grep -Eq "^[[:space:]]*127\.0\.0\.1[[:space:]].*\b${name//./\\.}\b" /etc/hosts; then
		echo "127.0.0.1 ${name}" >> /etc/hosts
	fi
done

mkdir -p "$DIR"
if [ ! -s "$DIR/cert.pem" ] || [ ! -s "$DIR/key.pem" ]; then
	openssl req -x509 -newkey rsa:2048 -nodes -days 3650 \
		-keyout "$DIR/key.pem" -out "$DIR/cert.pem" \
		-subj "/CN=api.quizapp.example" \
		-addext "subjectAltName=DNS:api.quizapp.example,DNS:devel-api.quizapp.example,DNS:localhost,IP:127.0.0.1" \
		-addext "basicConstraints=critical,CA:TRUE" \
		-addext "keyUsage=critical,digitalSignature,keyEncipherment,keyCertSign" \
		-addext "extendedKeyUsage=serverAuth" 2>/dev/null
	chmod 644 "$DIR/cert.pem"
	chmod 600 "$DIR/key.pem"
fi

if ! cmp -s "$DIR/cert.pem" /usr/local/share/ca-certificates/trivia-stand-in.crt; then
	mkdir -p /usr/local/share/ca-certificates
	cp "$DIR/cert.pem" /usr/local/share/ca-certificates/trivia-stand-in.crt
	update-ca-certificates >/dev/null 2>&1
fi
echo "trivia stand-in host setup done"
