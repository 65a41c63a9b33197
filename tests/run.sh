# Builds src in a temporary folder and checks each job.
set -e
d=$(mktemp -d)
dotnet build src -o $d >/dev/null
cd $d
p="dotnet TaskCreator.dll"
test -z "$($p help)"
test ! -e *.task
$p | grep -q '^Run .*ScriptRunner.exe.*SYSTEM$'
rm *.task
$p install >/dev/null
grep -qF 'ScriptRunner.exe  \\fileserver.example\Distrib\Zabbix\fbiAgent\ NT AUTHORITY\SYSTEM' UpdateZabbixAgent.task
echo '3 passed, 0 failed'
