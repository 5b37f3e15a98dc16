#!/bin/sh
# Stand-in for WinMerge, the compare program that the registry value names. It takes WinMerge's
# switches, skips them, and shows `diff -u` of the two files, also writing it to <right>.diff.
left=""; right=""
while [ $# -gt 0 ]; do
    case "$1" in
        /dl|/dr|/t) shift ;;
        /e|/u|/wl|/wr|/s|/x) ;;
        *) if [ -z "$left" ]; then left=$1; else right=$1; fi ;;
    esac
    shift
done
diff -u "$left" "$right" | tee "$right.diff"
exit 0
