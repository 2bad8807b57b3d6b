#!/usr/bin/env bash
# Builds the stand-in player into the two jar names of the settings, in the folder given (default: here).
set -e
out=${1:-.}
classes=$(mktemp -d)
javac -d "$classes" "$(dirname "$0")/Player.java"
for jar in RadioKaras_win32.jar RadioKaras_win64.jar; do
    jar cfe "$out/$jar" Player -C "$classes" Player.class
done
rm -rf "$classes"
