#!/usr/bin/env bash
# Builds, then runs the program on typed input, as a user would.
cd "$(dirname "$0")" && dotnet build -v q -nologo || exit 1
pass=0 fail=0
ok() { if "$@" >/dev/null; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAILED: $*"; fi; }
run() { out=$(printf "$1" | dotnet run --no-build 2>&1); }

run '6\n\nx\ny\n'
ok grep -qx 'Ur Welcome' <<<"$out"
ok test "$(grep Turtle <<<"$out" | grep -o ' to .*' | tr -d '\n')" = ' to (220, 240) to (220, 340) to (320, 340) to (320, 240)'
ok test "$(grep -cE '^GraphicsWindow: background #[0-9A-F]{6}$' <<<"$out")" = 2

run '7\n'
ok grep -qx 'Error 404' <<<"$out"
ok test "$(grep -c Turtle <<<"$out")" = 0

echo "$pass passed, $fail failed"
[ "$fail" = 0 ]
