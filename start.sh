#!/bin/sh
# Starts ZalvoDex here, under Mono, with the stand-ins of stubs/: makes the folders that the
# installer would (CommonApplicationData is /usr/share under Mono), starts the SNMP agent
# stand-in for the scanner given, and puts stubs/ (netsh) on PATH.
# Usage: ./start.sh [scanner name] [serial number]
set -e
cd "$(dirname "$0")"
dotnet build ZalvoDex.slnx -nologo -v q
mkdir -p "/usr/share/Selnevel Electronics/SMS" "/usr/share/Selnevel Electronics/Scanner drivers/log" /usr/share/.mono/certs/My
export PATH="$PWD/stubs:$PATH" MONO_IOMAP=all
mono stubs/SnmpAgent/bin/Debug/net48/SnmpAgent.exe "${1:-Demo Scanner}" "${2:-SN-0001}" &
agent=$!
trap 'kill $agent' EXIT
mono 001_ZalvoDex/bin/Debug/net48/ZalvoDex.exe
