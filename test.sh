#!/bin/sh
dotnet build src -o src/bin && npm ci --prefix src || exit 1
setsid ./start & pid=$!
for i in $(seq 60); do page=$(curl -sf http://127.0.0.1:8080/) && break; sleep 1; done
months=$(echo "$page" | grep -o '[A-Z][a-z]*","Sales":[0-9]*' | sed 's/","Sales":/ /' | paste -sd' ')
curl -sf -o /dev/null http://127.0.0.1:8080/node_modules/chart.js/dist/chart.umd.js; script=$?
kill -- -$pid
if [ "$months" = "Jan 35 Feb 28 Mar 34 Apr 32 May 40 Jun 32 Jul 35 Aug 55 Sep 38 Oct 30 Nov 25 Dec 32" ] && [ $script = 0 ]; then
    echo "1 passed, 0 failed"
else
    echo "0 passed, 1 failed"; exit 1
fi
