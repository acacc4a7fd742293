set -m
bash start.sh >/dev/null 2>&1 &
trap "kill -- -$!" EXIT
U=http://127.0.0.1:8080 J=$(mktemp) P=0 F=0
for i in $(seq 60); do curl -sf $U/Buyer/Default.aspx >/dev/null && break; sleep 1; done
t() { if eval "$2"; then P=$((P+1)); else F=$((F+1)); echo "FAIL: $1"; fi; }
post() { page=$(curl -s -b $J $(grep -o 'id="__[A-Z]*" value="[^"]*"' <<<"$page" | sed 's/id="\(.*\)" value="\(.*\)"/--data-urlencode \1=\2/;s/TARGET=/&DropDownList1/') -d DropDownList1=$1 $U/Buyer/Default.aspx); }
t visitor 'curl -si $U/Buyer/Default.aspx | grep -q "Location: /Visitor/DreamHouse.aspx"'
page=$(curl -sL -c $J -b $J "$U/stubs/SignIn.aspx?UserId=1")
t list 'grep -q "Villa" <<<"$page" && ! grep -q "Flat" <<<"$page"'
post 2
t details 'grep -q "Cottage, Shimla: 3000" <<<"$page"'
post 0
t placeholder '! grep -q Shimla <<<"$page"'
echo "$P passed, $F failed"
[ $F = 0 ]
