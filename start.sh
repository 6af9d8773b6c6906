#!/usr/bin/env bash
# Starts Galnelin.Bodega on this display against the local PostgreSQL: builds it, creates and loads
# the database when it is missing (db/load.sh; PG* variables as usual), then runs it under Mono.
set -euo pipefail
cd "$(dirname "$0")"
db/load.sh
dotnet build src/Galnelin.Bodega.csproj -nologo -v q
# Outside servers (README, "Stand-ins"); the mail receiver needs port 25 and the hosts line, so root.
for p in SmtpReceiver FotoServer MisPuntos; do dotnet build "stubs/$p/$p.csproj" -nologo -v q >/dev/null; done
if [ "$(id -u)" = 0 ]; then
	grep -q mail.empresa.example /etc/hosts || echo "127.0.0.1 mail.empresa.example mail.correo.example" >> /etc/hosts
	mono stubs/SmtpReceiver/bin/Debug/net48/SmtpReceiver.exe 25 /tmp/bodega_correos >/dev/null 2>&1 &
fi
mono stubs/FotoServer/bin/Debug/net48/FotoServer.exe /tmp/bodega_fotos/ 8089 >/dev/null 2>&1 &
mono stubs/MisPuntos/bin/Debug/net48/MisPuntos.exe /tmp/bodega_mispuntos.jsonl 8090 >/dev/null 2>&1 &
trap 'kill $(jobs -p) 2>/dev/null || true' EXIT
# With no sound card Mono's SoundPlayer never ends a sound: ALSA's default device discards it (README, "Build and test").
[ -e /proc/asound/card0 ] || [ -e ~/.asoundrc ] || echo 'pcm.!default { type null }' > ~/.asoundrc
cd src/bin/Debug/net48
MONO_IOMAP=all mono Galnelin.Bodega.exe
