#!/usr/bin/env bash
# Starts the site with start.sh, sends it real requests with curl and headless Chromium, and checks the answers.
cd "$(dirname "$0")/.."
url=http://127.0.0.1:8080
# The browser test's Chromium and playwright-core, installed before start.sh takes apt's lock.
dpkg -s chromium >/dev/null 2>&1 || { apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y chromium; }
(cd tests && npm ci --silent)
bash start.sh & site=$!
trap 'kill $site; wait $site' EXIT
# The first start installs and builds, so the site may take minutes to answer.
for i in $(seq 900); do
  curl -sf "$url/Main/GetSub?MainSeq=1" >/dev/null && break
  kill -0 $site || break
  sleep 1
done
passed=0 failed=0
check() { # name, expected, actual
  if [ "$2" = "$3" ]; then passed=$((passed + 1)); else failed=$((failed + 1)); printf 'FAIL %s\n  expected: %s\n  got:      %s\n' "$1" "$2" "$3"; fi
}
check "GetSub mirrors MainSeq" '[{"Selected":false,"Text":"Sub 2","Value":"2"}]' "$(curl -s "$url/Main/GetSub?MainSeq=2")"
empty='[{"Selected":false,"Text":"Sub ","Value":""}]'
check "GetSub without MainSeq" "$empty" "$(curl -s "$url/Main/GetSub")"
check "GetSub with a non-numeric MainSeq" "$empty" "$(curl -s "$url/Main/GetSub?MainSeq=x")"
# Each row's main and sub dropdowns, with the option selected in each, in page order.
rows=$(curl -s -w ' %{http_code}' "$url/" | tr -d '\n' | grep -o '<select id="[^"]*"\|selected="selected" value="[^"]*">[^<]*\| [0-9]*$' | tr -d '\n')
check "the site root shows the grid" '<select id="Main1"selected="selected" value="1">Main 1<select id="Sub1"selected="selected" value="1">Sub 1<select id="Main2"selected="selected" value="2">Main 2<select id="Sub2"selected="selected" value="2">Sub 2<select id="Main3"selected="selected" value="3">Main 3<select id="Sub3"selected="selected" value="3">Sub 3 200' "$rows"
check "picking a main value refills its row's sub dropdown" '3 Sub 3' "$(node tests/refill.js)"
kill $site; wait $site
trap - EXIT
echo "$passed passed, $failed failed"
[ $failed = 0 ]
