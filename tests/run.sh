#!/bin/bash
# Tests the served page: starts the site unless it answers, puts test orders into the book,
# signs in through the stand-in and reads the rows back. Closes on "N passed, N failed".
cd "$(dirname "$0")/.."
url=http://127.0.0.1:8080 log=src/App_Data/ErrorLog.txt jar=$(mktemp) pass=0 fail=0
curl -sf -o /dev/null $url/CSS/Grid.css || ./start.sh
sqlite3 src/App_Data/OrderBook.db "DELETE FROM OrderBook WHERE UserId LIKE 'test%';
INSERT INTO OrderBook (UserId, GatewayOrderNo, MappedMarketSegmentId, InstrumentName, Symbol, Series, Expirydate, OptionType,
BuyOrSell, OriginalQty, DisclosedQty, Price, DecimalLocator, TriggerPrice, POS, SPOS, OrderStatus, COL) VALUES
('test1', 'T1', 2, 'OPTSTK', 'INFY', 'XX', '30-Dec-2026', 'CE', '1', '1500', '0', '155050', '100', '0', '2', '1', 'Pending', 'C1'),
('test1', 'T2', 512, 'FUTIDX', '', '', '30-Dec-2026', ' ', '2', '10', '100', 'MKT', '100', '152000', '0', '0', '', ''),
('test1', 'T3', 1024, 'AUCTSO', 'USDINR', '', '', '', '1', '1', '0', '8312345', '10000', '0', '1', '0', '', 'C3'),
('test1', 'T4', 256, 'FUTCUR', 'EURINR', '', '30-Dec-2026', '', '1', '1', '0', '100', '100', '0', '0', '0', '', ''),
('test2', 'T5', 2, '', 'TCS', '', '', '', '1', '1', '0', '100', '100', '0', '0', '0', '', '')"

check() { if [ "$2" = "$3" ]; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL $1: got '$2', want '$3'"; fi; }
open() { page=$(curl -s -b $jar "$url/OrderBookDetailsM.aspx$1"); }
cell() { grep -o "id=\"$1\">[^<]*" <<<"$page" | cut -d'>' -f2; }
has() { grep -c "id=\"$1\"" <<<"$page"; }
logged() { cat $log 2>/dev/null | wc -l; }

curl -s -c $jar "$url/stubs/SignIn.aspx?UserId=test1" > /dev/null
open "?GWOrdNo=T1"
check "job: the signed-in user's order under the Reports menu, Grid styled" \
    "$(cell tdSymbol) $(cell tdBuySell) $(cell tdTtlQty) $(cell tdPrice) $(cell tdOrdStatus) $(grep -c 'Reports</div>\|CSS/Grid.css' <<<"$page")" \
    "INFY BUY 1,500 1,550.50 Pending 2"
check "T1: XX series, 0 disclosed qty, zero trigger price hidden; option type shown" "$(has trSeries)$(has trDiscQty)$(has trTrigPrice)$(has trOptType)" "0001"
check "T1: POS and SPOS texts, no COL outside CDX" "$(cell tdPOS) $(cell tdSPOS) $(has trCOL)" "PO-MKT SPO-LMT 0"
open "?GWOrdNo=T2"
check "T2: empty symbol and series, blank option type hidden; disclosed qty shown" "$(has trSymbol)$(has trSeries)$(has trOptType)$(cell tdDiscQty)" "000100"
check "T2: segment 512 EQUITIES, no expiry, SELL, MKT price hidden, trigger price, undefined POS/SPOS hidden" \
    "$(cell tdInst) $(has trExpdate) $(cell tdBuySell) $(has trPrice) $(cell tdTrigPrice) $(has trPOS)$(has trSPOS)" "EQUITIES 0 SELL 0 1,520.00 00"
open "?GWOrdNo=T3"
check "T3: AUC expiry NA, CDX price with four decimals and COL, POS limit" "$(cell tdExpDate) $(cell tdPrice) $(cell tdCOL) $(cell tdPOS)" "NA 831.2345 C3 PO-LMT"
open "?GWOrdNo=T4"
check "T4: segment 256 keeps the instrument, hides the expiry" "$(cell tdInst) $(has trExpdate)" "FUTCUR 0"

n=$(logged)
open "?GWOrdNo=T5"
check "another user's order: logged under this page, page served unfilled" \
    "$(tail -n +$((n + 1)) $log | grep -c 'OrderBookDetialsM.aspx GetOrderBookDetials: Order T5 not found for user test1') $(has trSymbol) $(cell tdSymbol)" "1 1 "
n=$(logged)
open ""
check "no GWOrdNo: menu shown, nothing looked up" "$(grep -c 'Reports</div>' <<<"$page") $(has trCOL) $(logged)" "1 1 $n"
page=$(curl -s "$url/OrderBookDetailsM.aspx?GWOrdNo=T1")
check "not signed in: no menu, nothing looked up" "$(grep -c 'Reports</div>' <<<"$page") $(has trSymbol) $(cell tdSymbol) $(logged)" "0 1  $n"

rm -f $jar
echo "$pass passed, $fail failed"
[ $fail = 0 ]
