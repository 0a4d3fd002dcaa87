#!/bin/sh
# Stand-in for the update host http://updates.example/galdenor/: fills the folder that serve.py
# serves with version.txt ("*<version>;<message>", code page 1250 as the program reads it) naming
# a version newer than the program's own (conf.version in src/ClsConfiguration.cs), the program's
# own build GaldeNor.exe, and update.exe (the updater stand-in, built here from update.csproj).
#
#   publish.sh <program output folder> <folder to serve>
#   e.g. publish.sh src/bin/Debug/net48 /tmp/updates
set -e
[ $# -eq 2 ] || { echo "usage: $0 <program output folder> <folder to serve>" >&2; exit 2; }
here=$(cd "$(dirname "$0")" && pwd)
out=$1
dest=$2

version=$(sed -n 's/.*internal string version *= *"\([0-9.]*\)".*/\1/p' "$here/../../src/ClsConfiguration.cs")
[ -n "$version" ] || { echo "publish: no version in src/ClsConfiguration.cs" >&2; exit 1; }
newer=$(echo "$version" | awk -F. -v OFS=. '{ $NF = $NF + 1; print }')

env -u http_proxy dotnet build -nologo -v q "$here/update.csproj" >&2
mkdir -p "$dest"
printf '*%s;Nová verze %s je připravena ke stažení' "$newer" "$newer" | iconv -f UTF-8 -t CP1250 > "$dest/version.txt"
cp "$out/GaldeNor.exe" "$dest/GaldeNor.exe"
cp "$here/bin/Debug/net48/update.exe" "$dest/update.exe"
echo "publish: $dest holds version.txt ($version -> $newer), GaldeNor.exe, update.exe"
