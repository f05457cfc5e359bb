#!/bin/bash
# Starts the program from bin/ (after ./test.sh or the build). Its first start copies install files
# from a template folder that is not shipped: while a start ends on a not-found error for a path
# under the start folder, that file is laid down empty and the program is started again.
set -euo pipefail
cd "$(dirname "$0")/bin"
export MONO_IOMAP=all
log=$(mktemp)
trap 'rm -f "$log"' EXIT
while true; do
  rc=0
  mono pipeline.exe "$@" >"$log" 2>&1 || rc=$?
  missing=$(grep -o -m 1 'Could not find [^"]*"[^"]*"' "$log" | cut -d '"' -f 2 || true)
  if [[ $rc -ne 0 && "$missing" == "$PWD"/* && ! -e "$missing" ]]; then
    mkdir -p "$(dirname "$missing")"
    : >"$missing"
    continue
  fi
  cat "$log"
  exit $rc
done
