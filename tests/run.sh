#!/usr/bin/env bash
# Builds the launcher, then starts it under mono as a user does, each time from a fresh install
# folder with the stand-in jars beside Win32.exe. Last line: "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
dotnet build src -nologo -v q || exit 1
work=$(mktemp -d)
bash stubs/build.sh src/bin/Debug/net48 || exit 1
passed=0 failed=0

check() {  # name, got, expected
    if [ "$2" = "$3" ]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL $1: got [$2], expected [$3]"; fi
}

install() {  # RunCommand; sets dir to a new install folder
    dir=$(mktemp -d -p "$work")
    cp src/bin/Debug/net48/{Win32.exe,Win32.exe.config,*.jar} "$dir"
    sed -i "s|<value>java</value>|<value>$1</value>|" "$dir/Win32.exe.config"
}

start_player() {  # name, RunCommand, jar, library folder
    install "$2"
    check "$1 prints" "$(cd "$dir" && mono Win32.exe)" "-Djna.library.path=\"$dir/lib\\vlc\\$4\" -jar $3"
    for _ in $(seq 100); do [ -s "$dir/player.log" ] && break; sleep 0.1; done
    check "$1 player" "$(cat "$dir/player.log" 2>/dev/null)" "$3 $dir/lib\\vlc\\$4"
}

start_player "64-bit start" java RadioKaras_win64.jar win64
start_player "32-bit start" "$PWD/stubs/java32" RadioKaras_win32.jar win32

# The warning: RunCommand names no program, so a message box appears under Xvfb.
Xvfb -displayfd 3 -nolisten tcp 3> "$work/display" 2> /dev/null & xvfb=$!
for _ in $(seq 100); do [ -s "$work/display" ] && break; sleep 0.1; done
export DISPLAY=:$(cat "$work/display")
install "$work/no-such-java"
(cd "$dir" && exec mono Win32.exe > "$dir/printed") & launcher=$!
window=$(timeout 60 xdotool search --sync --name '^RadioKaras$' | head -n 1)
check "warning shown" "${window:+shown}" shown
[ -n "$window" ] && xdotool windowfocus --sync "$window" key Return
for _ in $(seq 100); do kill -0 $launcher 2> /dev/null || break; sleep 0.1; done
check "warning ends launcher" "$(kill -0 $launcher 2> /dev/null && echo running || echo ended)" ended
check "warning prints nothing" "$(cat "$dir/printed")" ""
kill $launcher $xvfb 2> /dev/null
rm -rf "$work"

echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
