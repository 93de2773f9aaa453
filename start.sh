#!/bin/bash
# Serves the site on http://127.0.0.1:8080/ with fastcgi-mono-server4 behind nginx,
# making the order book src/App_Data/OrderBook.db from its schema when it is missing.
cd "$(dirname "$0")"
[ -f src/App_Data/OrderBook.db ] || sqlite3 src/App_Data/OrderBook.db < src/App_Data/OrderBook.sql
mkdir -p .run/logs
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 > .run/logs/mono.log 2>&1 &
nginx -p "$PWD/.run/" -c "$PWD/nginx.conf"
for i in $(seq 30); do curl -sf -o /dev/null http://127.0.0.1:8080/CSS/Grid.css && break; sleep 1; done
