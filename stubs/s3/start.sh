#!/bin/sh
# Starts the S3 stand-in for AwsHelper.clsAwsS3: the machine's moto server (`python3 -m moto.server`, pip
# package moto) on 127.0.0.1, port $1 (default 4566), and prints its pid. The AWS SDK is pointed at it by
# its own setting: AWS_ENDPOINT_URL_S3=http://127.0.0.1:<port>.
port=${1:-4566}
python3 -m moto.server -H 127.0.0.1 -p "$port" >/dev/null 2>&1 &
echo $!
for i in $(seq 100); do
    curl -s -o /dev/null "http://127.0.0.1:$port/" && exit 0
    sleep 0.2
done
echo "S3 stand-in did not start on port $port" >&2
exit 1
