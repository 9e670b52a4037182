#!/usr/bin/env bash
# Builds, starts the stand-in service and types into the console as its users do.
cd "$(dirname "$0")/.." || exit 2
dotnet build src -nologo -v q || exit 1
bin=src/bin/Debug/net48
mono $bin/hlds_proc_d.exe & pid=$!
trap 'kill $pid' EXIT
for i in $(seq 40); do (echo > /dev/tcp/127.0.0.1/27800) 2>/dev/null && break; sleep 0.5; done
pass=0 fail=0
con() { out=$(printf "$1" | timeout 20 mono $bin/hlds_proc_con.exe -address 127.0.0.1 "${@:2}"); }
t() { if [ "$2" = 0 ]; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL $1: $out"; fi; }

con 'exit\n' -port 27800; [[ $out == *"Hlds_proc service stand-in"* ]]; t about $?
con 'status\nexit\n'; [[ $out == *"received: status"* ]]; t command $?
con 'exit\n' -port; [[ $out == *"port 27800"*"stand-in"* ]]; t flag-given-last $?
con '' -port 27801; [[ $out == *"Could not communicate with Hlds_proc service."* ]]; t no-service $?
con 'cls\nexit\n'; [[ $out == *stand-in* && $out != *received* ]]; t cls $?
con 'status\n'; [ $(grep -c received <<<"$out") = 1 ]; t end-of-input $?

echo "$pass passed, $fail failed"
[ $fail = 0 ]
