#!/bin/sh
# Stand-in for the external dictionary tool "ナナコ辞典" (an outside program that is not part of this project).
# It only shows that the editor started it: one line in started.log beside this script. Its site
# list, data/param/st.ini.enc, is what the editor's dictionary codes read.
echo "ナナコ辞典 started $(date '+%Y-%m-%d %H:%M:%S')" >> "$(dirname "$0")/started.log"
