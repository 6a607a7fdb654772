#!/bin/sh
# Starts the AreaCodeService2 web service at http://localhost/AreaCodeService2/AreaCodeService2.asmx:
# fastcgi-mono-server4 runs this folder as the application /AreaCodeService2, nginx sits in front.
# Build first (dotnet build), so that bin/DotNetServices.dll exists. A service that this script
# started before is stopped first.
dir=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$dir/obj"
nginx -p "$dir" -c nginx.conf -s stop 2>/dev/null && sleep 1
pkill -f "fastcgi-mono-server4.exe /applications=/AreaCodeService2:" && sleep 1
nohup fastcgi-mono-server4 /applications=/AreaCodeService2:"$dir" /socket=tcp:127.0.0.1:9000 \
    > "$dir/obj/fastcgi.log" 2>&1 &
nginx -p "$dir" -c nginx.conf || exit 1
# The first request compiles the .asmx; wait until the WSDL answers.
for i in $(seq 60); do
    curl -fs -o /dev/null "http://localhost/AreaCodeService2/AreaCodeService2.asmx?wsdl" && exit 0
    sleep 2
done
echo "AreaCodeService2 did not answer; see $dir/obj/fastcgi.log" >&2
exit 1
