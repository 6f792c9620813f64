#!/bin/bash
# Builds the program once, then runs it as a test runner does, answers piped in.
cd "$(dirname "$0")/.."
dotnet build src -o out -v q --nologo || exit 1
pass=0 fail=0
check()
{
    local name=$1 code=$2 text=$3 input=$4
    shift 4
    out=$(printf "$input" | timeout 20 dotnet out/DefaultAction.dll "$@")
    if [ $? = "$code" ] && [[ $out == *"$text"* ]]; then
        pass=$((pass + 1))
    else
        fail=$((fail + 1)); echo "FAILED: $name"
    fi
}
check "pass answer" 0 "Action A1 of TestCase T7" 'PaSs\n' A1 T7
check "fail answer" 1 "" 'fail\n' A1 T7
check "invalid then valid" 0 "Invalid STATUS Specified FOR Action A1" ' pass\npass\n' A1 T7
check "missing argument" 1 "" 'pass\n' A1
check "end of input" 1 "" 'maybe\n' A1 T7
echo "$pass passed, $fail failed"
[ $fail = 0 ]
