#!/bin/bash
# Starts the site and checks its jobs.
./start &> /tmp/site.log &
trap "kill $!" EXIT
u=127.0.0.1:8080 db=src/App_Data/Inventaire.db f=0
s=$u/ViewSwitcher/SwitchView?mobile
ok() { (($?)) && f=$((f+1)) && echo "FAIL: $1"; p=$((p+1)); }
for i in {1..300}; do curl -sfo /dev/null $u && break; sleep 1; done
id=$(sqlite3 $db "INSERT INTO SortiesUtilisations VALUES (NULL, 42); SELECT last_insert_rowid()")
last() { sqlite3 $db "SELECT max(IdArticles), * FROM Articles"; }
post() { curl -sfb /tmp/jar -d "$1IdArticles=$id&Nom=a&Description=b&Date=2026-1-1&Quantite=$2&Localisation=c" $u; }
page=$(curl -sc /tmp/jar $u)
[[ $page == *"<option value=\"$id\">42</option>"* ]]; ok form
t=${page#*hidden\" value=\"} t="__RequestVerificationToken=${t%%\"*}&" n=$(last)
post $t 3 > /dev/null && [[ $(last) == $((${n%%|*}+1))\|*"|a|b|2026-01-01 00:00:00|3|c" ]]; ok save
n=$(last)
[[ $(post $t) == *"The Quantite field is required."*"selected\" value=\"$id\""* && $(last) == $n ]]; ok "empty Quantite"
post "" 3 > /dev/null
[[ $(last) == $n ]]; ok "no token"
[[ $(curl -si "$s=true&returnUrl=/Sorties/SortiesStocks") == *" 302 "*"Location: /Sorties/SortiesStocks"*"Override=M"* ]]; ok mobile
[[ $(curl -si "$s=false&returnUrl=http://example.com/") == *" 302 "*$'Location: /\r'*"Override=; path=/; expires="* ]]; ok desktop
echo "$((p-f)) passed, $f failed"
((!f))
