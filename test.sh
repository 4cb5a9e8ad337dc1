#!/bin/bash
cd "$(dirname "$0")"
dotnet build -v q || exit 1
run=bin/Debug/net10.0/Program
p=0 f=0
t() { if cmp "$1" "$2"; then p=$((p+1)); else f=$((f+1)); fi; }
page=$(mktemp)
printf '<one:Page><one:T>a</one:T><one:T>b</one:T></one:Page>' > $page
t <(ONENOTE_PAGE=$page $run) $page
t <(env -u ONENOTE_PAGE $run) <(printf '<__OneNote Not Open__>')
rm $page
echo "$p passed, $f failed"
[ $f = 0 ]
