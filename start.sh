#!/usr/bin/env bash
# Serves src/ as http://localhost:8080/PdfServices/ (fastcgi-mono-server4 behind nginx) until stopped.
# The test page's PDFs land in this folder, named C:\Temp\<stamp>.pdf.
cd "$(dirname "$0")"
dotnet build src/MeldaFen.csproj -nologo -v q || exit 1
mkdir -p run
trap 'kill $(jobs -p) 2>/dev/null' EXIT
fastcgi-mono-server4 --applications=/PdfServices:"$PWD/src" --socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD/run" -c "$PWD/nginx.conf" &
wait
