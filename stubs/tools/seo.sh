#!/bin/sh
# Stand-in for the external tool "ﾅﾅｺSEOｷｰﾜｰﾄﾞｱﾄﾞﾊﾞｲｽﾂｰﾙ" (an outside program that is not part of this project).
# It only shows that the editor started it: one line in started.log beside this script.
echo "ﾅﾅｺSEOｷｰﾜｰﾄﾞｱﾄﾞﾊﾞｲｽﾂｰﾙ started $(date '+%Y-%m-%d %H:%M:%S')" >> "$(dirname "$0")/started.log"
