#!/bin/sh
# Runs the built updater as its users do, each case in a fresh folder.
export MONO_IOMAP=all
u=$PWD/bin/Debug/net48/Updater.exe k=$PWD/stubs/Kepard.exe p=0 f=0
ok() { if eval "$2"; then p=$((p+1)); else f=$((f+1)); echo "FAIL: $1"; fi; }

cd "$(mktemp -d)"; cp "$k" Kepard.exe; cp "$k" Kepard.temp; echo 'echo new' >> Kepard.temp
o=$(mono "$u")
ok update 'echo "$o" | grep -qx new && cmp -s Kepard.backup "$k" && [ ! -e Kepard.temp ]'

cd "$(mktemp -d)"; cp "$k" Kepard.exe
o=$(mono "$u")
ok start '[ "$o" = "Kepard started" ] && [ "$(ls)" = Kepard.exe ] && cmp -s Kepard.exe "$k"'

cd "$(mktemp -d)"; e=$(mono "$u" 2>&1); r=$?
ok empty '[ $r = 1 ] && [ -n "$e" ] && [ -z "$(ls -A)" ]'

echo "$p passed, $f failed"
[ $f = 0 ]
