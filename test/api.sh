cd "$(dirname "$0")/.."
dotnet run --project src/Zalvotia.Ics.IndividualCombat.HttpApi --urls http://127.0.0.1:5080 >/dev/null &
trap "kill $!" EXIT
api=http://127.0.0.1:5080/api/ics/individual-combat
curl -s --retry-connrefused --retry-delay 1 --retry 120 $api/accounts/account >/dev/null
post() { curl -sf -H Content-Type:application/json -d "$2" $api/$1 >/dev/null; }
post accounts/account '{"name":"Li"}' &&
curl -sf "$api/accounts/account?Sorting=Name%20desc" | grep -q '"name":"Li"' &&
post records/record '{"accountId":"3fa85f64-5717-4562-b3fc-2c963f66afa6"}' &&
curl -sf $api/records/record | grep -q '"totalCount":1' &&
post records/position/D1 '{"longitude":116.4,"latitude":39.9}' &&
curl -sf "$api/records/position?DeviceNo=D1" | grep -q '"deviceNo":"D1"' &&
echo "3 passed, 0 failed"
