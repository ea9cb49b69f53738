cd "$(dirname "$0")/.."
dotnet run --project src/Zalvotia.Ics.IndividualCombat.HttpApi --urls http://127.0.0.1:5080 >/dev/null &
trap "kill $!" EXIT
api=http://127.0.0.1:5080/api/ics/individual-combat
curl -s --retry-connrefused --retry-delay 1 --retry 120 $api/accounts/account >/dev/null
