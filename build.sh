#!/usr/bin/env bash
# Builds the panel into web/bin, installing first what it needs: Mono, its FastCGI server and
# nginx (Debian packages, where missing) and the layout's client packages (npm, into web/node_modules).
set -euo pipefail
cd "$(dirname "$0")"
if ! command -v mcs >/dev/null || ! command -v fastcgi-mono-server4 >/dev/null || ! command -v nginx >/dev/null; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mono-devel mono-fastcgi-server4 nginx-light
fi
(cd web && npm ci --no-audit --no-fund)
dotnet build web/BRARENEX.Web.csproj
