#!/bin/sh
# Stand-in for the product's installer. Lays out ROOT once: the database slovnik.mdb (SQLite, from
# data/slovnik.sql), a silent placeholder mp3 for every sound the data names, the pauses
# mez/pauzaXX.wav, Tutorial.htm, lame as razorlame115/lame-3.92/lame.exe, and the registry value
# TargetDir in ROOT/registry (the folder MONO_REGISTRY_PATH names). An existing ROOT is left as it is.
set -e
[ $# -eq 1 ] || { echo "usage: $0 ROOT" >&2; exit 2; }
root=$(realpath -m "$1")
[ -e "$root" ] && exit 0
here=$(cd "$(dirname "$0")/.." && pwd)
part="$root.part"
rm -rf "$part"
mkdir -p "$part/mez" "$part/razorlame115/lame-3.92"

sqlite3 "$part/slovnik.mdb" < "$here/data/slovnik.sql"

# All sounds share one format (22050 Hz, mono, 16 bit), so the audio tracks can join them.
sox -n -r 22050 -c 1 -b 16 "$part/ticho.wav" trim 0 0.5
lame --quiet -b 128 "$part/ticho.wav" "$part/ticho.mp3"
sqlite3 -separator ' ' "$part/slovnik.mdb" "SELECT adresar, zvukang FROM slovicka UNION SELECT adresar, zvukces FROM slovicka
    UNION SELECT adresar, zvukang FROM priklad UNION SELECT adresar, zvukces FROM priklad" |
while read -r adresar zvuk; do
    case ${#adresar} in
        1) slozka=00$adresar ;;
        2) slozka=0$adresar ;;
        *) slozka=$adresar ;;
    esac
    mkdir -p "$part/lekce/$slozka"
    cp "$part/ticho.mp3" "$part/lekce/$slozka/$zvuk.mp3"
done
rm "$part/ticho.wav" "$part/ticho.mp3"

for p in 05:0.5 1:1 15:1.5 2:2 25:2.5 3:3 35:3.5 4:4 45:4.5 5:5; do
    sox -n -r 22050 -c 1 -b 16 "$part/mez/pauza${p%%:*}.wav" trim 0 "${p#*:}"
done

cp "$here/data/Tutorial.htm" "$part/"
ln -s "$(command -v lame)" "$part/razorlame115/lame-3.92/lame.exe"

reg="$part/registry/LocalMachine/software/wow6432node/rennelor/aktivne_anglictina_konverzace"
mkdir -p "$reg"
printf '<values>\n<value name="TargetDir"\ntype="string">%s/</value>\n</values>\n' "$root" > "$reg/values.xml"

mv "$part" "$root"
