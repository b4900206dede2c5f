#!/bin/sh
# Stand-in for the browser that the help menu starts (formMain.IE_PROGRAM); the README installs it
# at /Program Files/Internet Explorer/IEXPLORE.EXE, where Mono looks with MONO_IOMAP=all.
# It shows the page it is given: it hands it to xdg-open where there is one, else prints the path.
if command -v xdg-open >/dev/null 2>&1; then
    exec xdg-open "$(printf '%s' "$1" | tr '\\' /)"
fi
echo "$1"
