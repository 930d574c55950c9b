#!/usr/bin/env bash
# Posts the served Test.aspx as a person would and checks that each button writes its PDF (or none).
# Run from the folder ./start.sh serves from, while it serves; it counts the PDFs written after each press.
page=http://localhost:8080/PdfServices/Test.aspx
field() { grep -o "id=\"$1\" value=\"[^\"]*\"" run/form.html | sed 's/.*value="//; s/"$//'; }
press() {
    touch run/mark
    curl -s "$page" -o run/form.html
    curl -s -o /dev/null -w "$1: HTTP %{http_code}\n" "$page" --data-urlencode "__VIEWSTATE=$(field __VIEWSTATE)" \
        --data-urlencode "__EVENTVALIDATION=$(field __EVENTVALIDATION)" --data-urlencode "tbHeader=$2" \
        --data-urlencode "tbHTML=<html><body><h1>MeldaFen</h1></body></html>" --data-urlencode "tbFooter=<i>Footer</i>" --data-urlencode "$1=$1"
    rm -f run/form.html
}
check() { [ "$(find . -maxdepth 1 -name "C:*$1" -newer run/mark -exec grep -la "^%PDF" {} + | wc -l)" = "$2" ] && echo "ok: $3" || { echo "FAILED: $3"; failed=1; }; }
press Button1 ""
check .pdf 0 "Button1 with an empty header writes nothing"
press Button1 "<b>Header</b>"
check .pdf 1 "Button1 with a header writes a PDF"
press Button2 "<b>Header</b>"
check _svc.pdf 1 "Button2 writes a _svc PDF through PdfGenerator.svc"
exit ${failed:-0}
