#!/bin/bash
# Stand-in for the MSX Mini replica's network share \\NAME\roms\ (the console is a device this machine lacks).
# Copies the roms tree beside this script to a scratch folder, so a run never writes the tracked files, and makes
# \\NAME\roms\ reach that copy for each NAME: under MONO_IOMAP=all the share means the folder /NAME/roms/.
# Usage: share.sh [NAME...]   (default RETROPIE; 127.0.0.1 for "Connect to IP Address"). Needs root. Prints the copy.
set -e
here=$(cd "$(dirname "$0")" && pwd)
scratch=$(mktemp -d /tmp/msxmini-share.XXXXXX)
cp -r "$here/roms" "$scratch/roms"
for name in "${@:-RETROPIE}"; do
  ln -sfn "$scratch" "/$name"
done
echo "$scratch"
