service mariadb start
mysql -e 'DROP DATABASE IF EXISTS pos'
. ./start.sh
mysql pos -e "INSERT INTO language VALUES (2, 'fr-FR'); INSERT INTO materials VALUES (1, 'M1', 'Flour', 'kg'), (2, 'M2', 'Salt', 'g');
INSERT INTO monthlystockmaterial VALUES (1, 1), (2, 2); INSERT INTO dailystockmaterial VALUES (1, 2), (2, 1);"
url='http://localhost:8080/Inventory/Report/CrReportStockCountMonthly.aspx?shopId=1&stockCountName=Count&invName=Store'
passed=0 failed=0
check() {
    for i in $(seq 60); do answer=$(curl -sf "$url$1") && break; sleep 2; done
    if [ "$answer" = "$(printf "$2")" ]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "$1: $answer"; fi
}
check '&monthnumber=3&langId=2' 'StockCountName: Count mars Store\nM1\tFlour\tkg'
check '&stockCountType=dailystockmaterial&stockdate=2026-12-11' 'StockCountName: Count 2026-12-11 Store\nM2\tSalt\tg'
kill $!
nginx -s stop
echo "$passed passed, $failed failed"
[ $failed = 0 ]
