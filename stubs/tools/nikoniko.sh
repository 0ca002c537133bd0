#!/bin/sh
# Stand-in for the external tool "ﾆｺﾆｺ動画ｺﾝﾃﾝﾂﾂｰﾙ" (an outside program that is not part of this project).
# It only shows that the editor started it: one line in started.log beside this script.
echo "ﾆｺﾆｺ動画ｺﾝﾃﾝﾂﾂｰﾙ started $(date '+%Y-%m-%d %H:%M:%S')" >> "$(dirname "$0")/started.log"
